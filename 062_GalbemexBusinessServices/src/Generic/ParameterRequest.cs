/*
 * Base for typed parameter values in a parameterization request. It also turns the compressed
 * stream back into concrete subclasses. Each entry is written as the model number, an Int32 type
 * code from GetDataType, and then the subclass's value. DecompressParameterRequests reads the
 * first two itself and picks the subclass from the type code, so the subclass reading constructors
 * read only the value. The KnownType attributes let data-contract serialization handle the four
 * subclasses when they are typed as ParameterRequest.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    /// Represents a set of data for a parameter that is related to a <see cref="ParameterNodeCollectionRequest" /> which is passed to 
    /// <see cref="IGenericContract.Parameterize"/>.
    /// </summary>
    [DataContract(Namespace = DataContractNamespace.Version2)]
    [KnownType(typeof(IntegerParameterRequest))]
    [KnownType(typeof(DecimalParameterRequest))]
    [KnownType(typeof(StringParameterRequest))]
    [KnownType(typeof(BinaryParameterRequest))]
    public abstract class ParameterRequest : ExtensibleData
    {
        internal abstract DataType GetDataType();

        internal ParameterRequest()
        {
        }

        /// <summary>
        /// The decompression argument is not read here; the caller has already read the parameter
        /// number and type code.
        /// </summary>
        internal ParameterRequest(long parameterNo, Decompression decompression)
        {
            ParameterNo = parameterNo;
        }

        internal static List<ParameterRequest> DecompressParameterRequests(Decompression decompression)
        {
            int parameterRequestCount = decompression.GetInt32();
            List<ParameterRequest> parameterRequests = new List<ParameterRequest>();

            for (int i = 0; i < parameterRequestCount; i++)
            {
                long parameterNo = decompression.GetModelNo();
                DataType dataType = (DataType)decompression.GetInt32();
                // A type code outside these cases adds no entry and reads no value before the next
                // iteration.
                switch (dataType)
                {
                    // All four integer widths share one class, which keeps the code. For example,
                    // code Int16 makes IntegerParameterRequest read a 16-bit value.
                    case DataType.Int8:
                    case DataType.Int16:
                    case DataType.Int32:
                    case DataType.Int64:
                        parameterRequests.Add(new IntegerParameterRequest(parameterNo, decompression, dataType));
                        break;
                    case DataType.Decimal:
                        parameterRequests.Add(new DecimalParameterRequest(parameterNo, decompression));
                        break;
                    // String and Text share StringParameterRequest, which keeps the code so that
                    // Compress writes back the same one.
                    case DataType.String:
                    case DataType.Text:
                        parameterRequests.Add(new StringParameterRequest(parameterNo, decompression, dataType));
                        break;
                    case DataType.Binary:
                        parameterRequests.Add(new BinaryParameterRequest(parameterNo, decompression));
                        break;
                }                
            }
            return parameterRequests;
        }

        /// <summary>
        /// The number of the parameter for which the value is specified.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = false)]
        public long ParameterNo
        {
            get;
            set;
        }

        /// <summary>
        /// Writes the header that DecompressParameterRequests reads before it chooses a subclass.
        /// Overrides call this first and then append their value.
        /// </summary>
        internal virtual void Compress(Compression compression)
        {
            compression.AddModelNo(ParameterNo);
            compression.AddInt32((int)GetDataType());
        }

        internal static void CompressParameterRequests(Compression compression, Collection<ParameterRequest> parameterRequests)
        {
            int parameterRequestCount = (parameterRequests == null) ? 0 : parameterRequests.Count;
            compression.AddInt32(parameterRequestCount);

            if (parameterRequestCount > 0)
            {
                foreach (ParameterRequest parameterRequest in parameterRequests)
                {
                    parameterRequest.Compress(compression);
                }
            }
        }
    }
}
