/*
 * Declares the ws-i18n international header as a data contract, whose preferences are kept as raw
 * XML elements through a custom IXmlSerializable wrapper.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DraneTia.EBanking.WebServices.Contracts {
    public sealed class Wsi18NPreference : IXmlSerializable {
        public XmlNode PreferenceElement { get; set; }

        public XmlSchema GetSchema() {
            return null;
        }

        /// <summary>
        /// Reads exactly one node, the element inside the wrapper and its children, from the reader.
        /// </summary>
        public void ReadXml(XmlReader reader) {
            XmlDocument doc = new XmlDocument();
            bool isEmpty = reader.IsEmptyElement;
            // Consumes the wrapper's start tag; an empty wrapper, as written when
            // PreferenceElement is null, leaves PreferenceElement unset.
            reader.ReadStartElement();
            if (isEmpty) {
                return;
            }
            reader.MoveToContent();
            // ReadNode copies the current element with its subtree and moves the reader past it.
            PreferenceElement = doc.ReadNode(reader);
            reader.MoveToContent();
            reader.ReadEndElement();
        }

        public void WriteXml(XmlWriter writer) {
            if (PreferenceElement != null) {
                PreferenceElement.WriteTo(writer);
            }
        }
    }

    [DataContract(Namespace = "http://www.w3.org/2005/09/ws-i18n", Name = "international")]
    public sealed class Wsi18NHeader {

        public Wsi18NHeader() {
            Preferences = new List<Wsi18NPreference>();
        }

        /// <summary>
        /// Order fixes the element sequence as locale, timezone, preferences; the marshaller
        /// matches these properties by CLR name, not by these Name values.
        /// </summary>
        [DataMember(Name = "locale", Order = 0)]
        public string Locale { get; set; }

        [DataMember(Name = "timezone", Order = 1)]
        public string TimeZone { get; set; }

        [DataMember(Name = "preferences", Order = 2)]
        public IList<Wsi18NPreference> Preferences { get; private set; }
    }
}
