/*
 * Reports the outcome for one user under an unqualified userResponse root. It holds the external
 * id, three flags, an optional numeric user id, three lists of skipped role strings and a status
 * value. The flags are always written, the numeric id follows the Specified pattern, and each list
 * is written as one element per string. UsersResponse collects these objects, one response element
 * each.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
namespace Com.Galbemex.Odp.Ws.Rest.Opintegration.Dto.User
{
    [Serializable]
    [XmlType(Namespace = "", TypeName = "userResponse")]
    [SoapType(TypeName = "userResponse")]
    [XmlRoot(Namespace="", ElementName = "userResponse")]
    public class UserResponse
    {
        
        private string _externalId;
        /// <summary>
        /// The three bool fields have no Specified partners. Each is written even when false, and
        /// an absent element on reading leaves false, so a reader cannot tell a value that was not
        /// reported from a false one.
        /// </summary>
        private bool _odpUserCreated;
        private bool _odpUserUpdated;
        private bool _linkApproved;
        private Nullable<long> _odpUserId;
        private bool _odpUserIdSpecified;
        private List<string> _skippedRolesNoServiceActivated;
        private List<string> _skippedRolesNotCoveredByLicense;
        private List<string> _skippedRolesNotFound;
        private Status _status;
        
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
        
        [XmlElement( ElementName = "odpUserCreated",  Namespace="")]
        [SoapElement(ElementName = "odpUserCreated")]
        public bool OdpUserCreated
        {
            get {
                return this._odpUserCreated;
            }
            set {
                this._odpUserCreated = value;
            }
        }
        
        [XmlElement( ElementName = "odpUserUpdated",  Namespace="")]
        [SoapElement(ElementName = "odpUserUpdated")]
        public bool OdpUserUpdated
        {
            get {
                return this._odpUserUpdated;
            }
            set {
                this._odpUserUpdated = value;
            }
        }
        
        [XmlElement( ElementName = "linkApproved",  Namespace="")]
        [SoapElement(ElementName = "linkApproved")]
        public bool LinkApproved
        {
            get {
                return this._linkApproved;
            }
            set {
                this._linkApproved = value;
            }
        }
        
        [XmlElement( ElementName = "odpUserId",  Namespace="")]
        [SoapElement(ElementName = "odpUserId")]
        public long OdpUserId
        {
            get {
                return this._odpUserId.GetValueOrDefault();
            }
            set {
                // Any assignment makes the id specified, 0 included. For example, OdpUserId = 0
                // writes an odpUserId element holding 0, whereas leaving it alone writes nothing
                // while the getter still reports 0.
                this._odpUserId = value;
                _odpUserIdSpecified = true;
            }
        }
        
        /// <summary>
        /// XmlSerializer consults this flag by its name and sets it on reading, and the flag is
        /// hidden from the editor and from the XML. Setting it false suppresses an id that was
        /// already set without clearing the stored value.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OdpUserIdSpecified
        {
            get {
                return this._odpUserIdSpecified;
            }
            set {
                this._odpUserIdSpecified = value;
            }
        }
        
        /// <summary>
        /// Each list writes one element per string and nothing when it is null or empty, so an
        /// empty skipped list and an unset one look the same in the XML.
        /// </summary>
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
        /// These element names lack the extra Role that RoleAssignmentResponse uses, such as
        /// skippedRolesRoleNotFound there, so lists in one type's XML are not picked up by the
        /// other type.
        /// </summary>
        [XmlElement( ElementName = "skippedRolesNotCoveredByLicense",  Namespace="")]
        [SoapElement(ElementName = "skippedRolesNotCoveredByLicense")]
        public List<string> SkippedRolesNotCoveredByLicense
        {
            get {
                return this._skippedRolesNotCoveredByLicense;
            }
            set {
                this._skippedRolesNotCoveredByLicense = value;
            }
        }
        
        [XmlElement( ElementName = "skippedRolesNotFound",  Namespace="")]
        [SoapElement(ElementName = "skippedRolesNotFound")]
        public List<string> SkippedRolesNotFound
        {
            get {
                return this._skippedRolesNotFound;
            }
            set {
                this._skippedRolesNotFound = value;
            }
        }
        
        /// <summary>
        /// This is written as a status element, and its content is shaped by how the Status type
        /// itself is mapped.
        /// </summary>
        [XmlElement( ElementName = "status",  Namespace="")]
        [SoapElement(ElementName = "status")]
        public Status Status
        {
            get {
                return this._status;
            }
            set {
                this._status = value;
            }
        }
    }
}
