/*
 * Holds the list of company records read from or written under the companiesResponse root. Unlike
 * the request items, each entry also carries a key code and an optional numeric id.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Com.Galbemex.Odp.Ws.Rest.Vud.Dto.Company
{
    [Serializable]
    [XmlType(Namespace = "com.galbemex.odp.ws.rest.vud.dto.company", TypeName = "companiesResponse")]
    [SoapType(Namespace="com.galbemex.odp.ws.rest.vud.dto.company", TypeName = "companiesResponse")]
    [XmlRoot(Namespace="com.galbemex.odp.ws.rest.vud.dto.company", ElementName="companiesResponse")]
    public class CompaniesResponse
    {
        /// <summary>
        /// Items map to repeated companies elements with no wrapping element, which matches the
        /// request's layout.
        /// </summary>
        [XmlElement(ElementName="companies", Namespace="com.galbemex.odp.ws.rest.vud.dto.company")]
        [SoapElement(ElementName="companies")]
        public List<CompanyResponse> Companies {
            get {
                return this._companies;
            }
            set {
                this._companies = value;
            }
        }
        private List<CompanyResponse> _companies;
    }
}
