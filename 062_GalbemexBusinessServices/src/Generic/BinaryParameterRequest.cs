/*
 * Holds a byte-array parameter value for a parameterization request and moves it to and from the
 * compressed stream. Compress lets the base write the parameter number and type code, then appends
 * the bytes. The reading constructor reads only the bytes, because
 * ParameterRequest.DecompressParameterRequests has already read the number and type code.
 */
using System.Runtime.Serialization;
using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    /// Represents a <see cref="ParameterRequest"/> that contains a byte array.
    /// </summary>
    [DataContract(Namespace = DataContractNamespace.Version2)]
    public class BinaryParameterRequest : ParameterRequest
    {
        internal BinaryParameterRequest()
        {
        }

        internal BinaryParameterRequest(long parameterNo, Decompression decompression) : base(parameterNo, decompression)
        {
            Value = decompression.GetBinary();
        }

        /// <summary>
        /// Binary is the code the base Compress writes, and DecompressParameterRequests uses it to
        /// rebuild this class.
        /// </summary>
        internal override DataType GetDataType()
        {
            return DataType.Binary;
        }

        #region Serialization fields

        /// <summary>
        /// The value of the parameter.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = false)]
        public byte[] Value
        {
            get;
            set;
        }

        #endregion

        internal override void Compress(Compression compression)
        {
            base.Compress(compression);
            // The bytes follow the base header, which is where the reading constructor's GetBinary
            // expects them.
            compression.AddBinary(Value);
        }
    }
}
