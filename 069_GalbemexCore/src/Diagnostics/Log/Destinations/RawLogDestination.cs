/*
 * Builds the target path from RootLogPath and File, picks the output format, formats the entry by
 * LogPattern and appends the text through FileAppender.
 */
using System.IO;
using Galbemex.Core.Diagnostics.Log.Appenders;
using Galbemex.Core.Diagnostics.Log.Format;

namespace Galbemex.Core.Diagnostics.Log.Destinations {
	/// <summary>Writes each entry, formatted by LogPattern, to the file File under RootLogPath.</summary>
	public class RawLogDestination : IDestination {
		public RawLogDestination() {
			Name = "RawLogDestination";
			LogFormat = Formatting.Automatic;
			LogPattern = "[{date}] {severity} {message}{newline}";
		}

		public string Name { get; set; }
		public Formatting LogFormat { get; set; }
		public string LogPattern { get; set; }
		public string RootLogPath { get; set; }
		public string File { get; set; }

		public void DoWrite(LogEntry entry) {
			// For example, RootLogPath "logs" and File "app.xml" give logs/app.xml, which
			// Automatic formats as Xml.
			string path = string.IsNullOrEmpty(RootLogPath) ? File : Path.Combine(RootLogPath, File);
			Formatting format = LogFormat;
			if (format == Formatting.Automatic) {
				// The extension is lower-cased, so ".HTML" also picks Html, and any other
				// extension picks Text.
				string extension = (Path.GetExtension(path) ?? "").ToLowerInvariant();
				format = extension == ".htm" || extension == ".html" ? Formatting.Html
					: extension == ".xml" ? Formatting.Xml : Formatting.Text;
			}
			FileAppender.Append(path, new FormattingHelper(format).FormatEntry(LogPattern, entry));
		}
	}
}
