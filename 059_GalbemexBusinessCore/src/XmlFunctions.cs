namespace Galbemex.Business.Core
{
    using System;
    using System.Collections.Generic;
    using System.Xml;

    /// <summary> Class with some help functions when working with XML documents. Most of them will be useful as extension methods. </summary>
    public static class XmlFunctions
    {
        /// <summary> Creates a new childnode to a parentnode, unless it already exists or alwaysCreate is true. </summary>
        /// <param name="parentNode"> The specified parent node. </param>
        /// <param name="newNodeName"> The specified new node name. </param>
        /// <param name="alwaysCreate"> Set to true to always create a new node. </param>
        /// <returns> The new childnode. </returns>
        public static XmlNode CreateChildNode(this XmlNode parentNode, string newNodeName, bool alwaysCreate)
        {
            // A null parent or name returns null instead of throwing, so callers can chain these
            // helpers without checks.
            if (parentNode == null || newNodeName == null)
            {
                return null;
            }

            // The new node name is also used as an XPath, so only a name that is a valid XPath
            // finds an existing child.
            XmlNode returnNode = parentNode.SelectSingleNode(newNodeName);
            if (returnNode == null || alwaysCreate)
            {
                // Appending always adds at the end, so with alwaysCreate a second child of the
                // same name follows the first.
                returnNode = (parentNode.OwnerDocument ?? (XmlDocument)parentNode).CreateNode(XmlNodeType.Element, newNodeName, string.Empty);
                parentNode.AppendChild(returnNode);
            }

            return returnNode;
        }

        /// <summary> Creates a new XmlText node, unless it already exists.  </summary>
        /// <param name="parentNode"> The specified parent node. </param>
        /// <param name="content"> The specified content for the new node. </param>
        /// <param name="alwaysCreate"> Set to true to always create a new node. </param>
        /// <returns> The new XmlText node. </returns>
        public static XmlText CreateTextNode(this XmlNode parentNode, string content, bool alwaysCreate)
        {
            if (parentNode == null || content == null)
            {
                return null;
            }

            XmlText returnNode = null;
            // The loop leaves returnNode pointing at the last child, which may be any node type,
            // so the check below must repeat both tests.
            foreach (XmlNode childNode in parentNode.ChildNodes)
            {
                returnNode = childNode as XmlText;
                if (returnNode != null && returnNode.InnerText == content)
                {
                    return returnNode;
                }
            }

            // Reached only when no text child holds exactly this content; a text child with other
            // content is kept and a new one is added after it.
            if (returnNode == null || returnNode.InnerText != content)
            {
                returnNode = parentNode.OwnerDocument.CreateTextNode(content);
                parentNode.AppendChild(returnNode);
            }

            return returnNode;
        }

        /// <summary> Gets the value from a childnode, if it exists and has a value, 
        /// otherwise it returns a default value. </summary>
        /// <param name="parentNode"> The specified parent node. </param>
        /// <param name="childNodePath"> The specified childnode path. </param>
        /// <param name="defaultValue"> The specified default value. </param>
        /// <returns> The value from the childnode, or if it does not exist or has no value: the default value. </returns>
        public static string GetChildNodeValue(this XmlNode parentNode, string childNodePath, string defaultValue)
        {
            // A null parent or path returns null, not the default value, so callers that expect
            // the default must handle null too.
            if (parentNode == null || childNodePath == null)
            {
                return null;
            }

            XmlNode childNode = parentNode.SelectSingleNode(childNodePath);
            if (childNode == null)
            {
                return defaultValue;
            }

            // An existing but empty node returns an empty string, not the default value.
            return childNode.InnerText;
        }

        /// <summary> Gets the value from a childnode, if it exists and has a int value, 
        /// otherwise it returns a default value. </summary> 
        /// <param name="parentNode"> The specified parent node. </param>
        /// <param name="childNodePath"> The specified childnode path. </param>
        /// <param name="defaultValue"> The specified default value. </param>
        /// <returns> The value from the childnode, or if it does not exist or has no int value: the default value. </returns>
        public static int GetChildNodeValue(this XmlNode parentNode, string childNodePath, int defaultValue)
        {
            int readValue = 0;
            // Missing nodes come back as the default's own text and parse back to it; unparsable
            // or empty text also falls back to the default.
            if (int.TryParse(
                XmlFunctions.GetChildNodeValue(parentNode, childNodePath, defaultValue.ToString()), out readValue))
            {
                return readValue;
            }

            return defaultValue;
        }

        /// <summary> Fetches an attribute value, if it exists, otherwise it returns the default value. </summary>
        /// <param name="node"> The specified node to fetch the atribute from. </param>
        /// <param name="attrName"> Name of the specified attribute. </param>
        /// <param name="defaultValue"> The specified default value. </param>
        /// <returns> The attribute value, if it exists, otherwise default value. </returns>
        public static string GetAttributeValue(this XmlNode node, string attrName, string defaultValue)
        {
            if (node == null || attrName == null)
            {
                // Null here means bad input; a missing attribute returns the default instead.
                return null;
            }

            // Nodes without an attribute collection, such as text nodes, give null Attributes and
            // this line throws.
            XmlAttribute attr = node.Attributes[attrName];
            if (attr == null)
            {
                return defaultValue;
            }

            return attr.Value;
        }

        /// <summary> Fetches an attribute value, if it exists, otherwise it returns the default value. </summary>
        /// <param name="node"> The specified node to fetch the atribute from. </param>
        /// <param name="attrName"> Name of the specified attribute. </param>
        /// <param name="defaultValue"> The specified default value. </param>
        /// <returns> The attribute value, if it exists, otherwise default value. </returns>
        public static int GetAttributeValue(this XmlNode node, string attrName, int defaultValue)
        {
            int readValue = 0;
            // A null node or name yields null from the string overload, TryParse fails, and the
            // default is returned.
            if (int.TryParse(
                XmlFunctions.GetAttributeValue(node, attrName, defaultValue.ToString()), out readValue))
            {
                return readValue;
            }

            return defaultValue;
        }

        /// <summary> Fetches an attribute value, if it exists and has a long value, 
        /// otherwise it returns a default value. </summary>
        /// <param name="node"> The specified node to fetch the atribute from. </param>
        /// <param name="attrName"> Name of the specified attribute. </param>
        /// <param name="defaultValue"> The specified default value. </param>
        /// <returns> The attribute value, if it exists and has a long value, otherwise default value. </returns>
        public static long GetAttributeValue(this XmlNode node, string attrName, long defaultValue)
        {
            long readValue = 0;
            // Same fallback as the int overload; values beyond the long range also return the
            // default.
            if (long.TryParse(
                XmlFunctions.GetAttributeValue(node, attrName, defaultValue.ToString()), out readValue))
            {
                return readValue;
            }

            return defaultValue;
        }

        /// <summary> Sets an attribute value for a node, creating it if missing. </summary>
        /// <param name="node"> The specified node to add the atribute to. </param>
        /// <param name="attrName"> Name of the specified attribute. </param>
        /// <param name="attrValue"> The specified attribute value. </param>
        public static void SetAttributeValue(this XmlNode node, string attrName, string attrValue)
        {
            if (node == null || attrName == null)
            {
                return;
            }

            XmlAttribute attr = node.Attributes[attrName];
            if (attr == null)
            {
                // The attribute is created by the owner document and only then appended, since
                // XmlAttribute cannot be built on its own.
                attr = node.OwnerDocument.CreateAttribute(attrName);
                node.Attributes.Append(attr);
            }

            // A null value is stored as an empty attribute value.
            attr.Value = attrValue;
        }

        /// <summary> Sets an int attribute value for a node, creating it if missing. </summary>
        /// <param name="node"> The specified node to add the atribute to. </param>
        /// <param name="attrName"> Name of the specified attribute. </param>
        /// <param name="attrValue"> The specified attribute value. </param>
        public static void SetAttributeValue(this XmlNode node, string attrName, int attrValue)
        {
            node.SetAttributeValue(attrName, attrValue.ToString());
        }

        /// <summary> Removes an attribute from a node. </summary>
        /// <param name="node"> The specified node to remove the atribute from. </param>
        /// <param name="attrName"> Name of the attribute to remove. </param>
        /// <returns> True if attribute was removed, otherwise false. </returns>
        public static bool RemoveAttribute(this XmlNode node, string attrName)
        {
            if (node == null || attrName == null)
            {
                return false;
            }

            XmlAttribute attr = node.Attributes[attrName];
            if (attr != null)
            {
                node.Attributes.Remove(attr);
                return true;
            }

            return false;
        }

        /// <summary> Gets the 0-n index number of the position of a Node among its siblings. 
        /// The sameNodeNames must be true to count sequensial nodes. </summary>
        /// <param name="node"> The specified node to get the index number for. </param>
        /// <param name="sameNodeName"> Specify true to only count sequensial nodes. </param>
        /// <returns> The node 0-n index number.</returns>
        public static int GetSiblingIndex(this XmlNode node, bool sameNodeName)
        {
            // A null node throws NullReferenceException here rather than ArgumentException.
            if (node.ParentNode == null)
            {
                throw new ArgumentException("The specified node has no parent", "node");
            }

            // Starts at -1 because the loop also counts the node itself, so the first sibling gets
            // 0.
            int indexNo = -1;
            string nodeName = node.Name;
            while (node != null)
            {
                // With sameNodeName, only earlier siblings of the same name count, e.g. a b a
                // gives index 1 for the second a.
                if (sameNodeName == false || (sameNodeName && node.Name == nodeName))
                {
                    indexNo++;
                }

                node = node.PreviousSibling;
            }

            return indexNo;
        }

        /// <summary> Gets the 0-n index number of the position of a Node among its siblings. </summary>
        /// <param name="node"> The specified node to get the index number for. </param>
        /// <returns> The node 0-n index number.</returns>
        public static int GetSiblingIndex(this XmlNode node)
        {
            return node.GetSiblingIndex(false);
        }

        /// <summary> Gets all the distinct values of a specified attribute in all the nodes in the list. </summary>
        /// <param name="nodeList"> The specified list of nodes. </param>
        /// <param name="attrName"> The specified attribute name. </param>
        /// <returns> List of distinct values of the specified attribute in all the nodes in the list. </returns>
        public static List<string> GetDistinctAttributeValues(this XmlNodeList nodeList, string attrName)
        {
            List<string> distValues = new List<string>();
            foreach (XmlNode node in nodeList)
            {
                string value = XmlFunctions.GetAttributeValue(node, attrName, string.Empty);
                // Empty values are skipped, so nodes lacking the attribute and nodes with an empty
                // value are both left out.
                if (value != string.Empty && !distValues.Contains(value))
                {
                    distValues.Add(value);
                }
            }

            return distValues;
        }

        /// <summary> Returns a sorted list of nodes from this source list. </summary>
        /// <param name="source"> The specified source list of nodes. </param>
        /// <param name="sortAttributes"> The specified attributes to sort by. </param>
        /// <returns> A sorted list of nodes. </returns>
        public static SortedList<string, XmlNode> Sort(this XmlNodeList source, List<string> sortAttributes)
        {
            // Equal keys never compare as equal, so nodes that share a key are all kept, in source
            // order.
            SortedList<string, XmlNode> list = new SortedList<string, XmlNode>(Comparer<string>.Create((x, y) =>
            {
                int order = Comparer<string>.Default.Compare(x, y);
                return order == 0 ? -1 : order;
            }));
            foreach (XmlNode node in source)
            {
                // Starts null; concatenating onto null gives the first value, so no leading text
                // is added.
                string key = null;
                foreach (string attrName in sortAttributes)
                {
                    // Values are joined without a separator, so "ab"+"c" and "a"+"bc" give the
                    // same key.
                    key += XmlFunctions.GetAttributeValue(node, attrName, string.Empty);
                }

                list.Add(key, node);
            }

            return list;
        }

        /// <summary> Selects a single node using an xpath and parameters. </summary>
        /// <param name="xmlNode"> The specified xml node. </param>
        /// <param name="xpath"> The specified xpath. </param>
        /// <param name="args"> A object array of parameters. </param>
        /// <returns> An XMLNode object or null. </returns>
        public static XmlNode SelectSingleNode(this XmlNode xmlNode, string xpath, params object[] args)
        {
            // The arguments are inserted as plain text, so a quote in an argument changes the
            // XPath; literal braces must be doubled.
            string updatedXpath = string.Format(xpath, args);
            return xmlNode.SelectSingleNode(updatedXpath);
        }

        /// <summary>
        /// Selects a list of nodes using an xpath and parameters
        /// </summary>
        /// <param name="xmlNode">The specified XML node</param>
        /// <param name="xpath">An xpath</param>
        /// <param name="args">A part of the xpath</param>
        /// <returns>An XML node list or null if not found</returns>
        public static XmlNodeList SelectNodes(this XmlNode xmlNode, string xpath, params object[] args)
        {
            string updatedXpath = string.Format(xpath, args);
            return xmlNode.SelectNodes(updatedXpath);
        }
    }
}
