using System;
using System.Globalization;
using System.IO;
using System.Xml.Serialization;

namespace Galbemex.Core.Text
{
    /// <summary>Converts values of any XML-serializable type to and from their XML text.</summary>
    public static class XmlConverter
    {
        public static string ToString(object value)
        {
            if (value == null)
                return null;
            StringWriter writer = new StringWriter(CultureInfo.InvariantCulture);
            new XmlSerializer(value.GetType()).Serialize(writer, value);
            return writer.ToString();
        }

        /// <summary>Reads the text into res; false (res unchanged) when it is no valid XML of the type.</summary>
        public static bool FromString<AType>(string s, ref AType res)
        {
            if (s == null)
                return false;
            try
            {
                res = (AType)new XmlSerializer(typeof(AType)).Deserialize(new StringReader(s));
                return true;
            }
            catch (InvalidOperationException)
            {
                return false;
            }
        }
    }
}
