/*
 * Holds one optional 64-bit id under an unqualified odpUser root, using the same Specified
 * handling as ApplicationInstanceMessageTypeQueueId. The id element is written only after Id has
 * been set or IdSpecified has been made true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
namespace Com.Galbemex.Odp.Ws.Rest.Opintegration.Dto.User
{
    [Serializable]
    [XmlType(Namespace = "", TypeName = "odpUser")]
    [SoapType(TypeName = "odpUser")]
    [XmlRoot(Namespace="", ElementName = "odpUser")]
    public class OdpUser
    {
        
        private Nullable<long> _id;
        
        private bool _idSpecified;
        
        [XmlElement( ElementName = "id",  Namespace="")]
        [SoapElement(ElementName = "id")]
        public long Id
        {
            // Returns 0 when no id was ever set, so check IdSpecified to tell an unset id from a
            // real 0.
            get {
                return this._id.GetValueOrDefault();
            }
            set {
                this._id = value;
                _idSpecified = true;
            }
        }
        
        [XmlIgnore]
        [SoapIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool IdSpecified
        {
            get {
                return this._idSpecified;
            }
            set {
                this._idSpecified = value;
            }
        }
    }
}
