/*
 * Pairs one external id with two lists of role strings. XmlSerializer writes them under an
 * unqualified userRoles root as an externalId element followed by repeated addRoles and
 * removeRoles elements. Nothing here stops the same role from appearing in both lists, or twice in
 * one list.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace Com.Galbemex.Odp.Ws.Rest.Opintegration.Dto.Roles
{
    [Serializable]
    [XmlType(Namespace = "", TypeName = "userRoles")]
    [SoapType(TypeName = "userRoles")]
    [XmlRoot(Namespace="", ElementName = "userRoles")]
    public class UserRoles
    {
        
        private string _externalId;
        private List<string> _addRoles;
        private List<string> _removeRoles;
        
        [XmlElement( ElementName = "externalId",  Namespace="")]
        [SoapElement(ElementName = "externalId")]
        public string ExternalId
        {
            get {
                return this._externalId;
            }
            set {
                this._externalId = value;
            }
        }
        
        /// <summary>
        /// Each string becomes its own addRoles element, so a list holding a and b writes two
        /// sibling addRoles elements containing a and b. A null list and an empty list both write
        /// nothing.
        /// </summary>
        [XmlElement( ElementName = "addRoles",  Namespace="")]
        [SoapElement(ElementName = "addRoles")]
        public List<string> AddRoles
        {
            get {
                return this._addRoles;
            }
            set {
                this._addRoles = value;
            }
        }
        
        [XmlElement( ElementName = "removeRoles",  Namespace="")]
        [SoapElement(ElementName = "removeRoles")]
        public List<string> RemoveRoles
        {
            get {
                return this._removeRoles;
            }
            set {
                this._removeRoles = value;
            }
        }
    }
}
