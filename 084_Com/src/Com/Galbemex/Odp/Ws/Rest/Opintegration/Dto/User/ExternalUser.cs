/*
 * Describes one user for XmlSerializer under an unqualified externalUser root. It holds eight
 * strings for identity, names, contact data, language and company, plus addRoles and removeRoles
 * lists. The externalId, addRoles and removeRoles elements match those in UserRoles, so one
 * externalUser element carries both profile text and role changes. ExternalUsers collects these
 * objects into a list.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace Com.Galbemex.Odp.Ws.Rest.Opintegration.Dto.User
{
    [Serializable]
    [XmlType(Namespace = "", TypeName = "externalUser")]
    [SoapType(TypeName = "externalUser")]
    [XmlRoot(Namespace="", ElementName = "externalUser")]
    public class ExternalUser
    {
        
        /// <summary>
        /// Every string field starts null and is written only when it is non-null. An empty string
        /// is written as an empty element and read back as an empty string, which differs from a
        /// missing element that leaves null.
        /// </summary>
        private string _languageCode;
        /// <summary>
        /// Nothing here requires this id to be set; when it is null, the externalUser element
        /// simply has no externalId child.
        /// </summary>
        private string _externalId;
        private string _userName;
        private string _firstName;
        private string _lastName;
        /// <summary>
        /// The phone, e-mail and language values are stored exactly as set. This type does no
        /// format checking, so any text reaches the XML unchanged.
        /// </summary>
        private string _mobileNumber;
        private string _emailAddress;
        /// <summary>
        /// The company id sits on each user here, whereas UsersRoles puts a single
        /// companyExternalId over a whole list of users.
        /// </summary>
        private string _companyExternalId;
        /// <summary>
        /// The role lists follow the flat-list rule: each string is one addRoles or removeRoles
        /// element, and a null list looks the same in the XML as an empty one.
        /// </summary>
        private List<string> _addRoles;
        private List<string> _removeRoles;
        
        [XmlElement( ElementName = "languageCode",  Namespace="")]
        [SoapElement(ElementName = "languageCode")]
        public string LanguageCode
        {
            get {
                return this._languageCode;
            }
            set {
                this._languageCode = value;
            }
        }
        
        [XmlElement( ElementName = "externalId",  Namespace="")]
        [SoapElement(ElementName = "externalId")]
        public string ExternalId
        {
            get {
                return this._externalId;
            }
            set {
                this._externalId = value;
            }
        }
        
        [XmlElement( ElementName = "userName",  Namespace="")]
        [SoapElement(ElementName = "userName")]
        public string UserName
        {
            get {
                return this._userName;
            }
            set {
                this._userName = value;
            }
        }
        
        [XmlElement( ElementName = "firstName",  Namespace="")]
        [SoapElement(ElementName = "firstName")]
        public string FirstName
        {
            get {
                return this._firstName;
            }
            set {
                this._firstName = value;
            }
        }
        
        [XmlElement( ElementName = "lastName",  Namespace="")]
        [SoapElement(ElementName = "lastName")]
        public string LastName
        {
            get {
                return this._lastName;
            }
            set {
                this._lastName = value;
            }
        }
        
        [XmlElement( ElementName = "mobileNumber",  Namespace="")]
        [SoapElement(ElementName = "mobileNumber")]
        public string MobileNumber
        {
            get {
                return this._mobileNumber;
            }
            set {
                this._mobileNumber = value;
            }
        }
        
        [XmlElement( ElementName = "emailAddress",  Namespace="")]
        [SoapElement(ElementName = "emailAddress")]
        public string EmailAddress
        {
            get {
                return this._emailAddress;
            }
            set {
                this._emailAddress = value;
            }
        }
        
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
        
        [XmlElement( ElementName = "addRoles",  Namespace="")]
        [SoapElement(ElementName = "addRoles")]
        public List<string> AddRoles
        {
            get {
                return this._addRoles;
            }
            set {
                this._addRoles = value;
            }
        }
        
        [XmlElement( ElementName = "removeRoles",  Namespace="")]
        [SoapElement(ElementName = "removeRoles")]
        public List<string> RemoveRoles
        {
            get {
                return this._removeRoles;
            }
            set {
                this._removeRoles = value;
            }
        }
    }
}
