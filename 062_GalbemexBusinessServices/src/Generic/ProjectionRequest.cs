/*
 * Row operation that requests data from a projection; it carries a single root table request,
 * which is written to the compressed stream directly after the base row-operation fields and read
 * back in the same place.
 */
namespace Galbemex.BusinessServices.Generic
{
    using GalbemexB3 = Galbemex.BusinessModel.Meta;
    using VB = Galbemex.BusinessModel;
    using System.Linq;
    using System.ServiceModel;
    using System.Runtime.Serialization;

	/// <summary>
	/// Represents a request for data from a projection.
	/// </summary>
	[DataContract]
	public class ProjectionRequest : RowOperation
	{
        /// <summary>
        /// Constructor
        /// </summary>
		internal ProjectionRequest() { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="requestDecompression">Request decompression.</param>
        internal ProjectionRequest(RequestDecompression requestDecompression)
            :
            base(requestDecompression)
        {
            // The root table request, with its whole tree of columns and child tables, is read
            // right after the base fields, mirroring Compress.
            ProjectionTableRequest = new ProjectionTableRequest(requestDecompression);
        }

        internal override RowOperationType RowOperationType
        {
            get { return RowOperationType.Projection; }
        }

        /// <summary>
        /// Root ProjectionTableRequest
        /// </summary>
        [DataMember]
        public ProjectionTableRequest ProjectionTableRequest { get; set; }

        internal override void Compress(VB.Meta.Compression compression)
        {
            base.Compress(compression);

            // No presence flag is written for the table request, so it has to be set before
            // compressing.
            ProjectionTableRequest.Compress(compression);
        }
	}

}
