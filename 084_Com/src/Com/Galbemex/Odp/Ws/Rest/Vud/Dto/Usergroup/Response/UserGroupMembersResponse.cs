/*
 * Collects the members of a user group as returned under a userGroupMembersResponse root. Each
 * repeated members element maps to one member entry carrying its user id.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Com.Galbemex.Odp.Ws.Rest.Vud.Dto.Usergroup.Response
{
    [Serializable]
    [XmlType(Namespace = "com.galbemex.odp.ws.rest.vud.dto.usergroup", TypeName = "userGroupMembersResponse")]
    [SoapType(Namespace = "com.galbemex.odp.ws.rest.vud.dto.usergroup", TypeName = "userGroupMembersResponse")]
    [XmlRoot(Namespace = "com.galbemex.odp.ws.rest.vud.dto.usergroup", ElementName = "userGroupMembersResponse")]
    public class UserGroupMembersResponse
    {
        /// <summary>
        /// An item's user id may be absent in the XML; in that case it reads as 0 and its
        /// UserIdSpecified flag stays false.
        /// </summary>
        [XmlElement(ElementName = "members", Namespace = "com.galbemex.odp.ws.rest.vud.dto.usergroup")]
        [SoapElement(ElementName = "members")]
        public List<UserGroupMemberResponse> Members
        {
            get
            {
                return this._members;
            }
            set
            {
                this._members = value;
            }
        }
        private List<UserGroupMemberResponse> _members;
    }
}
