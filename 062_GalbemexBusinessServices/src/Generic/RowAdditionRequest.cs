/*
 * An addition request for one row that carries row operations to apply to it. Everything the
 * AdditionRequest base writes comes first, and Compress then appends the nested row operations.
 * The stream constructor reads that list only after the base constructor has consumed its part.
 */
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

using StaticBusinessModel = Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    [DataContract]
    public partial class RowAdditionRequest : AdditionRequest
    {
        internal RowAdditionRequest()
        {
        }

        internal RowAdditionRequest( RequestDecompression requestDecompression ) : base( requestDecompression )
        {
            SingleRowOperations = new Collection<RowOperation>(
            RowOperation.DecompressRowOperations( requestDecompression ) );
        }

        /// <summary>
        /// This is the tag TableOperation.Compress writes ahead of the other data;
        /// DecompressTableOperations uses it to pick this class.
        /// </summary>
        internal override TableOperationType TableOperationType
        {
            get
            {
                return TableOperationType.RowAddition;
            }
        }

        #region Properties

        [DataMember]
        public Collection<RowOperation> SingleRowOperations { get; set; }
        #endregion
        #region Internal methods

        internal override void Compress( StaticBusinessModel.Compression compression )
        {
            base.Compress( compression );
            RowOperation.CompressRowOperations( compression, SingleRowOperations );
        }
        #endregion
    }
}
