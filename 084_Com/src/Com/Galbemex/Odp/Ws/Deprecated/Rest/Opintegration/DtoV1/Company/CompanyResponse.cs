/*
 * Defines the XML and SOAP shapes of a batch reply about companies. CompaniesResponse wraps a list
 * of CompanyResponse entries, and each entry pairs the caller's external id with created and
 * updated flags, an optional numeric id and a Status. Every element name is set explicitly with an
 * empty namespace, so the wire names stay lower camel case and unqualified whatever the C# names
 * become. The optional id follows the XmlSerializer Specified convention, where a companion bool
 * decides whether the element is written.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Com.Galbemex.Odp.Ws.Deprecated.Rest.Opintegration.DtoV1.Company
{
    [XmlType(TypeName = "companiesResponse", Namespace = "")]
    [SoapType(TypeName = "companiesResponse")]
    [XmlRoot(ElementName = "companiesResponse", Namespace = "")]
    [Serializable]
    public class CompaniesResponse
    {
        private List<CompanyResponse> _responses;

        /// <summary>
        /// Because XmlElement sits on a list, each entry is written as a sibling element named
        /// responses with no wrapping element. A null or empty list writes none.
        /// </summary>
        [XmlElement(ElementName = "responses", Namespace = "")]
        [SoapElement(ElementName = "responses")]
        public List<CompanyResponse> Responses
        {
            get { return _responses; }
            set
            {
                _responses = value;
            }
        }
    }

    [XmlType(TypeName = "companyResponse", Namespace = "")]
    [SoapType(TypeName = "companyResponse")]
    [XmlRoot(ElementName = "companyResponse", Namespace = "")]    
    [Serializable]
    public class CompanyResponse
    {
        private string _externalId;
        private bool _odpCompanyCreated;
        private bool _odpCompanyUpdated;
        /// <summary>
        /// Held as nullable so that an id never assigned can be told apart in storage, yet the
        /// public property reads it back as 0 through GetValueOrDefault.
        /// </summary>
        private Nullable<long> _odpCompanyId;
        private bool _odpCompanyIdSpecified;
        
        private Status _status;

        [XmlElement(ElementName = "externalId", Namespace = "")]
        [SoapElement(ElementName = "externalId")]
        public string ExternalId
        {
            get { return _externalId; }
            set
            {
                _externalId = value;
            }
        }

        [XmlElement(ElementName = "odpCompanyCreated", Namespace = "")]
        [SoapElement(ElementName = "odpCompanyCreated")]
        public bool OdpCompanyCreated
        {
            get { return _odpCompanyCreated; }
            set
            {
                _odpCompanyCreated = value;
            }
        }

        [XmlElement(ElementName = "odpCompanyUpdated", Namespace = "")]
        [SoapElement(ElementName = "odpCompanyUpdated")]
        public bool OdpCompanyUpdated
        {
            get { return _odpCompanyUpdated; }
            set
            {
                _odpCompanyUpdated = value;
            }
        }

        [XmlElement(ElementName = "odpCompanyId", Namespace = "")]
        [SoapElement(ElementName = "odpCompanyId")]
        public long OdpCompanyId
        {
            get { return _odpCompanyId.GetValueOrDefault(); }
            set
            {
                // Assigning the id also marks it as present, so deserializing an odpCompanyId
                // element, or setting it in code, causes it to be written out again. Clearing
                // OdpCompanyIdSpecified afterwards leaves the number stored and only stops it
                // being written.
                _odpCompanyId = value;
                _odpCompanyIdSpecified = true;
            }
        }

        [XmlIgnore(), SoapIgnore(), EditorBrowsable(EditorBrowsableState.Never)]
        public bool OdpCompanyIdSpecified
        {
            get { return _odpCompanyIdSpecified; }
            set
            {
                _odpCompanyIdSpecified = value;
            }
        }
        
        [XmlElement(ElementName = "status", Namespace = "")]
        [SoapElement(ElementName = "status")]
        public Status Status
        {
            get { return _status; }
            set
            {
                _status = value;
            }
        }
    }
}
