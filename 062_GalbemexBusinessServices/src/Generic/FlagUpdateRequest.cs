namespace Galbemex.BusinessServices.Generic
{
    using GalbemexB3 = Galbemex.BusinessModel.Meta;
    using System;
    using VB = Galbemex.BusinessModel;
    using System.ServiceModel;
    using System.Runtime.Serialization;

	/// <summary>
	/// Represents an update of the value of a flags column.
	/// </summary>
	[DataContract]
	public class FlagUpdateRequest : AssignmentRequest
	{
        /// <summary>
        /// Constructor
        /// </summary>
		internal FlagUpdateRequest() { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="requestDecompression">Request decompression.</param>
        internal FlagUpdateRequest(RequestDecompression requestDecompression)
            :
            base(requestDecompression)
        {
            // The on mask is read before the off mask, matching the write order.
            BitValueToSetOn = requestDecompression.GetInt32();

            BitValueToSetOff = requestDecompression.GetInt32();
        }


        internal override RowOperationType RowOperationType
        {
            get { return RowOperationType.FlagUpdate; }
        }

        /// <summary>
        /// The bit value to set to one (on).
        /// </summary>
        [DataMember]
        public Int32 BitValueToSetOn { get; set; }

        /// <summary>
        /// The bit value to set to zero (off).
        /// </summary>
        [DataMember]
        public Int32 BitValueToSetOff { get; set; }

        /// <summary>
        /// Writes the on mask, then the off mask, after the column; both are Int32 values.
        /// </summary>
        internal override void Compress(VB.Meta.Compression compression)
        {
            base.Compress(compression);

            compression.AddInt32(BitValueToSetOn);

            compression.AddInt32(BitValueToSetOff);
        }
	}

}
