/*
 * Describes one company as returned. It has the same string fields as the request type, plus a key
 * code string and a numeric id. The id uses the XmlSerializer Specified pattern: a nullable
 * backing field holds the value, and a companion flag decides whether the id element is written
 * and records whether one was read. Assigning the id through its property raises the flag, so
 * callers only touch the flag to suppress or force the element.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Com.Galbemex.Odp.Ws.Rest.Vud.Dto.Company
{
    [Serializable]
    [XmlType(Namespace = "com.galbemex.odp.ws.rest.vud.dto.company", TypeName = "companyResponse")]
    [SoapType(Namespace="com.galbemex.odp.ws.rest.vud.dto.company", TypeName = "companyResponse")]
    [XmlRoot(Namespace="com.galbemex.odp.ws.rest.vud.dto.company", ElementName="companyResponse")]
    public class CompanyResponse
    {
        /// <summary>
        /// Present only on the response side. CompanyRequest has no key code, so copying a response
        /// into a request drops this value.
        /// </summary>
        [XmlElement(ElementName="keyCode", Namespace="com.galbemex.odp.ws.rest.vud.dto.company")]
        [SoapElement(ElementName="keyCode")]
        public string KeyCode {
            get {
                return this._keyCode;
            }
            set {
                this._keyCode = value;
            }
        }
        private string _keyCode;

        /// <summary>
        /// The fields from name through countryCode share element names with CompanyRequest, so the
        /// same element content fills either type.
        /// </summary>
        [XmlElement(ElementName="name", Namespace="com.galbemex.odp.ws.rest.vud.dto.company")]
        [SoapElement(ElementName="name")]
        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        private string _name;

        [XmlElement(ElementName="organizationNumber", Namespace="com.galbemex.odp.ws.rest.vud.dto.company")]
        [SoapElement(ElementName="organizationNumber")]
        public string OrganizationNumber {
            get {
                return this._organizationNumber;
            }
            set {
                this._organizationNumber = value;
            }
        }
        private string _organizationNumber;

        [XmlElement(ElementName="address1", Namespace="com.galbemex.odp.ws.rest.vud.dto.company")]
        [SoapElement(ElementName="address1")]
        public string Address1 {
            get {
                return this._address1;
            }
            set {
                this._address1 = value;
            }
        }
        private string _address1;

        [XmlElement(ElementName="address2", Namespace="com.galbemex.odp.ws.rest.vud.dto.company")]
        [SoapElement(ElementName="address2")]
        public string Address2 {
            get {
                return this._address2;
            }
            set {
                this._address2 = value;
            }
        }
        private string _address2;

        [XmlElement(ElementName="postalCode", Namespace="com.galbemex.odp.ws.rest.vud.dto.company")]
        [SoapElement(ElementName="postalCode")]
        public string PostalCode {
            get {
                return this._postalCode;
            }
            set {
                this._postalCode = value;
            }
        }
        private string _postalCode;

        [XmlElement(ElementName="city", Namespace="com.galbemex.odp.ws.rest.vud.dto.company")]
        [SoapElement(ElementName="city")]
        public string City {
            get {
                return this._city;
            }
            set {
                this._city = value;
            }
        }
        private string _city;

        [XmlElement(ElementName="emailAddress", Namespace="com.galbemex.odp.ws.rest.vud.dto.company")]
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

        [XmlElement(ElementName="telephone", Namespace="com.galbemex.odp.ws.rest.vud.dto.company")]
        [SoapElement(ElementName="telephone")]
        public string Telephone {
            get {
                return this._telephone;
            }
            set {
                this._telephone = value;
            }
        }
        private string _telephone;

        [XmlElement(ElementName="description", Namespace="com.galbemex.odp.ws.rest.vud.dto.company")]
        [SoapElement(ElementName="description")]
        public string Description {
            get {
                return this._description;
            }
            set {
                this._description = value;
            }
        }
        private string _description;

        [XmlElement(ElementName="countryCode", Namespace="com.galbemex.odp.ws.rest.vud.dto.company")]
        [SoapElement(ElementName="countryCode")]
        public string CountryCode {
            get {
                return this._countryCode;
            }
            set {
                this._countryCode = value;
            }
        }
        private string _countryCode;

        /// <summary>
        /// Reads as 0 when no id was ever set or read. A stored 0 therefore looks the same as a
        /// missing id unless IdSpecified is checked.
        /// </summary>
        [XmlElement(ElementName="id", Namespace="com.galbemex.odp.ws.rest.vud.dto.company")]
        [SoapElement(ElementName="id")]
        public Int64 Id {
            get {
                return this._id.GetValueOrDefault();
            }
            set {
                this._id = value;
                // Raising the flag here means that assigning any value, 0 included, causes the id
                // element to be written.
                this._idSpecified = true;
            }
        }
        /// <summary>
        /// Nullable so that "never set" stays distinct from 0 inside the object, even though the
        /// getter hides that difference.
        /// </summary>
        private Nullable<Int64> _id;

        /// <summary>
        /// XmlSerializer pairs a public bool named after a member plus "Specified" with that
        /// member. When the flag is false, the id element is omitted on writing, and reading an id
        /// element sets the flag to true. XmlIgnore keeps the flag itself out of the XML, and
        /// EditorBrowsable hides it from IntelliSense.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool IdSpecified {
            get {
                return this._idSpecified;
            }
            set {
                // Clearing the flag hides the id from the output but keeps the stored value, so Id
                // still returns it. Forcing the flag true with no value stored writes 0.
                this._idSpecified = value;
            }
        }
        private bool _idSpecified;
    }
}
