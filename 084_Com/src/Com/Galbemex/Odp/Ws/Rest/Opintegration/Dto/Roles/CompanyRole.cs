/*
 * Holds four strings that XmlSerializer writes as the roleName, roleInvariantKey, odpCompanyId and
 * externalCompanyId children of an unqualified companyRole root. It carries a name and key pair
 * like Role does, but under different element names, and adds two company identifiers that are
 * both kept as strings.
 */
using System;
using System.Xml.Serialization;
namespace Com.Galbemex.Odp.Ws.Rest.Opintegration.Dto.Roles
{
    [Serializable]
    [XmlType(Namespace = "", TypeName = "companyRole")]
    [SoapType(TypeName = "companyRole")]
    [XmlRoot(Namespace="", ElementName = "companyRole")]
    public class CompanyRole
    {
        
        /// <summary>
        /// Role uses name and invariantKey while this type uses roleName and roleInvariantKey, so
        /// XML written from one type does not fill the other. Unmatched elements are ignored on
        /// reading, and the fields stay null.
        /// </summary>
        private string _roleName;
        private string _roleInvariantKey;
        private string _odpCompanyId;
        private string _externalCompanyId;
        
        [XmlElement( ElementName = "roleName",  Namespace="")]
        [SoapElement(ElementName = "roleName")]
        public string RoleName
        {
            get {
                return this._roleName;
            }
            set {
                this._roleName = value;
            }
        }

        [XmlElement( ElementName = "roleInvariantKey",  Namespace="")]
        [SoapElement(ElementName = "roleInvariantKey")]
        public string RoleInvariantKey
        {
            get {
                return this._roleInvariantKey;
            }
            set {
                this._roleInvariantKey = value;
            }
        }
        
        /// <summary>
        /// Both company ids are strings, so ids that look numeric keep any leading zeros exactly as
        /// they were set.
        /// </summary>
        [XmlElement( ElementName = "odpCompanyId",  Namespace="")]
        [SoapElement(ElementName = "odpCompanyId")]
        public string OdpCompanyId
        {
            get {
                return this._odpCompanyId;
            }
            set {
                this._odpCompanyId = value;
            }
        }
        
        [XmlElement( ElementName = "externalCompanyId",  Namespace="")]
        [SoapElement(ElementName = "externalCompanyId")]
        public string ExternalCompanyId
        {
            get {
                return this._externalCompanyId;
            }
            set {
                this._externalCompanyId = value;
            }
        }
    }
}
