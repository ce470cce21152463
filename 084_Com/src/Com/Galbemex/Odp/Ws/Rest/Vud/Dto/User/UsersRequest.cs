/*
 * Wraps the users to send under a usersRequest root. Each list item is written as a repeated users
 * element holding that user's request fields.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Com.Galbemex.Odp.Ws.Rest.Vud.Dto.User
{
    [Serializable]
    [XmlType(Namespace = "com.galbemex.odp.ws.rest.vud.dto.user", TypeName = "usersRequest")]
    [SoapType(Namespace="com.galbemex.odp.ws.rest.vud.dto.user", TypeName = "usersRequest")]
    [XmlRoot(Namespace="com.galbemex.odp.ws.rest.vud.dto.user", ElementName="usersRequest")]
    public class UsersRequest
    {
        /// <summary>
        /// A null or empty list produces a root with no users elements.
        /// </summary>
        [XmlElement(ElementName="users", Namespace="com.galbemex.odp.ws.rest.vud.dto.user")]
        [SoapElement(ElementName="users")]
        public List<UserRequest> Users {
            get {
                return this._users;
            }
            set {
                this._users = value;
            }
        }
        private List<UserRequest> _users;
    }
}
