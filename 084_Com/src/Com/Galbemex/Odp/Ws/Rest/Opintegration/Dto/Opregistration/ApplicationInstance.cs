/*
 * Maps one string to and from XML through XmlSerializer: an unqualified applicationInstance root
 * element that holds a single applicationReleaseName child. The Soap attributes take effect only
 * when the type is mapped through SOAP-encoded reflection, not for plain XML.
 */
using System;
using System.Xml.Serialization;
namespace Com.Galbemex.Odp.Ws.Rest.Opintegration.Dto.Opregistration
{
    [Serializable]
    [XmlType(Namespace = "", TypeName = "applicationInstance")]
    [SoapType(TypeName = "applicationInstance")]
    [XmlRoot(Namespace="", ElementName = "applicationInstance")]
    public class ApplicationInstance
    {
        
        private string _applicationReleaseName;
        
        /// <summary>
        /// A null value writes no applicationReleaseName element at all.
        /// </summary>
        [XmlElement( ElementName = "applicationReleaseName",  Namespace="")]
        [SoapElement(ElementName = "applicationReleaseName")]
        public string ApplicationReleaseName
        {
            get {
                return this._applicationReleaseName;
            }
            set {
                this._applicationReleaseName = value;
            }
        }
    }
}
