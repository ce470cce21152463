/*
 * Defines an expression kind that identifies itself as a row grouping id; it adds no fields and
 * leaves decompression to the base.
 */
using System.Runtime.Serialization;

namespace Galbemex.BusinessServices.Generic {
	[DataContract]
	public class RowGroupingIdExpression : Expression {
		internal RowGroupingIdExpression() { }
		internal RowGroupingIdExpression(RequestDecompression requestDecompression) : base(requestDecompression) { }

		internal override ExpressionType ExpressionType { get { return ExpressionType.RowGroupingId; } }
	}
}
