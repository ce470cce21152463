/*
 * Pairs two strings, which XmlSerializer writes as the applicationTypeInvariantKey and
 * companyExternalId children of an unqualified companyApplicationType root. The type requires
 * neither one: either may be null, and a null one is left out of the XML.
 */
using System;
using System.Xml.Serialization;
namespace Com.Galbemex.Odp.Ws.Rest.Opintegration.Dto.Opregistration
{
    [Serializable]
    [XmlType(Namespace = "", TypeName = "companyApplicationType")]
    [SoapType(TypeName = "companyApplicationType")]
    [XmlRoot(Namespace="", ElementName = "companyApplicationType")]
    public class CompanyApplicationType
    {
        
        private string _applicationTypeInvariantKey;
        private string _companyExternalId;
        
        [XmlElement( ElementName = "applicationTypeInvariantKey",  Namespace="")]
        [SoapElement(ElementName = "applicationTypeInvariantKey")]
        public string ApplicationTypeInvariantKey
        {
            get {
                return this._applicationTypeInvariantKey;
            }
            set {
                this._applicationTypeInvariantKey = value;
            }
        }
        
        /// <summary>
        /// The company id is plain text. ExternalUser and UsersRoles use the same companyExternalId
        /// element name.
        /// </summary>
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
    }
}
