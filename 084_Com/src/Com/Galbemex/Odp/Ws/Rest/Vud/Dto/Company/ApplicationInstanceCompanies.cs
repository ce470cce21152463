/*
 * Wraps a list of integration-company entries so XmlSerializer can read or write them as one
 * applicationInstanceCompanies document. Each list item is one entry carrying an application
 * instance and an external id.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Com.Galbemex.Odp.Ws.Rest.Vud.Dto.Company
{
    [Serializable]
    [XmlType(Namespace = "com.galbemex.odp.ws.rest.vud.dto.company", TypeName = "applicationInstanceCompanies")]
    [SoapType(Namespace="com.galbemex.odp.ws.rest.vud.dto.company", TypeName = "applicationInstanceCompanies")]
    [XmlRoot(Namespace="com.galbemex.odp.ws.rest.vud.dto.company", ElementName="applicationInstanceCompanies")]
    public class ApplicationInstanceCompanies
    {
        /// <summary>
        /// Because XmlElement is placed on a list, each item is written as its own repeated
        /// integrationCompanies element, with no wrapper element around them.
        /// </summary>
        [XmlElement(ElementName="integrationCompanies", Namespace="com.galbemex.odp.ws.rest.vud.dto.company")]
        [SoapElement(ElementName="integrationCompanies")]
        public List<ApplicationInstanceCompany> IntegrationCompanies {
            get {
                return this._integrationCompanies;
            }
            set {
                this._integrationCompanies = value;
            }
        }
        private List<ApplicationInstanceCompany> _integrationCompanies;
    }
}
