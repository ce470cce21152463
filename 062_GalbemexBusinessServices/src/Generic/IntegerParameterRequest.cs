/*
 * Holds an integer parameter whose stream width is Int8, Int16, Int32 or Int64, while the
 * in-memory Value is always a long. DataType chooses the width in both directions: the reading
 * constructor picks the matching getter, and Compress narrows Value to that width before writing.
 * GetDataType returns the stored DataType, so the base Compress writes the same code that
 * DecompressParameterRequests later reads to choose this class and pass the width back in.
 */
using System.Runtime.Serialization;
using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    /// Represents a <see cref="ParameterRequest"/> that contains an integer.
    /// </summary>
    [DataContract(Namespace = DataContractNamespace.Version2)]
    public class IntegerParameterRequest : ParameterRequest
    {
        internal IntegerParameterRequest()
        {
        }

        /// <summary>
        /// Used when the width is known but no value has been read; Value stays 0.
        /// </summary>
        internal IntegerParameterRequest(DataType dataType)
        {
            DataType = dataType;
        }

        internal IntegerParameterRequest(long parameterNo, Decompression decompression, DataType dataType) : base(parameterNo, decompression)
        {
            DataType = dataType;

            // A type outside the four integer widths reads nothing here and leaves Value at 0.
            switch (dataType)
            {
                case DataType.Int8:
                    Value = decompression.GetInt8();
                    break;
                case DataType.Int16:
                    Value = decompression.GetInt16();
                    break;
                case DataType.Int32:
                    Value = decompression.GetInt32();
                    break;
                case DataType.Int64:
                    Value = decompression.GetInt64();
                    break;
            }
        }

        #region Serialization fields

        /// <summary>
        /// The type of integer.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = false)]
        public DataType DataType
        {
            get;
            set;
        }        

        #endregion

        internal override DataType GetDataType()
        {
            return DataType;
        }

        /// <summary>
        /// The value of the parameter.
        /// </summary>
        [DataMember(IsRequired = true)]
        public long Value
        {
            get;
            set;
        }

        internal override void Compress(Compression compression)
        {
            base.Compress(compression);
            // The narrowing casts keep only the low bits. For example, a Value of 300 with
            // DataType Int8 is written as (byte)300, which is 44. A type outside the four cases
            // writes no value after the header.
            switch (GetDataType())
            {
                case DataType.Int8:
                    compression.AddInt8((byte)Value);
                    break;
                case DataType.Int16:
                    compression.AddInt16((short)Value);
                    break;
                case DataType.Int32:
                    compression.AddInt32((int)Value);
                    break;
                case DataType.Int64:
                    compression.AddInt64(Value);
                    break;
            }            
        }
    }
}
