/*
 * Holds a string parameter value whose type code is either String or Text. The code is kept in
 * DataType so the same one is written back. Compress appends the string after the base number and
 * type code. The reading constructor reads only the string, because
 * ParameterRequest.DecompressParameterRequests has already read that header.
 */
using System.Runtime.Serialization;
using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    /// Represents a <see cref="ParameterRequest"/> that contains a string.
    /// </summary>
    [DataContract(Namespace = DataContractNamespace.Version2)]
    public class StringParameterRequest : ParameterRequest
    {
        internal StringParameterRequest()
        {
        }

        /// <summary>
        /// Sets the kind without a value; Value stays null until it is assigned.
        /// </summary>
        internal StringParameterRequest(DataType dataType)
        {
            DataType = dataType;
        }

        internal StringParameterRequest(long parameterNo, Decompression decompression, DataType dataType) : base(parameterNo, decompression)
        {
            DataType = dataType;
            Value = decompression.GetString();
        }

        #region Serialization fields

        /// <summary>
        /// The type of string.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = false)]
        public DataType DataType
        {
            get;
            set;
        }

        #endregion

        /// <summary>
        /// Returning the stored kind instead of a fixed code keeps String and Text distinct through
        /// a round trip.
        /// </summary>
        internal override DataType GetDataType()
        {
            return DataType;
        }

        #region Serialization fields

        /// <summary>
        /// The value of the parameter.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = false)]
        public string Value
        {
            get;
            set;
        }

        #endregion

        internal override void Compress(Compression compression)
        {
            base.Compress(compression);
            // Written after the header, where the reading constructor's GetString expects it.
            compression.AddString(Value);
        }
    }
}
