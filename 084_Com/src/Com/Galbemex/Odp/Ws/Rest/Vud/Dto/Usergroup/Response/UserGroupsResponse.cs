/*
 * Lists the user groups returned under a userGroupsResponse root. Each repeated userGroups element
 * becomes one group with its id and name.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Com.Galbemex.Odp.Ws.Rest.Vud.Dto.Usergroup.Response
{
    [Serializable]
    [XmlType(Namespace = "com.galbemex.odp.ws.rest.vud.dto.usergroup", TypeName = "userGroupsResponse")]
    [SoapType(Namespace = "com.galbemex.odp.ws.rest.vud.dto.usergroup", TypeName = "userGroupsResponse")]
    [XmlRoot(Namespace = "com.galbemex.odp.ws.rest.vud.dto.usergroup", ElementName = "userGroupsResponse")]
    public class UserGroupsResponse
    {
        /// <summary>
        /// Each group is its own userGroups element directly under the root; no single element
        /// wraps the list.
        /// </summary>
        [XmlElement(ElementName = "userGroups", Namespace = "com.galbemex.odp.ws.rest.vud.dto.usergroup")]
        [SoapElement(ElementName = "userGroups")]
        public List<UserGroupResponse> UserGroups
        {
            get
            {
                return this._userGroups;
            }
            set
            {
                this._userGroups = value;
            }
        }
        private List<UserGroupResponse> _userGroups;
    }
}
