/*
 * Describes one user as returned: the name, mobile and email strings shared with UserRequest, plus
 * an optional numeric id. The id follows the XmlSerializer Specified pattern, where a hidden flag
 * controls whether the id element appears; the flag is raised when an id is read or assigned.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Com.Galbemex.Odp.Ws.Rest.Vud.Dto.User
{
    [Serializable]
    [XmlType(Namespace = "com.galbemex.odp.ws.rest.vud.dto.user", TypeName = "userResponse")]
    [SoapType(Namespace="com.galbemex.odp.ws.rest.vud.dto.user", TypeName = "userResponse")]
    [XmlRoot(Namespace="com.galbemex.odp.ws.rest.vud.dto.user", ElementName="userResponse")]
    public class UserResponse
    {
        /// <summary>
        /// Returns 0 when no id is stored; use IdSpecified to tell an absent id from a real 0.
        /// </summary>
        [XmlElement(ElementName="id", Namespace="com.galbemex.odp.ws.rest.vud.dto.user")]
        [SoapElement(ElementName="id")]
        public Int64 Id {
            get {
                return this._id.GetValueOrDefault();
            }
            set {
                this._id = value;
                // Raised on every assignment, so re-serializing an object that was read with an id
                // keeps its id element.
                this._idSpecified = true;
            }
        }
        private Nullable<Int64> _id;

        /// <summary>
        /// Neither XML nor SOAP mapping treats this flag as data. Setting it to false hides the id
        /// on output while the stored value remains.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool IdSpecified {
            get {
                return this._idSpecified;
            }
            set {
                this._idSpecified = value;
            }
        }
        private bool _idSpecified;

        /// <summary>
        /// This type has no language code element, so XmlSerializer skips any languageCode element
        /// in incoming XML.
        /// </summary>
        [XmlElement(ElementName="firstName", Namespace="com.galbemex.odp.ws.rest.vud.dto.user")]
        [SoapElement(ElementName="firstName")]
        public string FirstName {
            get {
                return this._firstName;
            }
            set {
                this._firstName = value;
            }
        }
        private string _firstName;

        [XmlElement(ElementName="lastName", Namespace="com.galbemex.odp.ws.rest.vud.dto.user")]
        [SoapElement(ElementName="lastName")]
        public string LastName {
            get {
                return this._lastName;
            }
            set {
                this._lastName = value;
            }
        }
        private string _lastName;

        [XmlElement(ElementName="mobileNumber", Namespace="com.galbemex.odp.ws.rest.vud.dto.user")]
        [SoapElement(ElementName="mobileNumber")]
        public string MobileNumber {
            get {
                return this._mobileNumber;
            }
            set {
                this._mobileNumber = value;
            }
        }
        private string _mobileNumber;

        /// <summary>
        /// Shares its element name with UserRequest, so the same string maps across both types.
        /// </summary>
        [XmlElement(ElementName="emailAddress", Namespace="com.galbemex.odp.ws.rest.vud.dto.user")]
        [SoapElement(ElementName="emailAddress")]
        public string EmailAddress {
            get {
                return this._emailAddress;
            }
            set {
                this._emailAddress = value;
            }
        }
        private string _emailAddress;
    }
}
