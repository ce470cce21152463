/*
 * Models one member within a parameter node, pairing a list of typed parameter values with a list
 * of child nodes. It is the recursive counterpart of ParameterNodeCollectionRequest. Parameters
 * always come before child nodes in the stream, and both the reading constructor and Compress keep
 * that order. Recursion stops where a member's child-node count is 0.
 */
using System.Runtime.Serialization;
using System.Collections.ObjectModel;
using Galbemex.BusinessModel.Meta;
using System.Collections.Generic;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    /// Represents a set of data for a member in a hierarchical structure which is passed to 
    /// <see cref="IGenericContract.Parameterize"/>.
    /// </summary>
    [DataContract(Namespace = DataContractNamespace.Version2)]
    public class ParameterNodeMemberRequest : ExtensibleData
    {
        internal ParameterNodeMemberRequest()
        {
        }

        internal ParameterNodeMemberRequest(Decompression decompression)
        {
            // Reading the parameters first lets the child-node read start exactly where the
            // parameter list ends. Swapping these two lines would misread the stream.
            ParameterRequests = new Collection<ParameterRequest>(ParameterRequest.DecompressParameterRequests(decompression));
            ChildNodes = new Collection<ParameterNodeCollectionRequest>(ParameterNodeCollectionRequest.DecompressParameterNodeCollectionRequests(decompression));
        }

        internal static List<ParameterNodeMemberRequest> DecompressParameterNodeMemberRequests(Decompression decompression)
        {
            // Reads the member count and builds the members in sequence. A count of 0 or less
            // returns an empty list, not null.
            int parameterNodeMemberRequestCount = decompression.GetInt32();
            List<ParameterNodeMemberRequest> parameterNodeMemberRequests = new List<ParameterNodeMemberRequest>();

            for (int i = 0; i < parameterNodeMemberRequestCount; i++)
            {
                parameterNodeMemberRequests.Add(new ParameterNodeMemberRequest(decompression));
            }
            return parameterNodeMemberRequests;
        }

        /// <summary>
        /// The set of parameters that this member contains.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = false)]
        public Collection<ParameterRequest> ParameterRequests
        {
            get;
            set;
        }

        /// <summary>
        /// The nodes which are children to this member instance.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = false)]
        public Collection<ParameterNodeCollectionRequest> ChildNodes
        {
            get;
            set;
        }

        internal virtual void Compress(Compression compression)
        {
            // The helper methods write a null ParameterRequests or ChildNodes as count 0. A member
            // with neither list set still produces two zero counts.
            ParameterRequest.CompressParameterRequests(compression, ParameterRequests);
            ParameterNodeCollectionRequest.CompressParameterNodeCollectionRequests(compression, ChildNodes);
        }

        internal static void CompressParameterNodeMemberRequests(Compression compression, Collection<ParameterNodeMemberRequest> parameterNodeMemberRequests)
        {
            int parameterNodeMemberRequestCount = (parameterNodeMemberRequests == null) ? 0 : parameterNodeMemberRequests.Count;
            compression.AddInt32(parameterNodeMemberRequestCount);

            if (parameterNodeMemberRequestCount > 0)
            {
                foreach (ParameterNodeMemberRequest parameterNodeMemberRequest in parameterNodeMemberRequests)
                {
                    parameterNodeMemberRequest.Compress(compression);
                }
            }
        }
    }
}
