using System.Collections.Generic;
using System.Xml.Linq;
using System.Collections;

namespace Galbemex.Banking.ExtensionMethods
{
    internal static partial class XElementExtensions
    {
        /// <summary>
        /// Gets the untrimmed value of the element.
        /// </summary>
        /// <param name="element">The element.</param>
        public static string GetValue(this XElement element)
        {
            // Returns null for a missing element, so chained lookups end in null rather than
            // throwing.
            if (element == null)
                return null;

            return element.Value;
        }

        /// <summary>
        /// Safes the get element.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <param name="name">The name.</param>
        public static XElement SafeGetElement(this XElement element, XName name)
        {
            // This allows chains such as a.SafeGetElement(x).SafeGetElement(y) to pass through
            // missing levels.
            if (element == null)
                return null;

            return element.Element(name);
        }

        /// <summary>
        /// Safes the get elements.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <param name="name">The name.</param>
        public static IEnumerable<XElement> SafeGetElements(this XElement element, XName name)
        {
            // A missing parent yields an empty sequence, so callers can enumerate or count without
            // a null check.
            if (element == null)
                return new List<XElement>();

            return element.Elements(name);
        }
    }
}
