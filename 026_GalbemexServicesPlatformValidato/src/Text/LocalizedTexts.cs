using System.Collections.Generic;
using System.Xml;

namespace Galbemex.Services.PlatformValidator.Core.Text
{
    /// <summary>
    /// The texts of an issue file's localization section: &lt;text id="..."&gt;value&lt;/text&gt; elements.
    /// A satellite issue file (FilePath.FindSatelliteFile) carries the texts of its own language.
    /// </summary>
    public class LocalizedTexts
    {
        private readonly Dictionary<string, string> m_texts = new Dictionary<string, string>();

        /// <summary>Returns null when there is no localization section.</summary>
        public static LocalizedTexts FromXmlNode(XmlNode node)
        {
            if (node == null)
                return null;
            LocalizedTexts texts = new LocalizedTexts();
            foreach (XmlNode child in node.ChildNodes)
            {
                XmlElement element = child as XmlElement;
                if (element != null && element.Name == "text")
                    texts.m_texts[element.GetAttribute("id")] = element.InnerText;
            }
            return texts;
        }

        /// <summary>The text with the given id, or the id itself when the issue has no such text.</summary>
        public string GetText(string id)
        {
            string text;
            return m_texts.TryGetValue(id, out text) ? text : id;
        }
    }
}
