/*
 * Describes a tree of projection tables to fetch: every table lists the columns it wants and its
 * child tables, and each child adds a relation number, conditions, sort columns, cache and
 * deleted-row settings and a row range. Compress and the decompressing constructors walk the tree
 * depth first, so a child's columns and its whole subtree come before its own relation number and
 * settings. For a root with one child that has no children, the stream holds root column count and
 * columns, child count 1, the child's columns, child count 0, then the child's relation number and
 * remaining settings.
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
	/// Base class for requesting data related to a projection.
	/// </summary>
	[DataContract]
	public abstract class ProjectionTableRequestBase : ExtensibleData
	{
        /// <summary>
        /// Constructor
        /// </summary>
		internal ProjectionTableRequestBase() { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="requestDecompression">Request decompression.</param>
        internal ProjectionTableRequestBase(RequestDecompression requestDecompression)
        {
            // Columns are read before child tables, matching the order the Compress method below
            // writes them.
            ProjectionColumnRequests = new Collection<ProjectionColumnRequest>(ProjectionColumnRequest.DecompressProjectionColumnRequests(requestDecompression));
            // Each child constructor runs this base constructor again, so nested children are read
            // recursively before the enclosing child's own fields.
            ChildProjectionTableRequests = new Collection<ChildProjectionTableRequest>(ChildProjectionTableRequest.DecompressChildProjectionTableRequests(requestDecompression));
        }

		/// <summary>
		/// Request all column values in this projection.
		/// </summary>
		[DataMember]
		public Collection<ProjectionColumnRequest> ProjectionColumnRequests { get; set; }

        /// <summary>
        /// Request information about all the child relations to this projection.
        /// </summary>
        [DataMember]
        public Collection<ChildProjectionTableRequest> ChildProjectionTableRequests { get; set; }

        /// <summary>
        /// Virtual so the child override can append its own fields after the columns and children
        /// written here.
        /// </summary>
        internal virtual void Compress(VB.Meta.Compression compression)
        {
            ProjectionColumnRequest.CompressProjectionColumnRequests(
                compression, ProjectionColumnRequests);

            ChildProjectionTableRequest.CompressChildProjectionTableRequests(
                compression, ChildProjectionTableRequests);
        }
    }

    /// <summary>
    /// Class for requesting data related to a root projection.
    /// </summary>
    [DataContract]
	public class ProjectionTableRequest : ProjectionTableRequestBase
	{
        /// <summary>
        /// Constructor
        /// </summary>
		internal ProjectionTableRequest() { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="requestDecompression">Request decompression.</param>
        internal ProjectionTableRequest(RequestDecompression requestDecompression)
            :
            base(requestDecompression)
        {
        }
    }

	/// <summary>
	/// Class for requesting data related to a (tail) projection.
	/// </summary>
	[DataContract]
	public class ChildProjectionTableRequest : ProjectionTableRequestBase
	{
        /// <summary>
        /// Constructor
        /// </summary>
		internal ChildProjectionTableRequest() { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="requestDecompression">Request decompression.</param>
        internal ChildProjectionTableRequest(RequestDecompression requestDecompression)
            :
            base(requestDecompression)
        {
            // These are read only after the base constructor has consumed this child's columns and
            // all of its nested children, so in the stream a child's relation number follows its
            // entire subtree.
            RelationNo = requestDecompression.GetModelNo();

            Conditions = new Collection<Condition>(Condition.DecompressConditions(requestDecompression));

            SortColumns = new Collection<SortColumn>(SortColumn.DecompressSortColumns(requestDecompression));

            // Both enums travel as Int32 and are cast back without checking that the number
            // matches a defined member.
            CacheUsage = (CacheUsage)requestDecompression.GetInt32();

            DeletedRowsHandling = (DeletedRowsHandling)requestDecompression.GetInt32();

            // The row range is read as two plain Int32 values, FromRowNo before ToRowNo, the order
            // Compress writes them.
            FromRowNo = requestDecompression.GetInt32();

            ToRowNo = requestDecompression.GetInt32();
        }

		/// <summary>
		/// The relation number. It belongs to a relation in the parent projection.
		/// </summary>
		[DataMember]
		public Int64 RelationNo { get; set; }

		/// <summary>
		/// Conditions for selecting data from this projection.
		/// </summary>
		[DataMember]
		public Collection<Condition> Conditions { get; set; }

		/// <summary>
		/// Sort columns.
		/// </summary>
		[DataMember]
		public Collection<SortColumn> SortColumns { get; set; }

        [DataMember]
        public CacheUsage CacheUsage { get; set; }

        [DataMember]
        public DeletedRowsHandling DeletedRowsHandling { get; set; }

        [DataMember]
        public int FromRowNo { get; set; }

        [DataMember]
        public int ToRowNo { get; set; }

        /// <summary>
        /// Writes the base fields first and then the child-specific fields in exactly the order the
        /// decompressing constructor reads them.
        /// </summary>
        internal override void Compress(VB.Meta.Compression compression)
        {
            base.Compress(compression);

            compression.AddModelNo(RelationNo);

            Condition.CompressConditions(compression, Conditions);

            SortColumn.CompressSortColumns(compression, SortColumns);

            // The enums are written as their Int32 values so the reader can cast them back.
            compression.AddInt32((int)CacheUsage);

            compression.AddInt32((int)DeletedRowsHandling);

            compression.AddInt32(FromRowNo);

            compression.AddInt32(ToRowNo);
        }

        internal static void CompressChildProjectionTableRequests(
        VB.Meta.Compression compression, Collection<ChildProjectionTableRequest> childProjectionTableRequests)
        {
            // A null collection is written as a count of 0, so it is read back as an empty
            // collection; a count of 0 is also what ends the recursion at each leaf table.
            int childCount = childProjectionTableRequests == null ? 0 : childProjectionTableRequests.Count;
            compression.AddInt32(childCount);

            if (childCount > 0)
            {
                foreach (ChildProjectionTableRequest item in childProjectionTableRequests)
                {
                    item.Compress(compression);
                }
            }
        }

        /// <summary>
        /// Reads the count written by CompressChildProjectionTableRequests and then builds each
        /// child, each of which in turn reads its own children through this method.
        /// </summary>
        internal static List<ChildProjectionTableRequest> DecompressChildProjectionTableRequests(
            RequestDecompression requestDecompression)
        {
            Int32 childCount = requestDecompression.GetInt32();

            // The count also sets the list capacity, so a negative count from a damaged stream
            // makes the List constructor throw ArgumentOutOfRangeException.
            List<ChildProjectionTableRequest> childProjectionTableRequests = new List<ChildProjectionTableRequest>(childCount);

            for (int i = 0; i < childCount; i++)
            {
                childProjectionTableRequests.Add(new ChildProjectionTableRequest(requestDecompression));
            }

            return childProjectionTableRequests;
        }
    }

}
