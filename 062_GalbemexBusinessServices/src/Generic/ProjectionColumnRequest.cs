/*
 * Names one column to fetch from a projection by a relation path and a column number, and writes
 * or reads whole lists of such requests as a count followed by each item's fields.
 */
namespace Galbemex.BusinessServices.Generic
{
    using GalbemexB3 = Galbemex.BusinessModel.Meta;
    using System;
    using VB = Galbemex.BusinessModel;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.Runtime.Serialization;

	/// <summary>
	/// Class for requesting data from a projection column.
	/// </summary>
	[DataContract]
	public class ProjectionColumnRequest : ExtensibleData
	{
        /// <summary>
        /// Constructor
        /// </summary>
		internal ProjectionColumnRequest() { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="requestDecompression">Request decompression.</param>
        internal ProjectionColumnRequest(RequestDecompression requestDecompression)
        {
            // The relation path is read before the column number, matching the order Compress
            // writes them.
            RelationPath = Operation.DecompressRelationPath(requestDecompression);

            ColumnNo = requestDecompression.GetModelNo();
        }

        /// <summary>
        /// The relation path to the node containing the projection column.
        /// </summary>
        [DataMember]
        public ReadOnlyCollection<Int64> RelationPath { get; set; }

        /// <summary>
        /// The projection column number.
        /// </summary>
        [DataMember]
        public Int64 ColumnNo { get; set; }

        internal void Compress(VB.Meta.Compression compression)
        {
            Operation.CompressRelationPath(compression, RelationPath);

            compression.AddModelNo(ColumnNo);
        }

        /// <summary>
        /// Writes the count first so the reader knows how many items follow, then each item's path
        /// and column number in list order.
        /// </summary>
        internal static void CompressProjectionColumnRequests(
            VB.Meta.Compression compression, Collection<ProjectionColumnRequest> projectionColumnRequests)
        {
            // A null collection is written as a count of 0, so after decompression it comes back
            // as an empty list rather than null; for example null gives 0, which yields a new list
            // with no items.
            int columnCount = projectionColumnRequests == null ? 0 : projectionColumnRequests.Count;
            compression.AddInt32(columnCount);

            // Skipping the loop for a count of 0 also keeps a null collection from being
            // enumerated.
            if (columnCount > 0)
            {
                foreach (ProjectionColumnRequest item in projectionColumnRequests)
                {
                    item.Compress(compression);
                }
            }
        }

        internal static List<ProjectionColumnRequest> DecompressProjectionColumnRequests(RequestDecompression requestDecompression)
        {
            // This count is the one written by CompressProjectionColumnRequests. It also sets the
            // list capacity, so a negative count read from a damaged stream makes the List
            // constructor throw ArgumentOutOfRangeException.
            Int32 columnCount = requestDecompression.GetInt32();

            List<ProjectionColumnRequest> projectionColumnRequests = new List<ProjectionColumnRequest>(columnCount);

            for (int i = 0; i < columnCount; i++)
            {
                // Each new item reads its own fields straight from the shared stream, so the items
                // must be read one after another in the written order.
                projectionColumnRequests.Add(new ProjectionColumnRequest(requestDecompression));
            }
            return projectionColumnRequests;
        }
    }

}
