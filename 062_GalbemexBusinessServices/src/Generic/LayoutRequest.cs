/*
 * Request for a layout by number, written to and read from the request stream after the base
 * context operation data.
 */
using System;
using System.Runtime.Serialization;
using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    ///   Informerar om vilket layoutobjekt som skall hämtas för aktivt fönster.
    /// </summary>
    [DataContract]
    public class LayoutRequest : ContextOperation
    {
        /// <summary>
        /// Leaves LayoutNo at zero; the Layout wrapper sets it after construction.
        /// </summary>
        internal LayoutRequest()
        {
        }

        /// <summary>
        /// Reads LayoutNo after the base data, matching the order in which Compress writes it.
        /// </summary>
        internal LayoutRequest(RequestDecompression requestDecompression) : base(requestDecompression)
        {
            LayoutNo = requestDecompression.GetInt32();
        }

        internal override ContextOperationType ContextOperationType => ContextOperationType.Layout;

        ///<summary> layoutnummer </summary>
        [DataMember]
        public Int32 LayoutNo { get; set; }

        internal override void Compress(Compression compression)
        {
            base.Compress(compression);
            compression.AddInt32(LayoutNo);
        }
    }
}
