/*
 * Wraps one optional 64-bit number for XML using the Specified pattern, so XmlSerializer writes an
 * id element only once a value has been set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
namespace Com.Galbemex.Odp.Ws.Rest.Opintegration.Dto.Opregistration
{
    [Serializable]
    [XmlType(Namespace = "", TypeName = "applicationInstanceMessageTypeQueueId")]
    [SoapType(TypeName = "applicationInstanceMessageTypeQueueId")]
    [XmlRoot(Namespace="", ElementName = "applicationInstanceMessageTypeQueueId")]
    public class ApplicationInstanceMessageTypeQueueId
    {
        
        private Nullable<long> _id;
        private bool _idSpecified;

        [XmlElement( ElementName = "id",  Namespace="")]
        [SoapElement(ElementName = "id")]
        public long Id
        {
            get {
                return this._id.GetValueOrDefault();
            }
            set {
                // Setting Id marks it specified even when the value is 0. An object given Id = 0
                // therefore writes an id element holding 0, while an untouched object writes no id
                // element.
                this._id = value;
                _idSpecified = true;
            }
        }

        /// <summary>
        /// XmlSerializer finds this flag by its name, checks it before writing Id, and sets it when
        /// it reads an id element; the flag itself is never written. Setting it false hides a set
        /// Id from the XML without clearing the stored value.
        /// </summary>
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
