using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    /// Represents a set of data for a sortColumn.
    /// </summary>
    [DataContract(Namespace = DataContractNamespace.Version2)]
    public class SortColumn : ExtensibleData
    {
        internal SortColumn()
        {
        }

        /// <summary>
        /// Reads relation path, column number and sort direction, in the order Compress writes
        /// them.
        /// </summary>
        internal SortColumn(RequestDecompression requestDecompression)
        {
            RelationPath = Operation.DecompressRelationPath(requestDecompression);
            ColumnNo = requestDecompression.GetModelNo();
            Descending = requestDecompression.GetBoolean();
        }

        /// <summary>
        /// The path of relations from the table in which the operation was defined to the table in which the sortColumn is located.
        /// </summary>
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public ReadOnlyCollection<long> RelationPath
        {
            get;
            set;
        }

        /// <summary>
        /// The number of the column to which the sort should be applied.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = false)]
        public long ColumnNo
        {
            get;
            set;
        }

        /// <summary>
        /// <c>true</c> if the column should be sorted in descending order, otherwise <c>false</c>.
        /// </summary>
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public bool Descending
        {
            get;
            set;
        }

        /// <summary>
        /// Direction is written last, after the relation path and column number.
        /// </summary>
        internal void Compress(Compression compression)
        {
            Operation.CompressRelationPath(compression, RelationPath);
            compression.AddModelNo(ColumnNo);
            compression.AddBoolean(Descending);
        }

        /// <summary>
        /// A null collection is written as a count of 0, so it comes back as an empty list, never
        /// as null.
        /// </summary>
        internal static void CompressSortColumns(Compression compression, Collection<SortColumn> sortColumns)
        {
            int sortColumnCount = (sortColumns == null) ? 0 : sortColumns.Count;
            compression.AddInt32(sortColumnCount);

            if (sortColumnCount > 0)
            {
                foreach (SortColumn sortColumn in sortColumns)
                {
                    sortColumn.Compress(compression);
                }
            }
        }

        /// <summary>
        /// Reads the count and then one sort column per entry; a count of 0 gives an empty list.
        /// </summary>
        internal static List<SortColumn> DecompressSortColumns(RequestDecompression requestDecompression)
        {
            int sortColumnCount = requestDecompression.GetInt32();
            List<SortColumn> sortColumns = new List<SortColumn>();

            for (int i = 0; i < sortColumnCount; i++)
            {
                sortColumns.Add(new SortColumn(requestDecompression));
            }
            return sortColumns;
        }
    }
}
