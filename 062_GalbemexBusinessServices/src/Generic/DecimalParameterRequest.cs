/*
 * Holds a decimal parameter value and keeps the same stream layout in both directions. Compress
 * writes the base parameter number and Decimal type code, then the value. The reading constructor
 * reads just the value, because DecompressParameterRequests has already read the number and type
 * code.
 */
using System.Runtime.Serialization;
using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    /// Represents a <see cref="ParameterRequest"/> that contains a decimal.
    /// </summary>
    [DataContract(Namespace = DataContractNamespace.Version2)]
    public class DecimalParameterRequest : ParameterRequest
    {
        internal DecimalParameterRequest()
        {
        }

        internal DecimalParameterRequest(long parameterNo, Decompression decompression) : base(parameterNo, decompression)
        {
            Value = decompression.GetDecimal();
        }

        /// <summary>
        /// The Decimal code written here by the base Compress is what sends reading back to this
        /// class.
        /// </summary>
        internal override DataType GetDataType()
        {
            return DataType.Decimal;
        }

        #region Serialization fields

        /// <summary>
        /// The value of the parameter.
        /// </summary>
        [DataMember(IsRequired = true)]
        public decimal Value
        {
            get;
            set;
        }

        #endregion

        internal override void Compress(Compression compression)
        {
            base.Compress(compression);
            compression.AddDecimal(Value);
        }
    }
}
