/*
 * Groups a list of UserRoles under one companyExternalId string. The usersRoles root gets a
 * companyExternalId child followed by one userRoles element per item. Each UserRoles brings its
 * own externalId and role lists, and the company id appears once for the whole list rather than
 * once per item.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace Com.Galbemex.Odp.Ws.Rest.Opintegration.Dto.Roles
{
    [Serializable]
    [XmlType(Namespace = "", TypeName = "usersRoles")]
    [SoapType(TypeName = "usersRoles")]
    [XmlRoot(Namespace="", ElementName = "usersRoles")]
    public class UsersRoles
    {
        
        private string _companyExternalId;
        /// <summary>
        /// The items are written in list order, and a null or empty list leaves only the
        /// companyExternalId child.
        /// </summary>
        private List<UserRoles> _userRoles;
        
        [XmlElement( ElementName = "companyExternalId",  Namespace="")]
        [SoapElement(ElementName = "companyExternalId")]
        public string CompanyExternalId
        {
            get {
                return this._companyExternalId;
            }
            set {
                this._companyExternalId = value;
            }
        }
        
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
