/*
 * Wraps a list of CompanyRole entries so the XML and SOAP serializers can read and write them
 * under a roles root with an empty namespace.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Xml;
using System.Net.Http;
using System.Xml.Serialization;
using System.Security.Cryptography.X509Certificates;
using System.Collections.Generic;

namespace Com.Galbemex.Odp.Ws.Rest.Opintegration.Dto.Roles
{
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(Namespace = "", TypeName = "roles")]
    [System.Xml.Serialization.SoapType(TypeName = "roles")]
    [XmlRootAttribute("roles", Namespace = "")]
    public class Roles
    {
        /// <summary>
        /// This is null until a list is assigned, so callers must set one before they add roles.
        /// </summary>
        private List<CompanyRole> _listOfRoles;

        /// <summary>
        /// XmlElement on a List, with no XmlArray, writes each CompanyRole as its own listOfRoles
        /// element directly under roles, with no wrapper element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "listOfRoles", Namespace = "")]
        [System.Xml.Serialization.SoapElementAttribute(ElementName = "listOfRoles")]
        public List<CompanyRole> ListOfRoles
        {
            get
            {
                return this._listOfRoles;
            }
            set
            {
                this._listOfRoles = value;
            }
        }
    }
}
