/*
 * Links an external user id string to an optional numeric user id and an approval flag, all under
 * an unqualified userLink root. The numeric id uses the Specified pattern and is written only once
 * it is set. The flag has no such pattern and is always written, false included. UsersLink holds a
 * list of these objects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
namespace Com.Galbemex.Odp.Ws.Rest.Opintegration.Dto.User
{
    [Serializable]
    [XmlType(Namespace = "", TypeName = "userLink")]
    [SoapType(TypeName = "userLink")]
    [XmlRoot(Namespace="", ElementName = "userLink")]
    public class UserLink
    {
        
        private string _externalUserId;
        private Nullable<long> _odpUserId;
        /// <summary>
        /// The OdpUserId setter turns this on, and so does XmlSerializer when it reads an odpUserId
        /// element. While it is false, the element is left out and OdpUserId reads 0.
        /// </summary>
        private bool _odpUserIdSpecified;
        private bool _linkApproved;
        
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
        
        [XmlElement( ElementName = "odpUserId",  Namespace="")]
        [SoapElement(ElementName = "odpUserId")]
        public long OdpUserId
        {
            get {
                return this._odpUserId.GetValueOrDefault();
            }
            set {
                this._odpUserId = value;
                _odpUserIdSpecified = true;
            }
        }
        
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
        /// If the linkApproved element is missing on reading, the field stays false, which is the
        /// same as an explicit false.
        /// </summary>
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
    }
}
