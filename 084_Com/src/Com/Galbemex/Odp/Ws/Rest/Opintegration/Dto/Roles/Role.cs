/*
 * Holds a name and an invariant key, which XmlSerializer writes as the name and invariantKey
 * children of an unqualified role root. Inside RolesResponse each item is written as a roles
 * element instead of a role element.
 */
using System;
using System.Xml.Serialization;
namespace Com.Galbemex.Odp.Ws.Rest.Opintegration.Dto.Roles
{
    [Serializable]
    [XmlType(Namespace = "", TypeName = "role")]
    [SoapType(TypeName = "role")]
    [XmlRoot(Namespace="", ElementName = "role")]
    public class Role
    {
        
        private string _name;
        private string _invariantKey;
        
        [XmlElement( ElementName = "name",  Namespace="")]
        [SoapElement(ElementName = "name")]
        public string Name
        {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        
        /// <summary>
        /// This is plain text, and nothing here checks that it is unique or non-empty.
        /// </summary>
        [XmlElement( ElementName = "invariantKey",  Namespace="")]
        [SoapElement(ElementName = "invariantKey")]
        public string InvariantKey
        {
            get {
                return this._invariantKey;
            }
            set {
                this._invariantKey = value;
            }
        }
    }
}
