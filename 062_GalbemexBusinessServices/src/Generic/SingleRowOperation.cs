/*
 * Abstract layer between RowOperation and the single-row requests; it adds no fields and passes
 * the stream straight to the base constructor.
 */
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;

namespace Galbemex.BusinessServices.Generic
{
    [DataContract]
    public abstract partial class SingleRowOperation : RowOperation
    {
        internal SingleRowOperation() :
        base()
		{
		}

        internal SingleRowOperation( RequestDecompression requestDecompression ) : base( requestDecompression )
        {
        }
    }
}
