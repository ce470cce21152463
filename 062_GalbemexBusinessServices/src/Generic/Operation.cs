using System.Collections.Generic;
using System.Collections.ObjectModel;
using Galbemex.BusinessModel.Meta;
using System.Runtime.Serialization;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    /// Base class for the various operations available to a <see cref="Process"/> or an OperationGroup.
    /// </summary>
    [DataContract(Namespace = DataContractNamespace.Version2)]
    public abstract class Operation : ExtensibleData
    {
        internal Operation()
        {
        }

        /// <summary>
        /// Reads the three operation numbers in the order Compress writes them; subclasses read
        /// their own data after these.
        /// </summary>
        internal Operation(RequestDecompression requestDecompression)
        {
            OperationNo = requestDecompression.GetInt32();
            EscalateOperationErrorToOperationNo = requestDecompression.GetInt32();
            EscalateRowErrorToOperationNo = requestDecompression.GetInt32();
        }

        /// <summary>
        /// Subclasses must call this first so the three numbers lead each operation's data.
        /// </summary>
        internal virtual void Compress(Compression compression)
        {
            compression.AddInt32(OperationNo);
            compression.AddInt32(EscalateOperationErrorToOperationNo);
            compression.AddInt32(EscalateRowErrorToOperationNo);
        }          

        /// <summary>
        /// The number of the operation which simplifies referencing it from other operations e.g. from an escalation via <see cref="EscalateOperationErrorToOperationNo"/>.
        /// The operation number should be unique within a single process/operation group.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = false)]
        public int OperationNo
        {
            get;
            set;
        }

        /// <summary>
        /// The number of another <see cref="Operation"/> to which this operation can escalate processing upon failure.
        /// The error will be escalated when:
        /// <para>1. No conflict resolution was performed and an operation failure condition has occurred (that is, no operation should continue beyond the first operation failure).</para>
        /// <para>2. Conflict resolution was performed, but the operation failure condition persists after conflict resolution.</para>
        /// </summary>
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public int EscalateOperationErrorToOperationNo
        {
            get;
            set;
        }

        /// <summary>
        /// The number of another <see cref="Operation"/> to which this operation can escalate processing if the operation fails because of a row error.        
        /// If this escalation fails, the error will additionally be escalated as specified by the <see cref="EscalateOperationErrorToOperationNo"/> property.
        /// </summary>
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public int EscalateRowErrorToOperationNo
        {
            get;
            set;
        }

        #region Serialization methods

        /// <summary>
        /// The path is a count followed by one model number per table. A null path is written as
        /// count 0 and comes back as an empty path, never null.
        /// </summary>
        internal static void CompressRelationPath(Compression compression, ReadOnlyCollection<long> relationPath)
        {
            int relationPathSize = (relationPath == null) ? 0 : relationPath.Count;
            compression.AddInt32(relationPathSize);

            if (relationPathSize > 0)
            {
                foreach (long tableNo in relationPath)
                {
                    compression.AddModelNo(tableNo);
                }
            }
        }

        /// <summary>
        /// Always returns a read-only collection; a count of 0 gives an empty one.
        /// </summary>
        internal static ReadOnlyCollection<long> DecompressRelationPath(Decompression decompression)
        {
            int pathSize = decompression.GetInt32();
            List<long> path = new List<long>();

            for (int j = 0; j < pathSize; j++)
            {
                path.Add(decompression.GetModelNo());
            }
            return new ReadOnlyCollection<long>(path);
        }

        /// <summary>
        /// A null list is written as count 0 and comes back as an empty list, never null.
        /// </summary>
        internal static void CompressRowOperationNumbers(Compression compression, ReadOnlyCollection<int> rowOperationNumbers)
        {
            int noOfRowOperationNumbers = (rowOperationNumbers == null) ? 0 : rowOperationNumbers.Count;
            compression.AddInt32(noOfRowOperationNumbers);

            if (noOfRowOperationNumbers > 0)
            {
                foreach (int operationNo in rowOperationNumbers)
                {
                    compression.AddInt32(operationNo);
                }
            }
        }

        /// <summary>
        /// Reads the count and then that many operation numbers, returned as a read-only
        /// collection.
        /// </summary>
        internal static ReadOnlyCollection<int> DecompressRowOperationNumbers(Decompression decompression)
        {
            List<int> rowOperationNumbers = new List<int>();
            int noOfRowOperationNumbers = decompression.GetInt32();

            for (int i = 0; i < noOfRowOperationNumbers; i++)
            {
                rowOperationNumbers.Add(decompression.GetInt32());
            }
            return new ReadOnlyCollection<int>(rowOperationNumbers);
        }

        #endregion
    }
}
