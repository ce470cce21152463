/*
 * Parses a string into a JSON object only when, after trimming, it is wrapped in braces and
 * parses; otherwise it returns null.
 */
using Newtonsoft.Json.Linq;

namespace Galbemex.Net.DataLake.Client.Extensions
{
    public static class StringExtensions
    {
        public static JObject ToJObject(this string strInput)
        {
			// A null receiver throws here, before any check, because Trim is called on it.
			strInput = strInput.Trim();

			if (!strInput.StartsWith("{") || !strInput.EndsWith("}"))
				return null;

			try
			{
				return JObject.Parse(strInput);
			}
			catch (System.Exception)
			{
                return null;
			}
		}
    }
}
