/*
 * Collects the users read from or written under a usersResponse root. Each repeated users element
 * becomes one UserResponse with its optional id.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Com.Galbemex.Odp.Ws.Rest.Vud.Dto.User
{
    [Serializable]
    [XmlType(Namespace = "com.galbemex.odp.ws.rest.vud.dto.user", TypeName = "usersResponse")]
    [SoapType(Namespace="com.galbemex.odp.ws.rest.vud.dto.user", TypeName = "usersResponse")]
    [XmlRoot(Namespace="com.galbemex.odp.ws.rest.vud.dto.user", ElementName="usersResponse")]
    public class UsersResponse
    {
        /// <summary>
        /// Items appear directly under the root with no wrapper element, because XmlElement is used
        /// here rather than XmlArray.
        /// </summary>
        [XmlElement(ElementName="users", Namespace="com.galbemex.odp.ws.rest.vud.dto.user")]
        [SoapElement(ElementName="users")]
        public List<UserResponse> Users {
            get {
                return this._users;
            }
            set {
                this._users = value;
            }
        }
        private List<UserResponse> _users;
    }
}
