/*
 * Reports three lists of role strings for one external user id. XmlSerializer writes each list as
 * repeated elements with no wrapper, so two not-found roles give two skippedRolesRoleNotFound
 * elements directly under roleAssignmentResponse. RolesAssignmentResponse holds several of these
 * objects, one per responses element.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace Com.Galbemex.Odp.Ws.Rest.Opintegration.Dto.Roles
{
    [Serializable]
    [XmlType(Namespace = "", TypeName = "roleAssignmentResponse")]
    [SoapType(TypeName = "roleAssignmentResponse")]
    [XmlRoot(Namespace="", ElementName = "roleAssignmentResponse")]
    public class RoleAssignmentResponse
    {
        
        private string _externalUserId;
        /// <summary>
        /// A null list and an empty list both produce no elements, so the XML cannot tell them
        /// apart.
        /// </summary>
        private List<string> _skippedRolesNoServiceActivated;
        private List<string> _skippedRolesRoleNotCoveredByLicense;
        private List<string> _skippedRolesRoleNotFound;
        
        [XmlElement( ElementName = "externalUserId",  Namespace="")]
        [SoapElement(ElementName = "externalUserId")]
        public string ExternalUserId
        {
            get {
                return this._externalUserId;
            }
            set {
                this._externalUserId = value;
            }
        }
        
        [XmlElement( ElementName = "skippedRolesNoServiceActivated",  Namespace="")]
        [SoapElement(ElementName = "skippedRolesNoServiceActivated")]
        public List<string> SkippedRolesNoServiceActivated
        {
            get {
                return this._skippedRolesNoServiceActivated;
            }
            set {
                this._skippedRolesNoServiceActivated = value;
            }
        }
        
        /// <summary>
        /// The element names here are skippedRolesRoleNotCoveredByLicense and
        /// skippedRolesRoleNotFound, while UserResponse uses skippedRolesNotCoveredByLicense and
        /// skippedRolesNotFound. The two types therefore do not read each other's XML for these
        /// lists.
        /// </summary>
        [XmlElement( ElementName = "skippedRolesRoleNotCoveredByLicense",  Namespace="")]
        [SoapElement(ElementName = "skippedRolesRoleNotCoveredByLicense")]
        public List<string> SkippedRolesRoleNotCoveredByLicense
        {
            get {
                return this._skippedRolesRoleNotCoveredByLicense;
            }
            set {
                this._skippedRolesRoleNotCoveredByLicense = value;
            }
        }
        
        [XmlElement( ElementName = "skippedRolesRoleNotFound",  Namespace="")]
        [SoapElement(ElementName = "skippedRolesRoleNotFound")]
        public List<string> SkippedRolesRoleNotFound
        {
            get {
                return this._skippedRolesRoleNotFound;
            }
            set {
                this._skippedRolesRoleNotFound = value;
            }
        }
    }
}
