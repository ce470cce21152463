/*
 * String key/value pairs and the scopes and requests that carry them, all mapped to XML and SOAP
 * elements in no namespace. Property is the pair. PropertyBag and RemoveRequest attach a Scope,
 * which names an application type plus at most one entity id and an EntityType. ComboPropertyBag
 * and RemoveComboRequest instead attach a ComboScope, which names an application type plus a list
 * of EntityIdentifier items. The two request classes add a key list. FindEntities carries an
 * entity type, one Property and an application-type string, while FoundEntities carries an entity
 * type with a list of ids. Optional value members use presence flags so that unset values are left
 * out of the output.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Com.Galbemex.Odp.Ws.Rest.Propertystore {
    
    
    /// <summary>
    /// Combines a property list with the multi-entity ComboScope, and a null scope or list is
    /// simply not written.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", ElementName="comboPropertyBag")]
    [System.Xml.Serialization.SoapType(TypeName="comboPropertyBag")]
    [System.Xml.Serialization.XmlType(TypeName="comboPropertyBag",Namespace="")]
    [System.SerializableAttribute()]
    public class ComboPropertyBag {
        
        /// <summary>
        /// Each Property is written as its own properties element, in list order and with no
        /// wrapper, so duplicate keys are kept as given.
        /// </summary>
        private List<Property> _properties;
        private ComboScope _scope;
        [System.Xml.Serialization.XmlElementAttribute(ElementName="properties", Namespace="")]
        [System.Xml.Serialization.SoapElement(ElementName="properties")]
        public List<Property> Properties {
            get {
                return this._properties;
            }
            set {
                this._properties = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(ElementName="scope", Namespace="")]
        [System.Xml.Serialization.SoapElement(ElementName="scope")]
        public ComboScope Scope {
            get {
                return this._scope;
            }
            set {
                this._scope = value;
            }
        }
    }
    
    
    /// <summary>
    /// Where Scope holds a single entity id, this holds an application type and any number of
    /// EntityIdentifier items.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", ElementName="comboScope")]
    [System.Xml.Serialization.SoapType(TypeName="comboScope")]
    [System.Xml.Serialization.XmlType(TypeName="comboScope",Namespace="")]
    [System.SerializableAttribute()]
    public class ComboScope {
        
        private string _applicationTypeName;
        private List<EntityIdentifier> _entityIdentifier;
        [System.Xml.Serialization.XmlElementAttribute(ElementName="applicationTypeName", Namespace="")]
        [System.Xml.Serialization.SoapElement(ElementName="applicationTypeName")]
        public string ApplicationTypeName {
            get {
                return this._applicationTypeName;
            }
            set {
                this._applicationTypeName = value;
            }
        }
        /// <summary>
        /// Each item becomes a separate entityIdentifier element with no wrapper, and a null or
        /// empty list writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="entityIdentifier", Namespace="")]
        [System.Xml.Serialization.SoapElement(ElementName="entityIdentifier")]
        public List<EntityIdentifier> EntityIdentifier {
            get {
                return this._entityIdentifier;
            }
            set {
                this._entityIdentifier = value;
            }
        }
        
        
    }
    
    
    /// <summary>
    /// Only entityType has a presence rule here. The Property and the application-type string are
    /// omitted when null.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", ElementName="findEntities")]
    [System.Xml.Serialization.SoapType(TypeName="findEntities")]
    [System.Xml.Serialization.XmlType(TypeName="findEntities",Namespace="")]
    [System.SerializableAttribute()]
    public class FindEntities {
        
        private EntityType _entityType;
        private Property _havingProperty;
        private string _applicationType;
        [System.Xml.Serialization.XmlElementAttribute(ElementName="entityType", Namespace="")]
        [System.Xml.Serialization.SoapElement(ElementName="entityType")]
        public EntityType EntityType {
            get {
                return this._entityType;
            }
            set {
                this._entityType = value;
            }
        }
        /// <summary>
        /// There is no backing flag: presence is derived from the enum and is true whenever its
        /// underlying value is nonzero, so a new FindEntities, whose enum field starts at 0, omits
        /// entityType. Setting false assigns EntityType.NULL, and setting true does nothing. As a
        /// result, the true that XmlSerializer assigns after reading the element has no effect, and
        /// presence again follows the value that was read.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool EntityTypeSpecified {
            get {
                return this._entityType != 0;
            }
            set {
                if ((value == false)) {
                    _entityType = EntityType.NULL;
                }
            }
        }
        /// <summary>
        /// A single Property, written as a nested havingProperty element with its own key and value
        /// children.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="havingProperty", Namespace="")]
        [System.Xml.Serialization.SoapElement(ElementName="havingProperty")]
        public Property HavingProperty {
            get {
                return this._havingProperty;
            }
            set {
                this._havingProperty = value;
            }
        }
        /// <summary>
        /// Sent as a plain string, and omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="applicationType", Namespace="")]
        [System.Xml.Serialization.SoapElement(ElementName="applicationType")]
        public string ApplicationType {
            get {
                return this._applicationType;
            }
            set {
                this._applicationType = value;
            }
        }
        
        
    }
    
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", ElementName="foundEntities")]
    [System.Xml.Serialization.SoapType(TypeName="foundEntities")]
    [System.Xml.Serialization.XmlType(TypeName="foundEntities",Namespace="")]
    [System.SerializableAttribute()]
    public class FoundEntities {
        
        private EntityType _entityType;
        private List<System.Nullable<long>> _entityIds;
        [System.Xml.Serialization.XmlElementAttribute(ElementName="entityType", Namespace="")]
        [System.Xml.Serialization.SoapElement(ElementName="entityType")]
        public EntityType EntityType {
            get {
                return this._entityType;
            }
            set {
                this._entityType = value;
            }
        }
        /// <summary>
        /// Follows the same derived rule as in FindEntities: the element is present only while the
        /// enum value is nonzero, and only a false assignment changes it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool EntityTypeSpecified {
            get {
                return this._entityType != 0;
            }
            set {
                if ((value == false)) {
                    _entityType = EntityType.NULL;
                }
            }
        }
        /// <summary>
        /// Each id becomes one entityIds element in list order. The element type is a nullable
        /// long, so the list may hold null entries.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="entityIds", Namespace="")]
        [System.Xml.Serialization.SoapElement(ElementName="entityIds")]
        public List<System.Nullable<long>> EntityIds {
            get {
                return this._entityIds;
            }
            set {
                this._entityIds = value;
            }
        }
    }
    
    
    /// <summary>
    /// Either string may be null, in which case its element is left out and reads back as null.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", ElementName="property")]
    [System.Xml.Serialization.SoapType(TypeName="property")]
    [System.Xml.Serialization.XmlType(TypeName="property",Namespace="")]
    [System.SerializableAttribute()]
    public class Property {
        
        private string _key;
        private string _value;
        [System.Xml.Serialization.XmlElementAttribute(ElementName="key", Namespace="")]
        [System.Xml.Serialization.SoapElement(ElementName="key")]
        public string Key {
            get {
                return this._key;
            }
            set {
                this._key = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(ElementName="value", Namespace="")]
        [System.Xml.Serialization.SoapElement(ElementName="value")]
        public string Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
    }
    
    
    /// <summary>
    /// Same layout as ComboPropertyBag, but scoped by Scope, which holds a single entity id instead
    /// of a list of identifiers.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", ElementName="propertyBag")]
    [System.Xml.Serialization.SoapType(TypeName="propertyBag")]
    [System.Xml.Serialization.XmlType(TypeName="propertyBag",Namespace="")]
    [System.SerializableAttribute()]
    public class PropertyBag {
        
        private List<Property> _properties;
        private Scope _scope;
        [System.Xml.Serialization.XmlElementAttribute(ElementName="properties", Namespace="")]
        [System.Xml.Serialization.SoapElement(ElementName="properties")]
        public List<Property> Properties {
            get {
                return this._properties;
            }
            set {
                this._properties = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(ElementName="scope", Namespace="")]
        [System.Xml.Serialization.SoapElement(ElementName="scope")]
        public Scope Scope {
            get {
                return this._scope;
            }
            set {
                this._scope = value;
            }
        }
        
        
    }
    
    
    /// <summary>
    /// Its shape matches RemoveRequest except for the scope type.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", ElementName="removeComboRequest")]
    [System.Xml.Serialization.SoapType(TypeName="removeComboRequest")]
    [System.Xml.Serialization.XmlType(TypeName="removeComboRequest",Namespace="")]
    [System.SerializableAttribute()]
    public class RemoveComboRequest {
        
        private ComboScope _scope;
        private List<string> _onlyRemoveTheseKeys;
        [System.Xml.Serialization.XmlElementAttribute(ElementName="scope", Namespace="")]
        [System.Xml.Serialization.SoapElement(ElementName="scope")]
        public ComboScope Scope {
            get {
                return this._scope;
            }
            set {
                this._scope = value;
            }
        }
        /// <summary>
        /// Written as one onlyRemoveTheseKeys element per string. A null or empty list writes no
        /// element, so a receiver cannot tell those two apart, and duplicate keys pass through
        /// unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="onlyRemoveTheseKeys", Namespace="")]
        [System.Xml.Serialization.SoapElement(ElementName="onlyRemoveTheseKeys")]
        public List<string> OnlyRemoveTheseKeys {
            get {
                return this._onlyRemoveTheseKeys;
            }
            set {
                this._onlyRemoveTheseKeys = value;
            }
        }
        
        
    }
    
    
    /// <summary>
    /// The single-entity counterpart of RemoveComboRequest, scoped by Scope.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", ElementName="removeRequest")]
    [System.Xml.Serialization.SoapType(TypeName="removeRequest")]
    [System.Xml.Serialization.XmlType(TypeName="removeRequest",Namespace="")]
    [System.SerializableAttribute()]
    public class RemoveRequest {
        
        private Scope _scope;
        private List<string> _onlyRemoveTheseKeys;
        [System.Xml.Serialization.XmlElementAttribute(ElementName="scope", Namespace="")]
        [System.Xml.Serialization.SoapElement(ElementName="scope")]
        public Scope Scope {
            get {
                return this._scope;
            }
            set {
                this._scope = value;
            }
        }
        /// <summary>
        /// Follows the same repeated-element rule as the key list in RemoveComboRequest.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="onlyRemoveTheseKeys", Namespace="")]
        [System.Xml.Serialization.SoapElement(ElementName="onlyRemoveTheseKeys")]
        public List<string> OnlyRemoveTheseKeys {
            get {
                return this._onlyRemoveTheseKeys;
            }
            set {
                this._onlyRemoveTheseKeys = value;
            }
        }
        
        
    }
    
    
    /// <summary>
    /// Holds both presence styles: entityId keeps a stored flag raised by its setter, while
    /// entityType derives presence from a nonzero enum value.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", ElementName="scope")]
    [System.Xml.Serialization.SoapType(TypeName="scope")]
    [System.Xml.Serialization.XmlType(TypeName="scope",Namespace="")]
    [System.SerializableAttribute()]
    public class Scope {
        
        private string _applicationTypeName;
        private System.Nullable<long> _entityId;
        private bool _entityIdSpecified;
        private EntityType _entityType;
        [System.Xml.Serialization.XmlElementAttribute(ElementName="applicationTypeName", Namespace="")]
        [System.Xml.Serialization.SoapElement(ElementName="applicationTypeName")]
        public string ApplicationTypeName {
            get {
                return this._applicationTypeName;
            }
            set {
                this._applicationTypeName = value;
            }
        }
        /// <summary>
        /// Returns 0 until an id is set, and the setter stores the id and raises the flag. Example:
        /// a Scope with only ApplicationTypeName set writes just applicationTypeName, and after
        /// EntityId = 42 it also writes entityId with 42.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="entityId", Namespace="")]
        [System.Xml.Serialization.SoapElement(ElementName="entityId")]
        public long EntityId {
            get {
                return this._entityId.GetValueOrDefault();
            }
            set {
                this._entityId = new System.Nullable<long>(value);
                this._entityIdSpecified = true;
            }
        }
        /// <summary>
        /// Clearing this hides entityId again without resetting the stored number, so in that
        /// example EntityId keeps returning 42.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool EntityIdSpecified {
            get {
                return _entityIdSpecified;
            }
            set {
                _entityIdSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(ElementName="entityType", Namespace="")]
        [System.Xml.Serialization.SoapElement(ElementName="entityType")]
        public EntityType EntityType {
            get {
                return this._entityType;
            }
            set {
                this._entityType = value;
            }
        }
        /// <summary>
        /// Follows the same derived rule as FindEntities: assigning any nonzero EntityType makes
        /// the element appear, and only a false assignment resets it to EntityType.NULL.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool EntityTypeSpecified {
            get {
                return this._entityType != 0;
            }
            set {
                if ((value == false)) {
                    _entityType = EntityType.NULL;
                }
            }
        }
        
        
    }
    
    
}
