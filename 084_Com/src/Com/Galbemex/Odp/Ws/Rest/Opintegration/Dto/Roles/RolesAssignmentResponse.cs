/*
 * Wraps a list of RoleAssignmentResponse objects under an unqualified rolesAssignmentResponse
 * root. Each item is written as its own responses element that holds the item's children, with no
 * enclosing list element. A null or empty list writes an empty root.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace Com.Galbemex.Odp.Ws.Rest.Opintegration.Dto.Roles
{
    [Serializable]
    [XmlType(Namespace = "", TypeName = "rolesAssignmentResponse")]
    [SoapType(TypeName = "rolesAssignmentResponse")]
    [XmlRoot(Namespace="", ElementName = "rolesAssignmentResponse")]
    public class RolesAssignmentResponse
    {
        
        private List<RoleAssignmentResponse> _responses;
        
        [XmlElement( ElementName = "responses",  Namespace="")]
        [SoapElement(ElementName = "responses")]
        public List<RoleAssignmentResponse> Responses
        {
            get {
                return this._responses;
            }
            set {
                this._responses = value;
            }
        }
    }
}
