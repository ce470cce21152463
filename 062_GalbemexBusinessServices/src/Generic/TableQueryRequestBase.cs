/*
 * Holds the conditions, sort columns and row range of a table query and moves them to and from a
 * compressed stream. The decompressing constructor and Compress use the same order (conditions,
 * sort columns, FromRowNo, ToRowNo), so the two must change together.
 */
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic {
	[DataContract]
	public abstract class TableQueryRequestBase : ExtensibleData {

		internal TableQueryRequestBase() { }

		internal TableQueryRequestBase(RequestDecompression requestDecompression) {
			Conditions = new Collection<Condition>(Condition.DecompressConditions(requestDecompression));
			SortColumns = new Collection<SortColumn>(SortColumn.DecompressSortColumns(requestDecompression));
			FromRowNo = requestDecompression.GetInt32();
			ToRowNo = requestDecompression.GetInt32();
		}

		[DataMember]
		public Collection<Condition> Conditions { get; set; }

		[DataMember]
		public Collection<SortColumn> SortColumns { get; set; }

		[DataMember]
		public int FromRowNo { get; set; }

		[DataMember]
		public int ToRowNo { get; set; }

		/// <summary>
		/// True when any condition or sort column exists or either row bound is nonzero; both
		/// collections must be set before calling, or Count throws.
		/// </summary>
		internal bool IsSomeChanges() {
			if(Conditions.Count > 0) { return true; }
			if(SortColumns.Count > 0) { return true; }
			if(FromRowNo != 0 || ToRowNo != 0) { return true; }
			return false;
		}

		internal void Compress(Compression compression) {
			Condition.CompressConditions(compression, Conditions);
			SortColumn.CompressSortColumns(compression, SortColumns);
			compression.AddInt32(FromRowNo);
			compression.AddInt32(ToRowNo);
		}
	}
}
