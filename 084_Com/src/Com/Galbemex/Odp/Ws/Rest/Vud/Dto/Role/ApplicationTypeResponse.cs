/*
 * Describes one application type as returned in the role namespace. It has a numeric id that uses
 * the same optional-element pattern as the company and user responses, plus four descriptive
 * strings.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Com.Galbemex.Odp.Ws.Rest.Vud.Dto.Role
{
    [Serializable]
    [XmlType(Namespace = "com.galbemex.odp.ws.rest.vud.dto.role", TypeName = "applicationTypeResponse")]
    [SoapType(Namespace="com.galbemex.odp.ws.rest.vud.dto.role", TypeName = "applicationTypeResponse")]
    [XmlRoot(Namespace="com.galbemex.odp.ws.rest.vud.dto.role", ElementName="applicationTypeResponse")]
    public class ApplicationTypeResponse
    {
        /// <summary>
        /// The getter falls back to 0, so an unread id and an id of 0 look the same; check
        /// IdSpecified to tell them apart.
        /// </summary>
        [XmlElement(ElementName="id", Namespace="com.galbemex.odp.ws.rest.vud.dto.role")]
        [SoapElement(ElementName="id")]
        public Int64 Id {
            get {
                return this._id.GetValueOrDefault();
            }
            set {
                this._id = value;
                // Any assignment, 0 included, marks the id for output.
                this._idSpecified = true;
            }
        }
        private Nullable<Int64> _id;

        /// <summary>
        /// Not part of the XML itself. XmlSerializer consults it to decide whether to emit the id
        /// element, and sets it when an id element is read.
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

        [XmlElement(ElementName="name", Namespace="com.galbemex.odp.ws.rest.vud.dto.role")]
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

        /// <summary>
        /// Kept separate from name, and nothing here derives one from the other, so either may be
        /// null on its own.
        /// </summary>
        [XmlElement(ElementName="displayName", Namespace="com.galbemex.odp.ws.rest.vud.dto.role")]
        [SoapElement(ElementName="displayName")]
        public string DisplayName {
            get {
                return this._displayName;
            }
            set {
                this._displayName = value;
            }
        }
        private string _displayName;

        /// <summary>
        /// Stored as given; this class does not enforce uniqueness, format or immutability.
        /// </summary>
        [XmlElement(ElementName="invariantKey", Namespace="com.galbemex.odp.ws.rest.vud.dto.role")]
        [SoapElement(ElementName="invariantKey")]
        public string InvariantKey {
            get {
                return this._invariantKey;
            }
            set {
                this._invariantKey = value;
            }
        }
        private string _invariantKey;

        /// <summary>
        /// The category arrives as a plain name string, not as a nested object.
        /// </summary>
        [XmlElement(ElementName="applicationTypeCategoryName", Namespace="com.galbemex.odp.ws.rest.vud.dto.role")]
        [SoapElement(ElementName="applicationTypeCategoryName")]
        public string ApplicationTypeCategoryName {
            get {
                return this._applicationTypeCategoryName;
            }
            set {
                this._applicationTypeCategoryName = value;
            }
        }
        private string _applicationTypeCategoryName;
    }
}
