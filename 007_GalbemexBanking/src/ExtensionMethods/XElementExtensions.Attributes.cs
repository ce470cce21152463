/*
 * Null-tolerant attribute helpers: SafeGetAttribute yields null for a null element and GetValue
 * turns a null attribute into an empty string, so calls chain without null checks.
 */
using System.Collections.Generic;
using System.Xml.Linq;

namespace Galbemex.Banking.ExtensionMethods
{
	internal static partial class XElementExtensions
    {
        public static string GetValue(this XAttribute root)
        {
            if (root == null)
            {
                return string.Empty;
            }

            return root.Value;
        }

        public static XAttribute SafeGetAttribute(this XElement root, XName name)
        {
            if (root == null)
            {
                return null;
            }

            return root.Attribute(name);
        }
    }
}
