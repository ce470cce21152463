using System;
using System.Text.RegularExpressions;

namespace Galbemex.Core.Text
{
	/// <summary>
	/// Expands $(name) in a string to the value of name in a lookup, itself expanded; a name the
	/// lookup lacks expands to the empty string.
	/// </summary>
	public static class Replacer
	{
		private static readonly Regex s_variable = new Regex(@"\$\(([^()]+)\)");

		public static string ExpandString(string value, IStringLookup lookup)
		{
			return ExpandString(value, lookup.GetString);
		}

		/// <summary>The same, with the lookup given as a function from a name to its value.</summary>
		public static string ExpandString(string value, Func<string, string> lookup)
		{
			if (value == null)
				return null;
			return s_variable.Replace(value, m => ExpandString(lookup(m.Groups[1].Value), lookup) ?? string.Empty);
		}
	}
}
