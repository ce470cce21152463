using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    /// Represents a set of data for a group column.
    /// </summary>
    [DataContract(Namespace = DataContractNamespace.Version2)]
    public class GroupColumn : ExtensibleData
    {
        internal GroupColumn()
        {
        }

        /// <summary>
        /// Reads the relation path before the column number, the same order Compress writes them.
        /// </summary>
        internal GroupColumn(RequestDecompression requestDecompression)
        {
            RelationPath = Operation.DecompressRelationPath(requestDecompression);
            ColumnNo = requestDecompression.GetModelNo();
        }

        /// <summary>
        /// The path of relations from the table in which the operation was defined to the table in which the group column is located.
        /// </summary>
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public ReadOnlyCollection<long> RelationPath
        {
            get;
            set;
        }

        /// <summary>
        /// The number of the column by which the rows should be grouped.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = false)]
        public long ColumnNo
        {
            get;
            set;
        }

        internal void Compress(Compression compression)
        {
            Operation.CompressRelationPath(compression, RelationPath);
            compression.AddModelNo(ColumnNo);
        }

        /// <summary>
        /// A null collection is written as a count of 0, so it comes back as an empty list, never
        /// as null.
        /// </summary>
        internal static void CompressGroupColumns(Compression compression, Collection<GroupColumn> groupColumns)
        {
            int groupColumnCount = (groupColumns == null) ? 0 : groupColumns.Count;
            compression.AddInt32(groupColumnCount);

            if (groupColumnCount > 0)
            {
                foreach (GroupColumn groupColumn in groupColumns)
                {
                    groupColumn.Compress(compression);
                }
            }
        }

        /// <summary>
        /// Reads the count and then one group column per entry; a count of 0 gives an empty list.
        /// </summary>
        internal static List<GroupColumn> DecompressGroupColumns(RequestDecompression requestDecompression)
        {
            int groupColumnCount = requestDecompression.GetInt32();
            List<GroupColumn> groupColumns = new List<GroupColumn>();

            for (int i = 0; i < groupColumnCount; i++)
            {
                groupColumns.Add(new GroupColumn(requestDecompression));
            }
            return groupColumns;
        }
    }
}
