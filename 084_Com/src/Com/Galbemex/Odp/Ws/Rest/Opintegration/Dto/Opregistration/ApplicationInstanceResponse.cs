/*
 * Holds an application instance's name and ApplicationType for the XML and SOAP serializers, under
 * an applicationInstanceResponse root with an empty namespace.
 */
using System;
using System.Xml.Serialization;

namespace Com.Galbemex.Odp.Ws.Rest.Opintegration.Dto.Opregistration
{
    /// <summary>
    /// The XmlType, SoapType and XmlRoot attributes give the same name,
    /// applicationInstanceResponse, so both serializers read and write one element name.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(Namespace = "", TypeName = "applicationInstanceResponse")]
    [System.Xml.Serialization.SoapType(TypeName = "applicationInstanceResponse")]
    [XmlRootAttribute("applicationInstanceResponse", Namespace = "")]
    public class ApplicationInstanceResponse
    {
        /// <summary>
        /// This stays null until it is set, and XmlSerializer leaves out a null string element when
        /// it writes.
        /// </summary>
        private string _applicationInstanceName;

        private ApplicationType _applicationType;

        /// <summary>
        /// The empty Namespace makes the child element unqualified, matching the root.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "applicationInstanceName", Namespace = "")]
        [System.Xml.Serialization.SoapElementAttribute(ElementName = "applicationInstanceName")]
        public string ApplicationInstanceName
        {
            get
            {
                return this._applicationInstanceName;
            }
            set
            {
                this._applicationInstanceName = value;
            }
        }

        /// <summary>
        /// No check is made here, so any value passes through as given.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "applicationType", Namespace = "")]
        [System.Xml.Serialization.SoapElementAttribute(ElementName = "applicationType")]
        public ApplicationType ApplicationType
        {
            get
            {
                return this._applicationType;
            }
            set
            {
                this._applicationType = value;
            }
        }
    }
}
