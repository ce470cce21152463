/*
 * Turns a reply body held in an XmlDocument into objects of a requested type. BuildIdMap indexes
 * elements by id so that Deserialize can follow href references. Deserialize then dispatches on
 * the target type: strings, byte arrays, enums and simple values are parsed from text, while
 * arrays and other classes recurse through DeserializeArray and DeserializeComplex. A
 * thread-static table of elements still being built lets a reference back to an enclosing element
 * end the recursion instead of repeating it. Property matching is left to SoapEncodedTypeMap.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Xml;

namespace Galbemex.AutoInvoice.AVWin.SoapEncoded
{
    /// <summary>
    /// Deserializes a SOAP-encoded reply that has been loaded into an XmlDocument,
    /// resolving href references through a map of the elements' id attributes.
    /// </summary>
    public static class SoapEncodedReader
    {
        /// <summary>
        /// Namespace of the xsi:nil attribute.
        /// </summary>
        private const string XsiNs = "http://www.w3.org/2001/XMLSchema-instance";

        // Elements whose arrays or objects are still being built on this thread, with the object
        // built so far (null for arrays).
        [ThreadStatic]
        private static Dictionary<XmlElement, object> inProgress;

        /// <summary>
        /// Walks every element below bodyRoot, not only its direct children, using an explicit
        /// stack instead of recursion. A null root gives an empty map.
        /// </summary>
        public static Dictionary<string, XmlElement> BuildIdMap(XmlNode bodyRoot)
        {
            Dictionary<string, XmlElement> map = new Dictionary<string, XmlElement>(StringComparer.Ordinal);

            if (bodyRoot == null)
                return map;

            Stack<XmlNode> pending = new Stack<XmlNode>();
            pending.Push(bodyRoot);

            while (pending.Count > 0)
            {
                // Each popped node contributes its element children, and these are pushed to be
                // visited later. The visit order is therefore not document order.
                for (XmlNode node = pending.Pop().FirstChild; node != null; node = node.NextSibling)
                {
                    if (node.NodeType != XmlNodeType.Element)
                        continue;

                    XmlElement element = (XmlElement)node;

                    if (element.HasAttribute("id"))
                    {
                        string identifier = element.GetAttribute("id");
                        // Elements with an empty id are skipped. When an id repeats, the element
                        // visited later overwrites the earlier one, so the stack order decides
                        // which duplicate wins.
                        if (!string.IsNullOrEmpty(identifier))
                            map[identifier] = element;
                    }

                    pending.Push(element);
                }
            }

            return map;
        }

        /// <summary>
        /// Returns null for xsi:nil and for a back reference whose partial object is not of the
        /// wanted type. Bad text throws from the parsers, for example FormatException,
        /// OverflowException, or ArgumentException from Enum.Parse.
        /// </summary>
        public static object Deserialize(XmlElement element, Type type, Dictionary<string, XmlElement> idMap)
        {
            if (element == null)
                throw new ArgumentNullException(nameof(element));
            if (type == null)
                throw new ArgumentNullException(nameof(type));

            string href = element.GetAttribute("href");
            if (!string.IsNullOrEmpty(href) && idMap != null)
            {
                XmlElement target;
                // All leading '#' characters are trimmed, so href "#id3" finds id "id3". An href
                // with no matching id, or no map at all, leaves the referencing element itself to
                // be read.
                if (idMap.TryGetValue(href.TrimStart('#'), out target))
                {
                    // From here the target stands in for the referencing element, so xsi:nil and
                    // the content are read from the target.
                    element = target;
                    object pending;
                    // A reference back to an element still being built gives the object built so far.
                    if (inProgress != null && inProgress.TryGetValue(element, out pending))
                        return type.IsInstanceOfType(pending) ? pending : null;
                }
            }

            // Only the exact text "true" counts as nil here.
            if (element.GetAttribute("nil", XsiNs) == "true")
                return null;

            // Nullable<T> is read as T. An int? element with empty text and no xsi:nil therefore
            // fails in int.Parse.
            Type underlying = Nullable.GetUnderlyingType(type);
            if (underlying != null)
                type = underlying;

            // A property typed object receives the element text as a string.
            if (type == typeof(string) || type == typeof(object))
                return ReadText(element);

            if (type == typeof(byte[]))
            {
                string base64 = ReadText(element);
                // An empty element gives an empty array. Text that is not base64 throws
                // FormatException.
                return Convert.FromBase64String(base64);
            }

            // The text is trimmed and matched ignoring case, so " sent " matches a member named
            // Sent. Enum.Parse also accepts numeric text.
            if (type.IsEnum)
                return Enum.Parse(type, ReadText(element).Trim(), true);

            // Arrays must be caught before the complex branch, which would try to create them with
            // Activator.
            if (type.IsArray)
                return DeserializeArray(element, type, idMap);

            // Any type outside the simple list is treated as a class. It needs a public
            // parameterless constructor for Activator.CreateInstance.
            if (!SoapEncodedTypeMap.IsSimpleType(type))
                return DeserializeComplex(element, type, idMap);

            // Simple values are trimmed and parsed with the invariant culture, so "1.5" reads as
            // 1.5 whatever the machine's culture is.
            string text = ReadText(element).Trim();

            // XmlConvert accepts the XML Schema forms true, false, 1 and 0.
            if (type == typeof(bool))
                return XmlConvert.ToBoolean(text);
            if (type == typeof(int))
                return int.Parse(text, System.Globalization.CultureInfo.InvariantCulture);
            if (type == typeof(long))
                return long.Parse(text, System.Globalization.CultureInfo.InvariantCulture);
            if (type == typeof(short))
                return short.Parse(text, System.Globalization.CultureInfo.InvariantCulture);
            if (type == typeof(decimal))
                return decimal.Parse(text, System.Globalization.CultureInfo.InvariantCulture);
            if (type == typeof(double))
                return double.Parse(text, System.Globalization.CultureInfo.InvariantCulture);
            if (type == typeof(float))
                return float.Parse(text, System.Globalization.CultureInfo.InvariantCulture);

            // DateTime is the only simple type left at this point. With RoundtripKind, a value
            // ending in Z comes back as Utc and one with no zone as Unspecified.
            return XmlConvert.ToDateTime(text, XmlDateTimeSerializationMode.RoundtripKind);
        }

        /// <summary>
        /// Takes the value of a single text or CDATA child directly, and falls back to
        /// InnerText for any other content.
        /// </summary>
        private static string ReadText(XmlElement element)
        {
            // An element with no children gives the empty string, not null.
            XmlNode child = element.FirstChild;
            if (child == null)
                return string.Empty;

            // A single text node is returned directly. Mixed content, comments or child elements
            // fall back to InnerText, which joins the text of all descendants.
            if (child.NextSibling == null && (child.NodeType == XmlNodeType.Text || child.NodeType == XmlNodeType.CDATA))
                return child.Value ?? string.Empty;

            return element.InnerText;
        }

        /// <summary>
        /// Reads each child element as one item, whatever its name. A reference back to this array
        /// while its items are read gives null, because the table holds null for arrays.
        /// </summary>
        private static object DeserializeArray(XmlElement element, Type type, Dictionary<string, XmlElement> idMap)
        {
            Type itemType = type.GetElementType();
            List<object> items = new List<object>();

            if (inProgress == null)
                inProgress = new Dictionary<XmlElement, object>();
            // The entry is registered before the items are read so that cycles end. The finally
            // removes it even when an item throws, so later calls on this thread see no stale
            // entry.
            inProgress[element] = null;
            try
            {
                for (XmlNode node = element.FirstChild; node != null; node = node.NextSibling)
                {
                    if (node.NodeType != XmlNodeType.Element)
                        continue;

                    items.Add(Deserialize((XmlElement)node, itemType, idMap));
                }
            }
            finally
            {
                inProgress.Remove(element);
            }

            // Items are collected in a list first because the count is known only after the walk.
            // SetValue stores the default for a null item in a value-type array.
            Array result = Array.CreateInstance(itemType, items.Count);
            for (int i = 0; i < items.Count; i++)
                result.SetValue(items[i], i);

            return result;
        }

        /// <summary>
        /// Creates the instance before reading any children, so a child whose href points back to
        /// this element receives this same instance.
        /// </summary>
        private static object DeserializeComplex(XmlElement element, Type type, Dictionary<string, XmlElement> idMap)
        {
            object value = Activator.CreateInstance(type);

            if (inProgress == null)
                inProgress = new Dictionary<XmlElement, object>();
            inProgress[element] = value;
            try
            {
                for (XmlNode node = element.FirstChild; node != null; node = node.NextSibling)
                {
                    if (node.NodeType != XmlNodeType.Element)
                        continue;

                    XmlElement child = (XmlElement)node;
                    // Children are matched by local name to writable properties, ignoring case.
                    // Children with no matching property are skipped.
                    System.Reflection.PropertyInfo property = SoapEncodedTypeMap.FindProperty(type, child.LocalName);
                    if (property == null)
                        continue;

                    object propertyValue = Deserialize(child, property.PropertyType, idMap);
                    // A null value, from nil or from an unusable reference, leaves the property at
                    // the value the constructor gave it.
                    if (propertyValue != null)
                        property.SetValue(value, propertyValue);
                }
            }
            finally
            {
                // The entry is always removed, even after a failed child, so the thread-static
                // table does not keep elements from earlier replies.
                inProgress.Remove(element);
            }

            return value;
        }
    }
}
