using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace Galbemex.Core.Text.Properties
{
    /// <summary>
    /// Property is like a function: arguments are given values are returned.
    /// Value is determined when implementing given property.
    /// Property has attributes.
    /// </summary>
    public class Property: IXmlSerializable
    {
        /// <summary>
        /// Name of a property
        /// </summary>
        private string m_name;



        /// <summary>
        /// Property values separated by '\n'
        /// </summary>
        private string m_values;

        private IDictionary<string, string> m_attributes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);


        /// <summary>
        /// Constructor
        /// </summary>
        public Property()
            : base()
        {
        }

        public Property(string name) : this() {
            m_name = name;
        }

        
        /// <summary>
        /// Setter/Getter for property name
        /// </summary>
        public string Name
        {
            get { return m_name; }
            set {
                if (m_name != null)
                    ApplicationMonitor.ThrowExceptionFormat(StringDecoder.Decode("UAByAG8AcABlAHIAdAB5ACAAdwBpAHQAaAAgAG4AYQBtAGUAIAB7ADAAfQAgAGMAYQBuAG4AbwB0ACAAYgBlACAAYQBzAHMAaQBnAG4AZQBkACAAYQAgAG4AZQB3ACAAbgBhAG0AZQAgAHsAMQB9AA=="), m_name, value ?? StringDecoder.Decode("KABuAHUAbABsAA=="));
                m_name = value;
            }
        }

        /// <summary>
        /// Setter/Getter for property value.
        /// Null value is returned if no value exists.
        /// </summary>
        public virtual string Value {
            get { return m_values; }
            set { m_values = value; }
        }

        public Dictionary<string, string> Attributes {
            get { return (Dictionary<string, string>)m_attributes; }
        }

        public string GetAttribute(string name, string defaultVal) {
            string val;
            if (Attributes.TryGetValue(name, out val))
                return val;
            return defaultVal;
        }

        public bool ValueIsXml {
            get {
                return String.Compare(GetAttribute(StringDecoder.Decode("dAB5AHAAZQA="), ""), StringDecoder.Decode(""), true) == 0;
            }
            set {
                Attributes[StringDecoder.Decode("dAB5AHAAZQA=")] = StringDecoder.Decode("");
            }
        }


        public void Merge(Property prop) {
            if (!string.IsNullOrEmpty(prop.Value)) {
                Value = prop.Value;
            }
            foreach (KeyValuePair<string, string> kv in prop.Attributes) {
                Attributes[kv.Key] = kv.Value;
            }
        }

        #region IXmlSerializable Members

        XmlSchema IXmlSerializable.GetSchema() {
            return null;
        }

        void IXmlSerializable.ReadXml(XmlReader reader) {
            PropertyXmlSerializer.ReadXml(reader, this);
        }

        void IXmlSerializable.WriteXml(XmlWriter writer) {
            PropertyXmlSerializer.WriteXml(writer, this);
        }

        #endregion
    }
}
