/*
 * Holds three strings that XmlSerializer writes as applicationTypeInvariantKey, releaseVersion and
 * name children of an unqualified applicationInstanceAsset root, and reads back by the same names.
 * Each setter passes its value straight to the field, with no checks.
 */
using System;
using System.Xml.Serialization;
namespace Com.Galbemex.Odp.Ws.Rest.Opintegration.Dto.Opregistration
{
    [Serializable]
    [XmlType(Namespace = "", TypeName = "applicationInstanceAsset")]
    [SoapType(TypeName = "applicationInstanceAsset")]
    [XmlRoot(Namespace="", ElementName = "applicationInstanceAsset")]
    public class ApplicationInstanceAsset
    {
        
        /// <summary>
        /// The backing fields start null. A property that is still null on output produces no
        /// element, so a reader of the XML sees it as absent rather than empty.
        /// </summary>
        private string _applicationTypeInvariantKey;
        private string _releaseVersion;
        private string _name;

        [XmlElement( ElementName = "applicationTypeInvariantKey",  Namespace="")]
        [SoapElement(ElementName = "applicationTypeInvariantKey")]
        public string ApplicationTypeInvariantKey
        {
            get {
                return this._applicationTypeInvariantKey;
            }
            set {
                this._applicationTypeInvariantKey = value;
            }
        }

        /// <summary>
        /// The value is kept as a string, so nothing here parses or orders versions, and the text
        /// goes out exactly as it was set.
        /// </summary>
        [XmlElement( ElementName = "releaseVersion",  Namespace="")]
        [SoapElement(ElementName = "releaseVersion")]
        public string ReleaseVersion
        {
            get {
                return this._releaseVersion;
            }
            set {
                this._releaseVersion = value;
            }
        }
        
        [XmlElement( ElementName = "name",  Namespace="")]
        [SoapElement(ElementName = "name")]
        public string Name
        {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
    }
}
