using System.Collections.Generic;
using System.Xml.Linq;

namespace Galbemex.Banking.ExtensionMethods
{
	/// <summary>
	/// Null-tolerant helpers that let lookups be chained through elements that may be missing.
	/// </summary>
	internal static class XElementExtensions
    {
        public static string GetValue(this XAttribute root)
        {
            // A missing attribute reads as an empty string instead of throwing.
            if (root == null)
            {
                return string.Empty;
            }

            return root.Value;
        }

        public static string GetValue(this XElement root)
        {
            if (root == null)
            {
                return string.Empty;
            }

            return root.Value;
        }

        /// <summary>
        /// Returns null for a null root, so the next GetValue in the chain yields an empty string.
        /// </summary>
        public static XElement SafeGetElement(this XElement root, XName name)
        {
            if (root == null)
            {
                return null;
            }

            return root.Element(name);
        }

        public static XAttribute SafeGetAttribute(this XElement root, XName name)
        {
            if (root == null)
            {
                return null;
            }

            return root.Attribute(name);
        }

        public static IEnumerable<XElement> SafeGetElements(this XElement root, XName name)
        {
            if (root == null)
            {
                // An empty sequence lets callers loop without checking for null.
                return new List<XElement>();
            }

            return root.Elements(name);
        }
    }
}
