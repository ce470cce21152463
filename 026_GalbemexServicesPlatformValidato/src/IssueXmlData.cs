/*
 * Reads issue values from the child elements of an XmlNode: a single value comes from a child of
 * the given name, and a list from a "<name>-collection" child. The Exists methods test for that
 * child, since the getters use it without a null check.
 */
using System.Collections.Generic;
using System.Xml;

namespace Galbemex.Services.PlatformValidator.Core {
   internal class IssueXmlData {
      internal static string GetValue(XmlNode node, string nodeName) {
         string value = node[nodeName].InnerXml;
         return value;
      }
      internal static string[] GetValueCollection(XmlNode node, string nodeName) {
         string name = nodeName + "-collection";
         XmlNode collNode = node[name];
         List<string> strList = new List<string>();
         foreach (XmlNode valueNode in collNode.ChildNodes) {
            if (valueNode.Name == nodeName) {
               strList.Add(valueNode.InnerXml);
            }
         }
         return strList.ToArray();
      }
      internal static bool ExistsCollection(XmlNode node, string nodeName) {
         string name = nodeName + "-collection";
         XmlNode collNode = node[name];
         return (collNode!=null);
      }
      internal static bool ExistsValue(XmlNode node, string nodeName) {
         XmlNode collNode = node[nodeName];
         return (collNode != null);
      }

  }
}
