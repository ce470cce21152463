/*
 * Describes one user to send in the user namespace, with a language code, name parts, mobile
 * number and email address, all as strings. It carries no id; only UserResponse has one.
 */
using System;
using System.Xml.Serialization;

namespace Com.Galbemex.Odp.Ws.Rest.Vud.Dto.User
{
    [Serializable]
    [XmlType(Namespace = "com.galbemex.odp.ws.rest.vud.dto.user", TypeName = "userRequest")]
    [SoapType(Namespace="com.galbemex.odp.ws.rest.vud.dto.user", TypeName = "userRequest")]
    [XmlRoot(Namespace="com.galbemex.odp.ws.rest.vud.dto.user", ElementName="userRequest")]
    public class UserRequest
    {
        /// <summary>
        /// Only the request carries a language code. UserResponse has no matching element, so this
        /// value has no field to land in on the response side.
        /// </summary>
        [XmlElement(ElementName="languageCode", Namespace="com.galbemex.odp.ws.rest.vud.dto.user")]
        [SoapElement(ElementName="languageCode")]
        public string LanguageCode {
            get {
                return this._languageCode;
            }
            set {
                this._languageCode = value;
            }
        }
        private string _languageCode;

        /// <summary>
        /// The two name fields are independent; a null in either one just drops that element.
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

        /// <summary>
        /// Free text with no format check, so spacing or a leading plus sign passes through
        /// unchanged.
        /// </summary>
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
        /// Not validated here. The same element name is used on the response side.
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
