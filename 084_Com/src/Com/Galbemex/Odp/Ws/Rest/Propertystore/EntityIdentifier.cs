/*
 * Identifies an entity by a numeric id and an entity type for XML and SOAP serialization, under a
 * root element named entityIdentifier. Each value has a companion Specified flag that
 * XmlSerializer reads to decide whether to write the element and sets when it reads one. The id
 * flag is stored and switched on by the id setter, while the type flag is computed from the type
 * value itself.
 */
using System;
using System.Xml.Serialization;
namespace Com.Galbemex.Odp.Ws.Rest.Propertystore {

    /// <summary>
    /// entityIdentifier.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="", TypeName="entityIdentifier")]
    [System.Xml.Serialization.SoapTypeAttribute(TypeName="entityIdentifier")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", ElementName="entityIdentifier")]
    public class EntityIdentifier {

        /// <summary>
        /// Stays null until EntityId is first assigned, so reading the id before then yields 0.
        /// </summary>
        private System.Nullable<long> _entityId;

        private bool _entityIdSpecified;

        private EntityType _entityType;
        
        /// <summary>
        /// entityId.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("entityId", Namespace="")]
        [System.Xml.Serialization.SoapElementAttribute("entityId")]
        public long EntityId {
            get {
                return this._entityId.GetValueOrDefault();
            }
            set {
                this._entityId = value;
                // Any assigned id, 0 included, is marked for output; clearing EntityIdSpecified
                // afterwards hides the element but keeps the stored id.
                this._entityIdSpecified = true;
            }
        }

        /// <summary>
        /// entityId.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool EntityIdSpecified {
            get {
                return this._entityIdSpecified;
            }
            set {
                this._entityIdSpecified = value;
            }
        }

        /// <summary>
        /// entityType.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("entityType", Namespace="")]
        [System.Xml.Serialization.SoapElementAttribute("entityType")]
        public EntityType EntityType {
            get {
                return this._entityType;
            }
            set {
                this._entityType = value;
            }
        }

        /// <summary>
        /// entityType.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool EntityTypeSpecified {
            get {
                // Computed rather than stored: true whenever the type's underlying numeric value
                // is nonzero.
                return ((System.UInt32)(EntityType)) != 0;
            }
            set {
                // Setting true does nothing, since the flag follows the type; setting false resets
                // the type to EntityType.NULL.
                if (!value) {
                    this._entityType = EntityType.NULL;
                }
            }
        }
    }
}
