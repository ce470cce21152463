/*
 * Maps a Property onto the element at the reader or writer. On reading, the "name" attribute sets
 * Name and every other attribute goes into Attributes; the content becomes Value, read as raw XML
 * when ValueIsXml is set and as text otherwise. On writing, the same attributes and content are
 * written, but the caller opens and closes the element.
 */
using System.Collections.Generic;
using System.Xml;

namespace Galbemex.Core.Text.Properties
{
    /// <summary>Reads and writes a Property as an element: "name" and the other attributes, and the value as content.</summary>
    internal static class PropertyXmlSerializer
    {
        public static void ReadXml(XmlReader reader, Property property)
        {
            reader.MoveToContent();
            if (reader.MoveToFirstAttribute())
            {
                do
                {
                    if (reader.Name == "name")
                        property.Name = reader.Value;
                    else
                        property.Attributes[reader.Name] = reader.Value;
                } while (reader.MoveToNextAttribute());
                // Both content reads must start on the element, not on its last attribute.
                reader.MoveToElement();
            }
            property.Value = property.ValueIsXml ? reader.ReadInnerXml() : reader.ReadElementContentAsString();
        }

        public static void WriteXml(XmlWriter writer, Property property)
        {
            if (property.Name != null)
                writer.WriteAttributeString("name", property.Name);
            foreach (KeyValuePair<string, string> attribute in property.Attributes)
                writer.WriteAttributeString(attribute.Key, attribute.Value);
            // A null Value writes no content, so reading the element back gives an empty string,
            // not null.
            if (property.Value == null)
                return;
            if (property.ValueIsXml)
                writer.WriteRaw(property.Value);
            else
                writer.WriteString(property.Value);
        }
    }
}
