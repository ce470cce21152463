/*
 * Defines the XML and SOAP shapes of a batch reply about users. UsersResponse holds a list of
 * UserResponse entries, and each entry gives the caller's external id, created and updated flags,
 * an optional numeric user id, three lists of role names that were skipped for different reasons,
 * and a Status. Element names are set explicitly with an empty namespace so they stay lower camel
 * case and unqualified. The optional id uses the XmlSerializer Specified convention: the element
 * is written only while OdpUserIdSpecified is true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Com.Galbemex.Odp.Ws.Deprecated.Rest.Opintegration.DtoV1.User
{
    [XmlType(TypeName = "userResponse", Namespace = "")]
    [SoapType(TypeName = "userResponse")]
    [XmlRoot(ElementName = "userResponse", Namespace = "")]    
    [Serializable]
    public class UserResponse
    {
        private string _externalId;
        private bool _odpUserCreated;
        private bool _odpUserUpdated;
        /// <summary>
        /// Nullable so that an id never assigned differs from 0 in storage, though OdpUserId still
        /// reads it back as 0.
        /// </summary>
        private Nullable<long> _odpUserId;
        private bool _odpUserIdSpecified;
        private List<string> _skippedRolesNoServiceActivated;
        private List<string> _skippedRolesNotCoveredByLicense;
        private List<string> _skippedRolesNotFound;

        private Status _status;

        [XmlElement(ElementName = "externalId", Namespace = "")]
        [SoapElement(ElementName = "externalId")]
        public string ExternalId
        {
            get { return _externalId; }
            set
            {
                _externalId = value;
            }
        }

        /// <summary>
        /// Both flags default to false, and nothing here keeps them from being set together.
        /// </summary>
        [XmlElement(ElementName = "odpUserCreated", Namespace = "")]
        [SoapElement(ElementName = "odpUserCreated")]
        public bool OdpUserCreated
        {
            get { return _odpUserCreated; }
            set
            {
                _odpUserCreated = value;
            }
        }

        [XmlElement(ElementName = "odpUserUpdated", Namespace = "")]
        [SoapElement(ElementName = "odpUserUpdated")]
        public bool OdpUserUpdated
        {
            get { return _odpUserUpdated; }
            set
            {
                _odpUserUpdated = value;
            }
        }

        [XmlElement(ElementName = "odpUserId", Namespace = "")]
        [SoapElement(ElementName = "odpUserId")]
        public long OdpUserId
        {
            get { return _odpUserId.GetValueOrDefault(); }
            set
            {
                // Setting the id flags it as specified, which is also how a deserialized odpUserId
                // element ends up marked present. Clearing the flag later leaves the stored number
                // in place and only stops it being written.
                _odpUserId = value;
                _odpUserIdSpecified = true;
            }
        }

        [XmlIgnore(), SoapIgnore(), EditorBrowsable(EditorBrowsableState.Never)]
        public bool OdpUserIdSpecified
        {
            get { return _odpUserIdSpecified; }
            set
            {
                _odpUserIdSpecified = value;
            }
        }

        /// <summary>
        /// Each name in these role lists becomes its own repeated element with no wrapper. A null
        /// list writes nothing, the same as an empty one.
        /// </summary>
        [XmlElement(ElementName = "skippedRolesNoServiceActivated", Namespace = "")]
        [SoapElement(ElementName = "skippedRolesNoServiceActivated")]
        public List<string> SkippedRolesNoServiceActivated
        {
            get { return _skippedRolesNoServiceActivated; }
            set
            {
                _skippedRolesNoServiceActivated = value;
            }
        }

        [XmlElement(ElementName = "skippedRolesNotCoveredByLicense", Namespace = "")]
        [SoapElement(ElementName = "skippedRolesNotCoveredByLicense")]
        public List<string> SkippedRolesNotCoveredByLicense
        {
            get { return _skippedRolesNotCoveredByLicense; }
            set
            {
                _skippedRolesNotCoveredByLicense = value;
            }
        }

        [XmlElement(ElementName = "skippedRolesNotFound", Namespace = "")]
        [SoapElement(ElementName = "skippedRolesNotFound")]
        public List<string> SkippedRolesNotFound
        {
            get { return _skippedRolesNotFound; }
            set
            {
                _skippedRolesNotFound = value;
            }
        }

        [XmlElement(ElementName = "status", Namespace = "")]
        [SoapElement(ElementName = "status")]
        public Status Status
        {
            get { return _status; }
            set
            {
                _status = value;
            }
        }
    }

    [XmlType(TypeName = "usersResponse", Namespace = "")]
    [SoapType(TypeName = "usersResponse")]
    [XmlRoot(ElementName = "usersResponse", Namespace = "")]
    [Serializable]
    public class UsersResponse
    {
        private List<UserResponse> _response;

        /// <summary>
        /// Unlike CompaniesResponse, which uses responses, the repeated element here is named
        /// response in the singular, one per user entry.
        /// </summary>
        [XmlElement(ElementName = "response", Namespace = "")]
        [SoapElement(ElementName = "response")]
        public List<UserResponse> Response
        {
            get { return _response; }
            set
            {
                _response = value;
            }
        }        
    }
}
