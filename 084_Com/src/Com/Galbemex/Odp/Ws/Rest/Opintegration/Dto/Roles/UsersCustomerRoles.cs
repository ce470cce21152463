/*
 * Wraps a list of UserRoles under an unqualified usersCustomerRoles root, and writes each item as
 * a userRoles element. Unlike UsersRoles, it carries no companyExternalId next to the list.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace Com.Galbemex.Odp.Ws.Rest.Opintegration.Dto.Roles
{
    [Serializable]
    [XmlType(Namespace = "", TypeName = "usersCustomerRoles")]
    [SoapType(TypeName = "usersCustomerRoles")]
    [XmlRoot(Namespace="", ElementName = "usersCustomerRoles")]
    public class UsersCustomerRoles
    {
        
        /// <summary>
        /// Null and empty lists both write no userRoles elements.
        /// </summary>
        private List<UserRoles> _userRoles;
        
        [XmlElement( ElementName = "userRoles",  Namespace="")]
        [SoapElement(ElementName = "userRoles")]
        public List<UserRoles> UserRoles
        {
            get {
                return this._userRoles;
            }
            set {
                this._userRoles = value;
            }
        }
    }
}
