using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    /// Represents an <see cref="Expression"/> that returns the number of rows in the row set being processed by the current <see cref="Operation"/>.
    /// </summary>
    [DataContract(Namespace = DataContractNamespace.Version2)]
    public class RowCountExpression : Expression
    {
        /// <summary>
        /// Holds no data of its own; only the base expression data and the expression type describe
        /// it.
        /// </summary>
        internal RowCountExpression()
        {
        }

        internal RowCountExpression(RequestDecompression requestDecompression) : base(requestDecompression)
        {
        }

        internal override ExpressionType ExpressionType
        {
            get
            {
                return ExpressionType.RowCount;
            }
        }
    }
}
