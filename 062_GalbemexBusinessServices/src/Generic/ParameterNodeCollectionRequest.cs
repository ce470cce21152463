/*
 * Models one node in a tree of parameter data and serializes it recursively together with
 * ParameterNodeMemberRequest. A node holds members, and each member holds parameter values and
 * further child nodes. Every list is written as an Int32 count followed by its items, and reading
 * follows the same order, so nodes, members and parameters appear depth-first in the stream. A
 * null list is written as count 0 and read back as an empty list, so null does not survive a round
 * trip.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    /// Represents a set of data for a node in a hierarchical structure which is passed to 
    /// <see cref="IGenericContract.Parameterize"/>.
    /// </summary>
    [DataContract(Namespace = DataContractNamespace.Version2)]
    public class ParameterNodeCollectionRequest : ExtensibleData
    {
        internal ParameterNodeCollectionRequest()
        {
        }

        internal ParameterNodeCollectionRequest(Decompression decompression)
        {
            NodeNo = decompression.GetModelNo();
            Members = new Collection<ParameterNodeMemberRequest>(ParameterNodeMemberRequest.DecompressParameterNodeMemberRequests(decompression));
        }

        /// <summary>
        /// Reads a count, then that many nodes. Each nested constructor consumes its whole subtree
        /// before the next sibling is read. A count of 0 or less gives an empty list.
        /// </summary>
        internal static List<ParameterNodeCollectionRequest> DecompressParameterNodeCollectionRequests(Decompression decompression)
        {
            int parameterNodeCollectionRequestCount = decompression.GetInt32();
            List<ParameterNodeCollectionRequest> parameterNodeCollectionRequests = new List<ParameterNodeCollectionRequest>();

            for (int i = 0; i < parameterNodeCollectionRequestCount; i++)
            {
                parameterNodeCollectionRequests.Add(new ParameterNodeCollectionRequest(decompression));
            }
            return parameterNodeCollectionRequests;
        }

        /// <summary>
        /// The number of the node represented by this node.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = false)]
        public long NodeNo
        {
            get;
            set;
        }

        /// <summary>
        /// The set of member instances that this node contains.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = false)]
        public Collection<ParameterNodeMemberRequest> Members
        {
            get;
            set;
        }

        internal virtual void Compress(Compression compression)
        {
            // The node number comes before the members, the same order the reading constructor
            // expects.
            compression.AddModelNo(NodeNo);
            ParameterNodeMemberRequest.CompressParameterNodeMemberRequests(compression, Members);
        }

        internal static void CompressParameterNodeCollectionRequests(Compression compression, Collection<ParameterNodeCollectionRequest> parameterNodeCollectionRequests)
        {
            // For a list of two nodes, the stream holds 2, then the first node's number and
            // members, then the second node's.
            int parameterNodeCollectionRequestCount = (parameterNodeCollectionRequests == null) ? 0 : parameterNodeCollectionRequests.Count;
            compression.AddInt32(parameterNodeCollectionRequestCount);

            if (parameterNodeCollectionRequestCount > 0)
            {
                foreach (ParameterNodeCollectionRequest parameterNodeCollectionRequest in parameterNodeCollectionRequests)
                {
                    parameterNodeCollectionRequest.Compress(compression);
                }
            }
        }
    }
}
