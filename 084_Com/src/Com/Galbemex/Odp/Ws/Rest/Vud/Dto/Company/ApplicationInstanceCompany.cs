/*
 * Pairs one application instance with an external id string to form a single entry of the
 * integration-company list. XmlSerializer maps both members to elements in the company namespace.
 */
using System;
using System.Xml.Serialization;

namespace Com.Galbemex.Odp.Ws.Rest.Vud.Dto.Company
{
    [Serializable]
    [XmlType(Namespace = "com.galbemex.odp.ws.rest.vud.dto.company", TypeName = "applicationInstanceCompany")]
    [SoapType(Namespace="com.galbemex.odp.ws.rest.vud.dto.company", TypeName = "applicationInstanceCompany")]
    [XmlRoot(Namespace="com.galbemex.odp.ws.rest.vud.dto.company", ElementName="applicationInstanceCompany")]
    public class ApplicationInstanceCompany
    {
        /// <summary>
        /// The nested instance is written as a child element whose content is the instance's own
        /// name element. A null reference leaves the whole element out.
        /// </summary>
        [XmlElement(ElementName="applicationInstance", Namespace="com.galbemex.odp.ws.rest.vud.dto.company")]
        [SoapElement(ElementName="applicationInstance")]
        public ApplicationInstance ApplicationInstance {
            get {
                return this._applicationInstance;
            }
            set {
                this._applicationInstance = value;
            }
        }
        private ApplicationInstance _applicationInstance;

        /// <summary>
        /// Kept as a string, so whatever text arrives is stored exactly as given.
        /// </summary>
        [XmlElement(ElementName="externalId", Namespace="com.galbemex.odp.ws.rest.vud.dto.company")]
        [SoapElement(ElementName="externalId")]
        public string ExternalId {
            get {
                return this._externalId;
            }
            set {
                this._externalId = value;
            }
        }
        private string _externalId;
    }
}
