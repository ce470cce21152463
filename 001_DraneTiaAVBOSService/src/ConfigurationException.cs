/*
 * Configuration error whose message names the offending XML element and its text. For example, a
 * message M for an element Instances holding abc becomes "M Node:Instances, Value:abc". With a
 * null node, the message passes through unchanged.
 */
using System;
using System.Xml;

namespace DraneTia.AVBOSService
{
    class ConfigurationException : ApplicationException
    {
        /// <summary>
        /// The inner exception's message is reused as the leading text.
        /// </summary>
        public ConfigurationException(XmlNode errorNode, Exception innerException) : this(innerException.Message, errorNode, innerException)
        {
        }
        public ConfigurationException(string message, XmlNode errorNode) : this(message, errorNode, null)
        {
        }
        private ConfigurationException(string message, XmlNode errorNode, Exception innerException)
            : base(GetMessage(message, errorNode), innerException)
        {
        }
        private static string GetMessage(string message, XmlNode errorNode)
        {
            if (errorNode == null)
                return message;
            return string.Format("{0} Node:{1}, Value:{2}", message, errorNode.Name, errorNode.InnerText);
        }
    }
}
