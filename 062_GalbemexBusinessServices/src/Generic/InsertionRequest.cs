/*
 * Abstract base for the single-row and multi-row insertion requests. It adds one Boolean, Before,
 * which is written right after the base row-operation data and read back at that position, before
 * any subclass field.
 */
using System;
using System.Runtime.Serialization;

using StaticBusinessModel = Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
	[DataContract]
    public abstract partial class InsertionRequest : RowOperation
    {
        internal InsertionRequest() :
        base()
		{
		}

        internal InsertionRequest( RequestDecompression requestDecompression ) : base( requestDecompression )
        {
            Before = requestDecompression.GetBoolean();
        }

		#region Properties

		[DataMember]
        public Boolean Before { get; set; }
        #endregion

        #region Internal methods

		internal override void Compress( StaticBusinessModel.Compression compression )
		{
			base.Compress( compression );
			compression.AddBoolean( Before );
		}

		#endregion
    }
}
