/*
 * Carries one name string as an XML element in the company namespace, and sits inside each
 * integration-company entry as that entry's applicationInstance element.
 */
using System;
using System.Xml.Serialization;

namespace Com.Galbemex.Odp.Ws.Rest.Vud.Dto.Company
{
    [Serializable]
    [XmlType(Namespace = "com.galbemex.odp.ws.rest.vud.dto.company", TypeName = "applicationInstance")]
    [SoapType(Namespace="com.galbemex.odp.ws.rest.vud.dto.company", TypeName = "applicationInstance")]
    [XmlRoot(Namespace="com.galbemex.odp.ws.rest.vud.dto.company", ElementName="applicationInstance")]
    public class ApplicationInstance
    {
        /// <summary>
        /// A null name leaves the name element out of the XML output.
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
    }
}
