/*
 * Holds the filtering, sorting and row-range options for a sub-table query and moves them through
 * the compact request stream as conditions, sort columns, then the from and to row numbers, in the
 * same order both ways.
 */
namespace Galbemex.BusinessServices.Generic
{
  using System.Collections.ObjectModel;
  using System.Runtime.Serialization;

  [DataContract]
  public class SubTableQueryRequest : ExtensibleData
  {
    internal SubTableQueryRequest()
    {
    }

    internal SubTableQueryRequest(RequestDecompression requestDecompression)
    {
      this.Conditions = new Collection<Condition>(Condition.DecompressConditions(requestDecompression));
      this.SortColumns = new Collection<SortColumn>(SortColumn.DecompressSortColumns(requestDecompression));
      this.FromRowNo = requestDecompression.GetInt32();
      this.ToRowNo = requestDecompression.GetInt32();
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
    /// Returns true when any option differs from its empty state; for example, no conditions, no
    /// sort columns and both row numbers at 0 give false, while ToRowNo of 10 alone gives true.
    /// </summary>
    internal bool IsSomeChanges()
    {
      if (this.Conditions != null && this.Conditions.Count > 0)
      {
        return true;
      }
      if (this.SortColumns != null && this.SortColumns.Count > 0)
      {
        return true;
      }
      if (this.FromRowNo != 0 || this.ToRowNo != 0)
      {
        return true;
      }
      return false;
    }

    internal void Compress(Galbemex.BusinessModel.Meta.Compression compression)
    {
      Condition.CompressConditions(compression, this.Conditions);
      SortColumn.CompressSortColumns(compression, this.SortColumns);
      compression.AddInt32(this.FromRowNo);
      compression.AddInt32(this.ToRowNo);
    }
  }
}
