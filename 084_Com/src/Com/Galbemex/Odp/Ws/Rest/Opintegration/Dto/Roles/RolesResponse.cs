/*
 * Wraps a list of Role objects under an unqualified rolesResponse root. Each item becomes a
 * sibling roles element that contains name and invariantKey, and the elements follow the list
 * order.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace Com.Galbemex.Odp.Ws.Rest.Opintegration.Dto.Roles
{
    [Serializable]
    [XmlType(Namespace = "", TypeName = "rolesResponse")]
    [SoapType(TypeName = "rolesResponse")]
    [XmlRoot(Namespace="", ElementName = "rolesResponse")]
    public class RolesResponse
    {
        
        private List<Role> _roles;
        
        [XmlElement( ElementName = "roles",  Namespace="")]
        [SoapElement(ElementName = "roles")]
        public List<Role> Roles
        {
            get {
                return this._roles;
            }
            set {
                this._roles = value;
            }
        }
    }
}
