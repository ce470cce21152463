using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    /// Base class for all expressions that contain a value.
    /// </summary>
    [DataContract(Namespace = DataContractNamespace.Version2)]
    public abstract class ValueExpression : Expression
    {
        /// <summary>
        /// Value expressions add no data of their own to the compressed form; each subclass writes
        /// and reads its own typed value after the base data.
        /// </summary>
        internal ValueExpression()
        {
        }

        internal ValueExpression(RequestDecompression requestDecompression) : base(requestDecompression)
        {
        }
    }
}
