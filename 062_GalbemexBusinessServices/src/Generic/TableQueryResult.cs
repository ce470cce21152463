/*
 * Concrete table query result; the base constructor reads nothing, then this constructor decodes
 * error flags, condition results and sort column results.
 */
using System.Runtime.Serialization;
using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic {
	/// <summary>
	/// Table query result
	/// </summary>
	[DataContract]
	public class TableQueryResult : TableQueryResultBase {

		internal TableQueryResult() { }

		internal TableQueryResult(Decompression decompression) : base(decompression) {
			DecompressConditionsAndSortColumns(decompression);
		}
	}
}
