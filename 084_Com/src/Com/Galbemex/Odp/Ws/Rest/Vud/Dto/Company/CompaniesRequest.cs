/*
 * Holds the list of company records that goes out under the companiesRequest root element. Each
 * item is written as a repeated companies element holding that company's name, address and contact
 * strings.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Com.Galbemex.Odp.Ws.Rest.Vud.Dto.Company
{
    [Serializable]
    [XmlType(Namespace = "com.galbemex.odp.ws.rest.vud.dto.company", TypeName = "companiesRequest")]
    [SoapType(Namespace="com.galbemex.odp.ws.rest.vud.dto.company", TypeName = "companiesRequest")]
    [XmlRoot(Namespace="com.galbemex.odp.ws.rest.vud.dto.company", ElementName="companiesRequest")]
    public class CompaniesRequest
    {
        /// <summary>
        /// A null list writes no companies elements at all.
        /// </summary>
        [XmlElement(ElementName="companies", Namespace="com.galbemex.odp.ws.rest.vud.dto.company")]
        [SoapElement(ElementName="companies")]
        public List<CompanyRequest> Companies {
            get {
                return this._companies;
            }
            set {
                this._companies = value;
            }
        }
        private List<CompanyRequest> _companies;
    }
}
