using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Galbemex.Core.Diagnostics.Log.Format {
	/// <summary>Turns a log entry into text by a pattern of {keyword} fields.</summary>
	public class FormattingHelper {
		private static readonly Regex s_keyword = new Regex(@"\{([^{}]+)\}");

		public FormattingHelper(Formatting format) {
			Format = format;
			Indent = "   ";
		}

		/// <summary>The output format, which the detail formatters follow.</summary>
		public Formatting Format { get; set; }

		/// <summary>What nested details (such as inner exceptions) are indented by.</summary>
		public string Indent { get; set; }

		/// <summary>The pattern with each known {keyword} replaced by the entry's value.</summary>
		public string FormatEntry(string pattern, LogEntry entry) {
			return s_keyword.Replace(pattern, match => KeywordToString(match.Groups[1].Value, entry) ?? match.Value);
		}

		private string KeywordToString(string keyword, LogEntry entry) {
			switch (keyword) {
				case "date": return entry.Time.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
				case "app.name": return ServicesSetup.ApplicationName ?? AppDomain.CurrentDomain.FriendlyName;
				case "severity": return SeverityName(entry.Level);
				case "callmethod": return entry.CallMethod;
				case "callfile": return entry.CallFile;
				case "callline": return entry.CallLine.ToString(CultureInfo.InvariantCulture);
				case "message": return entry.Message;
				case "newline": return Environment.NewLine;
				case "detail": return DetailToString(entry.Detail);
				case "exception": return DetailToString(entry.Exception);
				default: return null;
			}
		}

		private string DetailToString(object detail) {
			if (detail is Exception) {
				return new LogFormatting.ExceptionDetailFormatter().DetailToString(detail, this);
			}
			return detail == null ? string.Empty : detail.ToString();
		}

		// Level has lower-case aliases; the severity is written by its capitalised name.
		private static string SeverityName(Level level) {
			foreach (string name in Enum.GetNames(typeof(Level))) {
				if (char.IsUpper(name[0]) && (Level)Enum.Parse(typeof(Level), name) == level) {
					return name;
				}
			}
			return level.ToString();
		}
	}
}
