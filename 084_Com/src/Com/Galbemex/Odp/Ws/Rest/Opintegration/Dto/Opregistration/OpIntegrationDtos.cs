/*
 * Defines plain data-transfer classes that the .NET XmlSerializer maps to and from unqualified XML
 * elements, with matching SOAP-encoded names. They span four namespaces, covering registration,
 * company groups, companies and on-premise licensing. Each class is a set of public properties
 * over private fields with no validation or logic, so whatever a caller assigns is written
 * unchanged. Optional long identifiers pair a nullable field with an ignored Specified flag that
 * the serializer reads to decide whether to write the element, and assigning the id turns that
 * flag on. List properties carry XmlElement, so their items appear as repeated sibling elements
 * with no wrapper. Several classes nest others, including types from sibling Dto namespaces that
 * are reached relative to the enclosing Opintegration namespace.
 */
namespace Com.Galbemex.Odp.Ws.Rest.Opintegration.Dto.Opregistration
{
    /// <summary>
    /// Maps to a root &lt;queue&gt; element holding one optional &lt;name&gt;. Serializable lets
    /// field-based serializers copy the private field, XmlType and XmlRoot fix the XML names with
    /// an empty namespace, and SoapType gives the same name under SOAP-encoded mapping.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "", TypeName = "queue")]
    [System.Xml.Serialization.SoapType(TypeName = "queue")]
    [System.Xml.Serialization.XmlRoot(Namespace = "", ElementName = "queue")]
    public class Queue
    {
        /// <summary>
        /// Stays null until assigned. XmlSerializer leaves a null string element out entirely
        /// rather than writing an empty &lt;name/&gt;, because the element is not marked nullable.
        /// </summary>
        private string _name;

        [System.Xml.Serialization.XmlElement(ElementName = "name", Namespace = "")]
        [System.Xml.Serialization.SoapElement(ElementName = "name")]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }
    }

    /// <summary>
    /// Wraps a list of Queue objects. Because the list carries XmlElement, each Queue is written
    /// directly as an &lt;elements&gt; child, e.g. two queues named a and b become
    /// &lt;queues&gt;&lt;elements&gt;&lt;name&gt;a&lt;/name&gt;&lt;/elements&gt;&lt;elements&gt;&lt;name&gt;b&lt;/name&gt;&lt;/elements&gt;&lt;/queues&gt;.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "", TypeName = "queues")]
    [System.Xml.Serialization.SoapType(TypeName = "queues")]
    [System.Xml.Serialization.XmlRoot(Namespace = "", ElementName = "queues")]
    public class Queues
    {
        /// <summary>
        /// Null by default. A null or empty list writes no &lt;elements&gt; children, so both cases
        /// serialize to a bare &lt;queues/&gt;.
        /// </summary>
        private System.Collections.Generic.List<Queue> _elements;

        /// <summary>
        /// ElementName here names each item, not a container. Renaming it changes the tag of every
        /// Queue in the output and breaks reading documents that use the old name.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "elements", Namespace = "")]
        [System.Xml.Serialization.SoapElement(ElementName = "elements")]
        public System.Collections.Generic.List<Queue> Elements
        {
            get
            {
                return this._elements;
            }
            set
            {
                this._elements = value;
            }
        }
    }

    /// <summary>
    /// Describes one service with four independent strings. None is required or checked, and Uri is
    /// kept as a string, so no URI parsing or format check happens on either side.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "", TypeName = "service")]
    [System.Xml.Serialization.SoapType(TypeName = "service")]
    [System.Xml.Serialization.XmlRoot(Namespace = "", ElementName = "service")]
    public class Service
    {
        /// <summary>
        /// All four fields start null, and each null one is omitted from the XML, so a fresh
        /// Service serializes to an empty &lt;service/&gt;.
        /// </summary>
        private string _typeName;
        private string _releaseVersion;
        private string _instanceName;
        private string _uri;

        [System.Xml.Serialization.XmlElement(ElementName = "typeName", Namespace = "")]
        [System.Xml.Serialization.SoapElement(ElementName = "typeName")]
        public string TypeName
        {
            get
            {
                return this._typeName;
            }
            set
            {
                this._typeName = value;
            }
        }

        [System.Xml.Serialization.XmlElement(ElementName = "releaseVersion", Namespace = "")]
        [System.Xml.Serialization.SoapElement(ElementName = "releaseVersion")]
        public string ReleaseVersion
        {
            get
            {
                return this._releaseVersion;
            }
            set
            {
                this._releaseVersion = value;
            }
        }

        [System.Xml.Serialization.XmlElement(ElementName = "instanceName", Namespace = "")]
        [System.Xml.Serialization.SoapElement(ElementName = "instanceName")]
        public string InstanceName
        {
            get
            {
                return this._instanceName;
            }
            set
            {
                this._instanceName = value;
            }
        }

        /// <summary>
        /// Stored verbatim. A malformed or relative address deserializes without error because
        /// nothing here parses it.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "uri", Namespace = "")]
        [System.Xml.Serialization.SoapElement(ElementName = "uri")]
        public string Uri
        {
            get
            {
                return this._uri;
            }
            set
            {
                this._uri = value;
            }
        }
    }

    /// <summary>
    /// Carries an optional numeric id. The id field and the IdSpecified flag together decide
    /// whether &lt;id&gt; is written at all, so absence and a value of 0 can be told apart through
    /// the flag.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "", TypeName = "serviceId")]
    [System.Xml.Serialization.SoapType(TypeName = "serviceId")]
    [System.Xml.Serialization.XmlRoot(Namespace = "", ElementName = "serviceId")]
    public class ServiceId
    {
        /// <summary>
        /// Null means no value has been assigned in this instance. The public property hides this
        /// behind a plain long.
        /// </summary>
        private System.Nullable<long> _id;
        /// <summary>
        /// Read by XmlSerializer through the naming convention Id plus Specified. When false, the
        /// &lt;id&gt; element is skipped during serialization.
        /// </summary>
        private bool _idSpecified;

        [System.Xml.Serialization.XmlElement(ElementName = "id", Namespace = "")]
        [System.Xml.Serialization.SoapElement(ElementName = "id")]
        public long Id
        {
            get
            {
                // Returns 0 when nothing was ever assigned, so callers must read IdSpecified to
                // know whether 0 is real or absent.
                return this._id.GetValueOrDefault();
            }
            set
            {
                // Every assignment, including 0, stores a value and then marks it specified. For
                // example, Id = 0 produces <id>0</id> instead of omitting the element.
                this._id = new System.Nullable<long>(value);
                this.IdSpecified = true;
            }
        }
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the flag itself out of the output. EditorBrowsable hides
        /// it from IntelliSense, but it must stay public for the serializer to find it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Xml.Serialization.SoapIgnore]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool IdSpecified
        {
            get
            {
                return this._idSpecified;
            }
            // Setting false suppresses output without clearing _id. After Id = 5 and then
            // IdSpecified = false, no <id> is written, yet Id still returns 5.
            set
            {
                this._idSpecified = value;
            }
        }
    }

    /// <summary>
    /// Pairs an optional numeric tunnel id with an optional opgId string. It uses the same
    /// Specified scheme as ServiceId, but under the name IdTunnelSpecified.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "", TypeName = "tunnelDto")]
    [System.Xml.Serialization.SoapType(TypeName = "tunnelDto")]
    [System.Xml.Serialization.XmlRoot(Namespace = "", ElementName = "tunnelDto")]
    public class TunnelDto
    {
        /// <summary>
        /// Null until IdTunnel is assigned. The getter then reports 0.
        /// </summary>
        private System.Nullable<long> _idTunnel;
        private bool _idTunnelSpecified;
        private string _opgId;

        [System.Xml.Serialization.XmlElement(ElementName = "idTunnel", Namespace = "")]
        [System.Xml.Serialization.SoapElement(ElementName = "idTunnel")]
        public long IdTunnel
        {
            get
            {
                // Yields 0 for an unset id, so check IdTunnelSpecified before treating 0 as a real
                // tunnel id.
                return this._idTunnel.GetValueOrDefault();
            }
            set
            {
                // Assigning the value and raising the flag happen together. This keeps a newly set
                // id from being silently dropped on serialization.
                this._idTunnel = new System.Nullable<long>(value);
                this.IdTunnelSpecified = true;
            }
        }
        /// <summary>
        /// The serializer pairs this flag with IdTunnel by name, so renaming either property
        /// without the other breaks the omit-when-unset behaviour.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Xml.Serialization.SoapIgnore]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool IdTunnelSpecified
        {
            get
            {
                return this._idTunnelSpecified;
            }
            set
            {
                this._idTunnelSpecified = value;
            }
        }

        /// <summary>
        /// An independent string that is omitted when null. It has no link to the Specified flag
        /// above.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "opgId", Namespace = "")]
        [System.Xml.Serialization.SoapElement(ElementName = "opgId")]
        public string OpgId
        {
            get
            {
                return this._opgId;
            }
            set
            {
                this._opgId = value;
            }
        }
    }
}

namespace Com.Galbemex.Odp.Ws.Rest.Opintegration.Dto.Companygroup
{
    /// <summary>
    /// Identifies a company group by a display name and an external id, both optional strings. It
    /// is nested inside CompanyGroupAndRoles and CompanyGroupInfo.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "", TypeName = "companyGroup")]
    [System.Xml.Serialization.SoapType(TypeName = "companyGroup")]
    [System.Xml.Serialization.XmlRoot(Namespace = "", ElementName = "companyGroup")]
    public class CompanyGroup
    {
        private string _name;
        /// <summary>
        /// Null by default and then left out of the XML. Nothing here enforces uniqueness or
        /// format.
        /// </summary>
        private string _externalId;

        [System.Xml.Serialization.XmlElement(ElementName = "name", Namespace = "")]
        [System.Xml.Serialization.SoapElement(ElementName = "name")]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        [System.Xml.Serialization.XmlElement(ElementName = "externalId", Namespace = "")]
        [System.Xml.Serialization.SoapElement(ElementName = "externalId")]
        public string ExternalId
        {
            get
            {
                return this._externalId;
            }
            set
            {
                this._externalId = value;
            }
        }
    }

    /// <summary>
    /// Couples a company group with a list of role strings. It is also the base class whose members
    /// are written before those of CompanyGroupUserGroupRoles and CompanyGroupUserRoles.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "", TypeName = "companyGroupAndRoles")]
    [System.Xml.Serialization.SoapType(TypeName = "companyGroupAndRoles")]
    [System.Xml.Serialization.XmlRoot(Namespace = "", ElementName = "companyGroupAndRoles")]
    public class CompanyGroupAndRoles
    {
        private CompanyGroup _companyGroup;
        /// <summary>
        /// Each string becomes its own &lt;roles&gt; element, e.g. two roles r1 and r2 give
        /// &lt;roles&gt;r1&lt;/roles&gt;&lt;roles&gt;r2&lt;/roles&gt;. A null or empty list writes
        /// none.
        /// </summary>
        private System.Collections.Generic.List<string> _roles;

        [System.Xml.Serialization.XmlElement(ElementName = "companyGroup", Namespace = "")]
        [System.Xml.Serialization.SoapElement(ElementName = "companyGroup")]
        public CompanyGroup CompanyGroup
        {
            get
            {
                return this._companyGroup;
            }
            set
            {
                this._companyGroup = value;
            }
        }

        /// <summary>
        /// Duplicates are kept as given, since a List does not deduplicate and no check is made
        /// here.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "roles", Namespace = "")]
        [System.Xml.Serialization.SoapElement(ElementName = "roles")]
        public System.Collections.Generic.List<string> Roles
        {
            get
            {
                return this._roles;
            }
            set
            {
                this._roles = value;
            }
        }
    }

    /// <summary>
    /// References a company group by an optional numeric id and an optional group name. The two are
    /// independent: either, both or neither may be written.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "", TypeName = "companyGroupId")]
    [System.Xml.Serialization.SoapType(TypeName = "companyGroupId")]
    [System.Xml.Serialization.XmlRoot(Namespace = "", ElementName = "companyGroupId")]
    public class CompanyGroupId
    {
        private System.Nullable<long> _id;
        private bool _idSpecified;
        private string _groupName;

        /// <summary>
        /// Unset reads back as 0. IdSpecified tells whether the value was assigned or deserialized.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "id", Namespace = "")]
        [System.Xml.Serialization.SoapElement(ElementName = "id")]
        public long Id
        {
            get
            {
                return this._id.GetValueOrDefault();
            }
            set
            {
                // Any assignment marks the id as present, so <id> appears even for 0 or negative
                // values.
                this._id = new System.Nullable<long>(value);
                this.IdSpecified = true;
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        [System.Xml.Serialization.SoapIgnore]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool IdSpecified
        {
            get
            {
                return this._idSpecified;
            }
            // Clearing the flag hides <id> on output but leaves the stored value readable through
            // Id.
            set
            {
                this._idSpecified = value;
            }
        }

        /// <summary>
        /// Omitted when null. Nothing ties it to Id, so the two may describe different groups if a
        /// caller sets them inconsistently.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "groupName", Namespace = "")]
        [System.Xml.Serialization.SoapElement(ElementName = "groupName")]
        public string GroupName
        {
            get
            {
                return this._groupName;
            }
            set
            {
                this._groupName = value;
            }
        }
    }

    /// <summary>
    /// Bundles one CompanyGroup with the companies linked to it. Each LinkedCompany is written as a
    /// &lt;linkedCompanies&gt; sibling after the &lt;companyGroup&gt; element.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "", TypeName = "companyGroupInfo")]
    [System.Xml.Serialization.SoapType(TypeName = "companyGroupInfo")]
    [System.Xml.Serialization.XmlRoot(Namespace = "", ElementName = "companyGroupInfo")]
    public class CompanyGroupInfo
    {
        private CompanyGroup _companyGroup;
        /// <summary>
        /// Null by default, so a group with no links serializes with only its &lt;companyGroup&gt;
        /// child.
        /// </summary>
        private System.Collections.Generic.List<LinkedCompany> _linkedCompanies;

        [System.Xml.Serialization.XmlElement(ElementName = "companyGroup", Namespace = "")]
        [System.Xml.Serialization.SoapElement(ElementName = "companyGroup")]
        public CompanyGroup CompanyGroup
        {
            get
            {
                return this._companyGroup;
            }
            set
            {
                this._companyGroup = value;
            }
        }

        /// <summary>
        /// Items here are named linkedCompanies, while the standalone LinkedCompanies class names
        /// the same LinkedCompany items companies.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "linkedCompanies", Namespace = "")]
        [System.Xml.Serialization.SoapElement(ElementName = "linkedCompanies")]
        public System.Collections.Generic.List<LinkedCompany> LinkedCompanies
        {
            get
            {
                return this._linkedCompanies;
            }
            set
            {
                this._linkedCompanies = value;
            }
        }
    }

    /// <summary>
    /// Extends CompanyGroupAndRoles with a user group. XmlSerializer writes inherited members
    /// first, so the element order is companyGroup, roles, userGroup.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "", TypeName = "companyGroupUserGroupRoles")]
    [System.Xml.Serialization.SoapType(TypeName = "companyGroupUserGroupRoles")]
    [System.Xml.Serialization.XmlRoot(Namespace = "", ElementName = "companyGroupUserGroupRoles")]
    public class CompanyGroupUserGroupRoles : CompanyGroupAndRoles
    {
        /// <summary>
        /// The relative name Dto.Usergroup resolves through the enclosing Opintegration namespace,
        /// which contains the Dto namespaces. It is omitted from the XML when null.
        /// </summary>
        private Dto.Usergroup.UserGroup _userGroup;

        [System.Xml.Serialization.XmlElement(ElementName = "userGroup", Namespace = "")]
        [System.Xml.Serialization.SoapElement(ElementName = "userGroup")]
        public Dto.Usergroup.UserGroup UserGroup
        {
            get
            {
                return this._userGroup;
            }
            set
            {
                this._userGroup = value;
            }
        }
    }

    /// <summary>
    /// Extends CompanyGroupAndRoles with a user link instead of a user group. Output order is
    /// companyGroup, roles, userLink.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "", TypeName = "companyGroupUserRoles")]
    [System.Xml.Serialization.SoapType(TypeName = "companyGroupUserRoles")]
    [System.Xml.Serialization.XmlRoot(Namespace = "", ElementName = "companyGroupUserRoles")]
    public class CompanyGroupUserRoles : CompanyGroupAndRoles
    {
        /// <summary>
        /// Refers to a type in the sibling Dto.User namespace, resolved the same way as UserGroup
        /// above. It is left out when null.
        /// </summary>
        private Dto.User.UserLink _userLink;

        [System.Xml.Serialization.XmlElement(ElementName = "userLink", Namespace = "")]
        [System.Xml.Serialization.SoapElement(ElementName = "userLink")]
        public Dto.User.UserLink UserLink
        {
            get
            {
                return this._userLink;
            }
            set
            {
                this._userLink = value;
            }
        }
    }

    /// <summary>
    /// Holds many CompanyGroupInfo entries. Each one is written as a &lt;groups&gt; element
    /// containing its own companyGroup and linkedCompanies children.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "", TypeName = "companyGroupsInfo")]
    [System.Xml.Serialization.SoapType(TypeName = "companyGroupsInfo")]
    [System.Xml.Serialization.XmlRoot(Namespace = "", ElementName = "companyGroupsInfo")]
    public class CompanyGroupsInfo
    {
        /// <summary>
        /// A null or empty list yields a bare &lt;companyGroupsInfo/&gt;. Order is preserved as
        /// stored in the list.
        /// </summary>
        private System.Collections.Generic.List<CompanyGroupInfo> _groups;

        [System.Xml.Serialization.XmlElement(ElementName = "groups", Namespace = "")]
        [System.Xml.Serialization.SoapElement(ElementName = "groups")]
        public System.Collections.Generic.List<CompanyGroupInfo> Groups
        {
            get
            {
                return this._groups;
            }
            set
            {
                this._groups = value;
            }
        }
    }

    /// <summary>
    /// A root-level list of LinkedCompany items, each written as a &lt;companies&gt; element. Its
    /// root name linkedCompanies matches the item name used inside CompanyGroupInfo, but the shapes
    /// differ.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "", TypeName = "linkedCompanies")]
    [System.Xml.Serialization.SoapType(TypeName = "linkedCompanies")]
    [System.Xml.Serialization.XmlRoot(Namespace = "", ElementName = "linkedCompanies")]
    public class LinkedCompanies
    {
        private System.Collections.Generic.List<LinkedCompany> _companies;

        [System.Xml.Serialization.XmlElement(ElementName = "companies", Namespace = "")]
        [System.Xml.Serialization.SoapElement(ElementName = "companies")]
        public System.Collections.Generic.List<LinkedCompany> Companies
        {
            get
            {
                return this._companies;
            }
            set
            {
                this._companies = value;
            }
        }
    }

    /// <summary>
    /// Links an external company id string to an optional numeric company id. The string is always
    /// optional, and the number follows the Specified scheme.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "", TypeName = "linkedCompany")]
    [System.Xml.Serialization.SoapType(TypeName = "linkedCompany")]
    [System.Xml.Serialization.XmlRoot(Namespace = "", ElementName = "linkedCompany")]
    public class LinkedCompany
    {
        private string _externalCompanyId;
        private System.Nullable<long> _odpCompanyId;
        /// <summary>
        /// Controls whether &lt;odpCompanyId&gt; is emitted. It starts false, so an unlinked
        /// company carries only its external id.
        /// </summary>
        private bool _odpCompanyIdSpecified;

        [System.Xml.Serialization.XmlElement(ElementName = "externalCompanyId", Namespace = "")]
        [System.Xml.Serialization.SoapElement(ElementName = "externalCompanyId")]
        public string ExternalCompanyId
        {
            get
            {
                return this._externalCompanyId;
            }
            set
            {
                this._externalCompanyId = value;
            }
        }

        [System.Xml.Serialization.XmlElement(ElementName = "odpCompanyId", Namespace = "")]
        [System.Xml.Serialization.SoapElement(ElementName = "odpCompanyId")]
        public long OdpCompanyId
        {
            get
            {
                // Returns 0 when the numeric id was never set. Callers must test
                // OdpCompanyIdSpecified to tell this apart from a stored 0.
                return this._odpCompanyId.GetValueOrDefault();
            }
            set
            {
                // Storing the id also raises the flag, so setting OdpCompanyId alone is enough to
                // have it serialized.
                this._odpCompanyId = new System.Nullable<long>(value);
                this.OdpCompanyIdSpecified = true;
            }
        }
        /// <summary>
        /// Paired with OdpCompanyId by name. It is kept public for the serializer and excluded from
        /// the XML itself.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Xml.Serialization.SoapIgnore]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OdpCompanyIdSpecified
        {
            get
            {
                return this._odpCompanyIdSpecified;
            }
            set
            {
                this._odpCompanyIdSpecified = value;
            }
        }
    }
}

namespace Com.Galbemex.Odp.Ws.Rest.Opintegration.Dto.Company
{
    /// <summary>
    /// A list of CompanyLink entries, each written as a &lt;links&gt; element directly under
    /// &lt;companiesLink&gt;.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "", TypeName = "companiesLink")]
    [System.Xml.Serialization.SoapType(TypeName = "companiesLink")]
    [System.Xml.Serialization.XmlRoot(Namespace = "", ElementName = "companiesLink")]
    public class CompaniesLink
    {
        private System.Collections.Generic.List<CompanyLink> _links;

        [System.Xml.Serialization.XmlElement(ElementName = "links", Namespace = "")]
        [System.Xml.Serialization.SoapElement(ElementName = "links")]
        public System.Collections.Generic.List<CompanyLink> Links
        {
            get
            {
                return this._links;
            }
            set
            {
                this._links = value;
            }
        }
    }

    /// <summary>
    /// A list of CompanyResponse entries, each written as a &lt;responses&gt; element. A null list
    /// produces an empty root element.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "", TypeName = "companiesResponse")]
    [System.Xml.Serialization.SoapType(TypeName = "companiesResponse")]
    [System.Xml.Serialization.XmlRoot(Namespace = "", ElementName = "companiesResponse")]
    public class CompaniesResponse
    {
        private System.Collections.Generic.List<CompanyResponse> _responses;

        [System.Xml.Serialization.XmlElement(ElementName = "responses", Namespace = "")]
        [System.Xml.Serialization.SoapElement(ElementName = "responses")]
        public System.Collections.Generic.List<CompanyResponse> Responses
        {
            get
            {
                return this._responses;
            }
            set
            {
                this._responses = value;
            }
        }
    }

    /// <summary>
    /// Describes one company link: a key code, an external id, an optional numeric id and the
    /// applications activated for it. The application type ApplicationTypeRoles is defined
    /// elsewhere in the same namespace.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "", TypeName = "companyLink")]
    [System.Xml.Serialization.SoapType(TypeName = "companyLink")]
    [System.Xml.Serialization.XmlRoot(Namespace = "", ElementName = "companyLink")]
    public class CompanyLink
    {
        private string _keyCode;
        private string _externalCompanyId;
        private System.Nullable<long> _odpCompanyId;
        /// <summary>
        /// Starts false, so &lt;odpCompanyId&gt; is skipped until the id is assigned or the flag is
        /// set directly.
        /// </summary>
        private bool _odpCompanyIdSpecified;
        private System.Collections.Generic.List<ApplicationTypeRoles> _activatedApplications;

        [System.Xml.Serialization.XmlElement(ElementName = "keyCode", Namespace = "")]
        [System.Xml.Serialization.SoapElement(ElementName = "keyCode")]
        public string KeyCode
        {
            get
            {
                return this._keyCode;
            }
            set
            {
                this._keyCode = value;
            }
        }

        [System.Xml.Serialization.XmlElement(ElementName = "externalCompanyId", Namespace = "")]
        [System.Xml.Serialization.SoapElement(ElementName = "externalCompanyId")]
        public string ExternalCompanyId
        {
            get
            {
                return this._externalCompanyId;
            }
            set
            {
                this._externalCompanyId = value;
            }
        }

        [System.Xml.Serialization.XmlElement(ElementName = "odpCompanyId", Namespace = "")]
        [System.Xml.Serialization.SoapElement(ElementName = "odpCompanyId")]
        public long OdpCompanyId
        {
            get
            {
                // Reads 0 for an unset id. Consult OdpCompanyIdSpecified before using the number.
                return this._odpCompanyId.GetValueOrDefault();
            }
            set
            {
                // Marking the flag here means any caller-assigned id, including 0, is written out.
                this._odpCompanyId = new System.Nullable<long>(value);
                this.OdpCompanyIdSpecified = true;
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        [System.Xml.Serialization.SoapIgnore]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OdpCompanyIdSpecified
        {
            get
            {
                return this._odpCompanyIdSpecified;
            }
            set
            {
                this._odpCompanyIdSpecified = value;
            }
        }

        /// <summary>
        /// Each ApplicationTypeRoles item becomes its own &lt;activatedApplications&gt; element
        /// after the other fields. Null or empty writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "activatedApplications", Namespace = "")]
        [System.Xml.Serialization.SoapElement(ElementName = "activatedApplications")]
        public System.Collections.Generic.List<ApplicationTypeRoles> ActivatedApplications
        {
            get
            {
                return this._activatedApplications;
            }
            set
            {
                this._activatedApplications = value;
            }
        }
    }

    /// <summary>
    /// Reports the outcome for one company. Its two booleans have no Specified companions, so
    /// unlike the id they are always written.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "", TypeName = "companyResponse")]
    [System.Xml.Serialization.SoapType(TypeName = "companyResponse")]
    [System.Xml.Serialization.XmlRoot(Namespace = "", ElementName = "companyResponse")]
    public class CompanyResponse
    {
        private string _keyCode;
        private string _externalId;
        /// <summary>
        /// Defaults to false. A response whose flags were never set therefore serializes as
        /// &lt;odpCompanyCreated&gt;false&lt;/odpCompanyCreated&gt; rather than omitting the
        /// element.
        /// </summary>
        private bool _odpCompanyCreated;
        /// <summary>
        /// Independent of the created flag, so both may be true or both false at once. Nothing here
        /// keeps them exclusive.
        /// </summary>
        private bool _odpCompanyUpdated;
        private System.Nullable<long> _odpCompanyId;
        /// <summary>
        /// Governs only the optional &lt;odpCompanyId&gt;. The created and updated flags are
        /// emitted regardless of it.
        /// </summary>
        private bool _odpCompanyIdSpecified;
        private Status _status;

        [System.Xml.Serialization.XmlElement(ElementName = "keyCode", Namespace = "")]
        [System.Xml.Serialization.SoapElement(ElementName = "keyCode")]
        public string KeyCode
        {
            get
            {
                return this._keyCode;
            }
            set
            {
                this._keyCode = value;
            }
        }

        [System.Xml.Serialization.XmlElement(ElementName = "externalId", Namespace = "")]
        [System.Xml.Serialization.SoapElement(ElementName = "externalId")]
        public string ExternalId
        {
            get
            {
                return this._externalId;
            }
            set
            {
                this._externalId = value;
            }
        }

        [System.Xml.Serialization.XmlElement(ElementName = "odpCompanyCreated", Namespace = "")]
        [System.Xml.Serialization.SoapElement(ElementName = "odpCompanyCreated")]
        public bool OdpCompanyCreated
        {
            get
            {
                return this._odpCompanyCreated;
            }
            set
            {
                this._odpCompanyCreated = value;
            }
        }

        [System.Xml.Serialization.XmlElement(ElementName = "odpCompanyUpdated", Namespace = "")]
        [System.Xml.Serialization.SoapElement(ElementName = "odpCompanyUpdated")]
        public bool OdpCompanyUpdated
        {
            get
            {
                return this._odpCompanyUpdated;
            }
            set
            {
                this._odpCompanyUpdated = value;
            }
        }

        [System.Xml.Serialization.XmlElement(ElementName = "odpCompanyId", Namespace = "")]
        [System.Xml.Serialization.SoapElement(ElementName = "odpCompanyId")]
        public long OdpCompanyId
        {
            get
            {
                // Yields 0 when no id was recorded. OdpCompanyIdSpecified tells a real 0 apart
                // from absence.
                return this._odpCompanyId.GetValueOrDefault();
            }
            set
            {
                // Setting the id raises the flag so that it is included in the response XML.
                this._odpCompanyId = new System.Nullable<long>(value);
                this.OdpCompanyIdSpecified = true;
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        [System.Xml.Serialization.SoapIgnore]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OdpCompanyIdSpecified
        {
            get
            {
                return this._odpCompanyIdSpecified;
            }
            set
            {
                this._odpCompanyIdSpecified = value;
            }
        }

        /// <summary>
        /// Typed by Status from the same namespace. How it serializes depends on that type.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "status", Namespace = "")]
        [System.Xml.Serialization.SoapElement(ElementName = "status")]
        public Status Status
        {
            get
            {
                return this._status;
            }
            set
            {
                this._status = value;
            }
        }
    }

    /// <summary>
    /// A list of ExternalCompany records, each written as a &lt;companies&gt; element under
    /// &lt;externalCompanies&gt;.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "", TypeName = "externalCompanies")]
    [System.Xml.Serialization.SoapType(TypeName = "externalCompanies")]
    [System.Xml.Serialization.XmlRoot(Namespace = "", ElementName = "externalCompanies")]
    public class ExternalCompanies
    {
        private System.Collections.Generic.List<ExternalCompany> _companies;

        [System.Xml.Serialization.XmlElement(ElementName = "companies", Namespace = "")]
        [System.Xml.Serialization.SoapElement(ElementName = "companies")]
        public System.Collections.Generic.List<ExternalCompany> Companies
        {
            get
            {
                return this._companies;
            }
            set
            {
                this._companies = value;
            }
        }
    }

    /// <summary>
    /// A list of external id strings, each written as its own &lt;ids&gt; element. For example, ids
    /// x and y become &lt;ids&gt;x&lt;/ids&gt;&lt;ids&gt;y&lt;/ids&gt;, and duplicates are kept.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "", TypeName = "externalCompaniesIds")]
    [System.Xml.Serialization.SoapType(TypeName = "externalCompaniesIds")]
    [System.Xml.Serialization.XmlRoot(Namespace = "", ElementName = "externalCompaniesIds")]
    public class ExternalCompaniesIds
    {
        private System.Collections.Generic.List<string> _ids;

        [System.Xml.Serialization.XmlElement(ElementName = "ids", Namespace = "")]
        [System.Xml.Serialization.SoapElement(ElementName = "ids")]
        public System.Collections.Generic.List<string> Ids
        {
            get
            {
                return this._ids;
            }
            set
            {
                this._ids = value;
            }
        }
    }

    /// <summary>
    /// Carries the full details of an externally held company: twelve strings and one boolean. No
    /// field is validated, so email, telephone, postal and country codes pass through as given.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "", TypeName = "externalCompany")]
    [System.Xml.Serialization.SoapType(TypeName = "externalCompany")]
    [System.Xml.Serialization.XmlRoot(Namespace = "", ElementName = "externalCompany")]
    public class ExternalCompany
    {
        /// <summary>
        /// Every string field starts null and is omitted while null. A partially filled company
        /// therefore serializes only the fields that were set.
        /// </summary>
        private string _name;
        private string _organizationNumber;
        private string _address1;
        private string _address2;
        private string _postalCode;
        private string _city;
        private string _countryName;
        private string _emailAddress;
        private string _telephone;
        private string _description;
        private string _countryCode;
        /// <summary>
        /// Held separately from Name and OrganizationNumber. Nothing here links it to the ids used
        /// by LinkedCompany or CompanyLink.
        /// </summary>
        private string _externalId;
        /// <summary>
        /// A plain bool with no Specified flag. It is always written and defaults to false when
        /// unset.
        /// </summary>
        private bool _skipRoleAssignmentEmail;

        [System.Xml.Serialization.XmlElement(ElementName = "name", Namespace = "")]
        [System.Xml.Serialization.SoapElement(ElementName = "name")]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        [System.Xml.Serialization.XmlElement(ElementName = "organizationNumber", Namespace = "")]
        [System.Xml.Serialization.SoapElement(ElementName = "organizationNumber")]
        public string OrganizationNumber
        {
            get
            {
                return this._organizationNumber;
            }
            set
            {
                this._organizationNumber = value;
            }
        }

        [System.Xml.Serialization.XmlElement(ElementName = "address1", Namespace = "")]
        [System.Xml.Serialization.SoapElement(ElementName = "address1")]
        public string Address1
        {
            get
            {
                return this._address1;
            }
            set
            {
                this._address1 = value;
            }
        }

        [System.Xml.Serialization.XmlElement(ElementName = "address2", Namespace = "")]
        [System.Xml.Serialization.SoapElement(ElementName = "address2")]
        public string Address2
        {
            get
            {
                return this._address2;
            }
            set
            {
                this._address2 = value;
            }
        }

        [System.Xml.Serialization.XmlElement(ElementName = "postalCode", Namespace = "")]
        [System.Xml.Serialization.SoapElement(ElementName = "postalCode")]
        public string PostalCode
        {
            get
            {
                return this._postalCode;
            }
            set
            {
                this._postalCode = value;
            }
        }

        [System.Xml.Serialization.XmlElement(ElementName = "city", Namespace = "")]
        [System.Xml.Serialization.SoapElement(ElementName = "city")]
        public string City
        {
            get
            {
                return this._city;
            }
            set
            {
                this._city = value;
            }
        }

        [System.Xml.Serialization.XmlElement(ElementName = "countryName", Namespace = "")]
        [System.Xml.Serialization.SoapElement(ElementName = "countryName")]
        public string CountryName
        {
            get
            {
                return this._countryName;
            }
            set
            {
                this._countryName = value;
            }
        }

        [System.Xml.Serialization.XmlElement(ElementName = "emailAddress", Namespace = "")]
        [System.Xml.Serialization.SoapElement(ElementName = "emailAddress")]
        public string EmailAddress
        {
            get
            {
                return this._emailAddress;
            }
            set
            {
                this._emailAddress = value;
            }
        }

        [System.Xml.Serialization.XmlElement(ElementName = "telephone", Namespace = "")]
        [System.Xml.Serialization.SoapElement(ElementName = "telephone")]
        public string Telephone
        {
            get
            {
                return this._telephone;
            }
            set
            {
                this._telephone = value;
            }
        }

        [System.Xml.Serialization.XmlElement(ElementName = "description", Namespace = "")]
        [System.Xml.Serialization.SoapElement(ElementName = "description")]
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                this._description = value;
            }
        }

        [System.Xml.Serialization.XmlElement(ElementName = "countryCode", Namespace = "")]
        [System.Xml.Serialization.SoapElement(ElementName = "countryCode")]
        public string CountryCode
        {
            get
            {
                return this._countryCode;
            }
            set
            {
                this._countryCode = value;
            }
        }

        [System.Xml.Serialization.XmlElement(ElementName = "externalId", Namespace = "")]
        [System.Xml.Serialization.SoapElement(ElementName = "externalId")]
        public string ExternalId
        {
            get
            {
                return this._externalId;
            }
            set
            {
                this._externalId = value;
            }
        }

        /// <summary>
        /// Since false is indistinguishable from absent on input, a document lacking
        /// &lt;skipRoleAssignmentEmail&gt; deserializes the same as one that sets it to false.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "skipRoleAssignmentEmail", Namespace = "")]
        [System.Xml.Serialization.SoapElement(ElementName = "skipRoleAssignmentEmail")]
        public bool SkipRoleAssignmentEmail
        {
            get
            {
                return this._skipRoleAssignmentEmail;
            }
            set
            {
                this._skipRoleAssignmentEmail = value;
            }
        }
    }

    /// <summary>
    /// Holds only an optional numeric id. A fresh instance serializes to an empty
    /// &lt;odpCompany/&gt; because IdSpecified starts false.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "", TypeName = "odpCompany")]
    [System.Xml.Serialization.SoapType(TypeName = "odpCompany")]
    [System.Xml.Serialization.XmlRoot(Namespace = "", ElementName = "odpCompany")]
    public class OdpCompany
    {
        private System.Nullable<long> _id;
        private bool _idSpecified;

        [System.Xml.Serialization.XmlElement(ElementName = "id", Namespace = "")]
        [System.Xml.Serialization.SoapElement(ElementName = "id")]
        public long Id
        {
            get
            {
                // Returns 0 when unset. IdSpecified is the only indication of whether the id was
                // supplied.
                return this._id.GetValueOrDefault();
            }
            set
            {
                // Any assignment stores the value and marks it present, so <id> is written from
                // then on.
                this._id = new System.Nullable<long>(value);
                this.IdSpecified = true;
            }
        }

        /// <summary>
        /// Excluded from the XML and hidden from IntelliSense, yet left public so XmlSerializer can
        /// read it by the Id plus Specified convention.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.Xml.Serialization.SoapIgnore]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool IdSpecified
        {
            get
            {
                return this._idSpecified;
            }
            set
            {
                this._idSpecified = value;
            }
        }
    }
}

namespace Com.Galbemex.Odp.Ws.Rest.Licensing
{

    /// <summary>
    /// Describes a company for on-premise licensing with an optional numeric id and two optional
    /// strings. It sits in a separate Licensing namespace but uses the same serialization scheme.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "", TypeName = "onpremiseCompany")]
    [System.Xml.Serialization.SoapType(TypeName = "onpremiseCompany")]
    [System.Xml.Serialization.XmlRoot(Namespace = "", ElementName = "onpremiseCompany")]
    public class OnpremiseCompany
    {
        private System.Nullable<long> _id;
        private bool _idSpecified;
        /// <summary>
        /// Kept as a plain string, so no GUID parsing or format check happens when reading or
        /// writing.
        /// </summary>
        private string _companyUUID;
        /// <summary>
        /// Written verbatim as a &lt;userApiKey&gt; element whenever non-null. Nothing in this
        /// class hides or transforms it.
        /// </summary>
        private string _userApiKey;

        [System.Xml.Serialization.XmlElement(ElementName = "id", Namespace = "")]
        [System.Xml.Serialization.SoapElement(ElementName = "id")]
        public long Id
        {
            get
            {
                // Reads 0 when the id was never set. Check IdSpecified before using it.
                return this._id.GetValueOrDefault();
            }
            set
            {
                // Assigning the id marks it specified so that <id> is serialized.
                this._id = new System.Nullable<long>(value);
                this.IdSpecified = true;
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        [System.Xml.Serialization.SoapIgnore]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool IdSpecified
        {
            get
            {
                return this._idSpecified;
            }
            set
            {
                this._idSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElement(ElementName = "companyUUID", Namespace = "")]
        [System.Xml.Serialization.SoapElement(ElementName = "companyUUID")]
        public string CompanyUUID
        {
            get
            {
                return this._companyUUID;
            }
            set
            {
                this._companyUUID = value;
            }
        }

        [System.Xml.Serialization.XmlElement(ElementName = "userApiKey", Namespace = "")]
        [System.Xml.Serialization.SoapElement(ElementName = "userApiKey")]
        public string UserApiKey
        {
            get
            {
                return this._userApiKey;
            }
            set
            {
                this._userApiKey = value;
            }
        }
    }
}
