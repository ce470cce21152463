// Plain stand-in for HiQPdf's HtmlToPdf (no HTML renderer is rebuilt): the HTML's text, without its
// markup, is written as lines of Helvetica on A4 pages. The serial number is kept and never checked.
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;

namespace HiQPdf
{
	public class HtmlToPdf
	{
		private const int LinesPerPage = 60;
		private const int CharactersPerLine = 90;

		public string SerialNumber { get; set; }

		public void ConvertHtmlToFile(string html, string baseUrl, string pdfFile)
		{
			string text = Regex.Replace(html, @"<(script|style)[^>]*>.*?</\1>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
			text = Regex.Replace(text, @"<br\s*/?>|</(p|div|h\d|li|tr|title)>", "\n", RegexOptions.IgnoreCase);
			text = WebUtility.HtmlDecode(Regex.Replace(text, "<[^>]*>", ""));

			var lines = new List<string>();
			foreach (string rawLine in text.Split('\n'))
			{
				string line = Regex.Replace(rawLine, @"\s+", " ").Trim();
				for (; line.Length > CharactersPerLine; line = line.Substring(CharactersPerLine))
				{
					lines.Add(line.Substring(0, CharactersPerLine));
				}
				if (line.Length > 0) lines.Add(line);
			}

			var document = new PdfDocument();
			do
			{
				int count = System.Math.Min(LinesPerPage, lines.Count);
				document.AddPage(PdfPageSize.A4, new PdfDocumentMargins(0)).Lines.AddRange(lines.GetRange(0, count));
				lines.RemoveRange(0, count);
			}
			while (lines.Count > 0);
			System.IO.File.WriteAllBytes(pdfFile, document.WriteToMemory());
		}
	}
}
