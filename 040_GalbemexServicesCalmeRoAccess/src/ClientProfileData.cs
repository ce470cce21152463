/*
 * Serializable data contract pairing a client Id with its release groups, filled by
 * ClientProfile.GetClientProfileData.
 */
using System;
using System.Runtime.Serialization;
using Galbemex.Services.CalmeRo.Access.Wrappers;

namespace Galbemex.Services.CalmeRo.Access
{
    [DataContract]
    public class ClientProfileData
    {
        [DataMember]
        public Guid ClientId;

        [DataMember]
        public ReleaseGroup[] ClientGroups;
    }
}
