/*
 * Data carriers for user groups, mapped to XML and SOAP elements in no namespace. UserGroupsInfo
 * holds a list of UserGroupInfo, and each of those pairs a UserGroup of two strings with a
 * UsersLink under a users element. UserGroupId stands apart: it carries a numeric id whose element
 * is written only while its presence flag is set.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using Com.Galbemex.Odp.Ws.Rest.Opintegration.Dto.User;

namespace Com.Galbemex.Odp.Ws.Rest.Opintegration.Dto.Usergroup {
    
    
    /// <summary>
    /// Name and externalId are independent strings. Nothing requires either one, and a null one is
    /// omitted from the output.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", ElementName="userGroup")]
    [System.Xml.Serialization.SoapType(TypeName="userGroup")]
    [System.Xml.Serialization.XmlType(TypeName="userGroup",Namespace="")]
    [System.SerializableAttribute()]
    public class UserGroup {
        
        private string _name;
        private string _externalId;
        [System.Xml.Serialization.XmlElementAttribute(ElementName="name", Namespace="")]
        [System.Xml.Serialization.SoapElement(ElementName="name")]
        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(ElementName="externalId", Namespace="")]
        [System.Xml.Serialization.SoapElement(ElementName="externalId")]
        public string ExternalId {
            get {
                return this._externalId;
            }
            set {
                this._externalId = value;
            }
        }
        
        
    }
    
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", ElementName="userGroupId")]
    [System.Xml.Serialization.SoapType(TypeName="userGroupId")]
    [System.Xml.Serialization.XmlType(TypeName="userGroupId",Namespace="")]
    [System.SerializableAttribute()]
    public class UserGroupId {
        
        /// <summary>
        /// The nullable field keeps an unset id apart from a real value, while the flag is what the
        /// serializer consults.
        /// </summary>
        private System.Nullable<long> _id;
        private bool _idSpecified;
        /// <summary>
        /// Returns 0 until an id is assigned, and the setter stores the id and raises the flag.
        /// Example: a new UserGroupId serializes with no id element, and after Id = 7 it writes id
        /// with 7.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="id", Namespace="")]
        [System.Xml.Serialization.SoapElement(ElementName="id")]
        public long Id {
            get {
                return this._id.GetValueOrDefault();
            }
            set {
                this._id = new System.Nullable<long>(value);
                this._idSpecified = true;
            }
        }
        /// <summary>
        /// XmlSerializer reads this by naming convention and sets it true when an id element is
        /// read. Clearing it suppresses the element but leaves the stored id, which Id still
        /// returns.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool IdSpecified {
            get {
                return _idSpecified;
            }
            set {
                _idSpecified = value;
            }
        }
        
        
    }
    
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", ElementName="userGroupInfo")]
    [System.Xml.Serialization.SoapType(TypeName="userGroupInfo")]
    [System.Xml.Serialization.XmlType(TypeName="userGroupInfo",Namespace="")]
    [System.SerializableAttribute()]
    public class UserGroupInfo {
        
        private UserGroup _userGroup;
        private UsersLink _users;
        [System.Xml.Serialization.XmlElementAttribute(ElementName="userGroup", Namespace="")]
        [System.Xml.Serialization.SoapElement(ElementName="userGroup")]
        public UserGroup UserGroup {
            get {
                return this._userGroup;
            }
            set {
                this._userGroup = value;
            }
        }
        /// <summary>
        /// The users element holds whatever UsersLink serializes to, and a null link is left out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="users", Namespace="")]
        [System.Xml.Serialization.SoapElement(ElementName="users")]
        public UsersLink Users {
            get {
                return this._users;
            }
            set {
                this._users = value;
            }
        }
    }
    
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", ElementName="userGroupsInfo")]
    [System.Xml.Serialization.SoapType(TypeName="userGroupsInfo")]
    [System.Xml.Serialization.XmlType(TypeName="userGroupsInfo",Namespace="")]
    [System.SerializableAttribute()]
    public class UserGroupsInfo {
        
        private List<UserGroupInfo> _groups;
        /// <summary>
        /// Each UserGroupInfo becomes a separate groups element under userGroupsInfo, in list order
        /// and with no wrapper. A null or empty list writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="groups", Namespace="")]
        [System.Xml.Serialization.SoapElement(ElementName="groups")]
        public List<UserGroupInfo> Groups {
            get {
                return this._groups;
            }
            set {
                this._groups = value;
            }
        }
    }
    
    
}
