namespace Galbemex.BusinessServices.Generic
{
    using GalbemexB3 = Galbemex.BusinessModel.Meta;
    using VB = Galbemex.BusinessModel;
    using System.ServiceModel;
    using System.Runtime.Serialization;

	/// <summary>
	/// Represents a deletion of a row.
	/// </summary>
	[DataContract]
	public class DeletionRequest : RowOperationWithRowResults
	{
        /// <summary>
        /// Constructor
        /// </summary>
		internal DeletionRequest() { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="requestDecompression">Request decompression.</param>
        internal DeletionRequest(RequestDecompression requestDecompression)
            :
            base(requestDecompression)
        {

        }

        /// <summary>
        /// A deletion carries only the base fields, so it does not override Compress and adds
        /// nothing to the stream.
        /// </summary>
        internal override RowOperationType RowOperationType
        {
            get { return RowOperationType.Deletion; }
        }
	}

}
