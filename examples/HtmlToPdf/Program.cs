// Example: runs Galbemex.HtmlToPdf's jobs against the HiQPdf stand-in (stubs/HiQPdf), in a folder given
// as the first argument (default: a new temporary folder).
using System;
using System.IO;
using System.Text;
using Galbemex.HtmlToPdf;

namespace HtmlToPdfExample
{
	internal static class Program
	{
		private static int Main(string[] args)
		{
			// CreateDirectory does nothing if the folder already exists, so a rerun overwrites the
			// files left in it.
			string folder = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "htmltopdf-example");
			Directory.CreateDirectory(folder);
			string html = Path.Combine(folder, "invoice.html");
			string pdf = Path.Combine(folder, "invoice.pdf");
			var body = new StringBuilder("<html><body><h1>Invoice 2026-001</h1>");
			for (int i = 1; i <= 150; i++) body.AppendFormat("<p>Line {0}: consultancy, 1 hour at EUR 95.00</p>", i);
			File.WriteAllText(html, body.Append("</body></html>").ToString());

			var converter = new Converter();
			converter.ConvertHtmlToPdf(html, pdf);
			Console.WriteLine("ConvertHtmlToPdf: {0} ({1} bytes)", pdf, new FileInfo(pdf).Length);

			string tiff = Path.Combine(folder, "invoice.tiff");
			// Arguments are evaluated left to right, so the conversion has written the TIFF before
			// FileInfo reads its length; the same holds for the compression on the next lines.
			Console.WriteLine("ConvertPdfToTiff: '{0}' {1} ({2} bytes)", converter.ConvertPdfToTiff(pdf, tiff), tiff, new FileInfo(tiff).Length);

			string compressed = Path.Combine(folder, "invoice-compressed.pdf");
			string result = converter.CompressPdf(pdf, compressed, 150000, Converter.DefaultMaxDpi);
			Console.WriteLine("CompressPdf: '{0}' {1} ({2} bytes)", result, compressed, new FileInfo(compressed).Length);

			// The three static helpers are printed with fixed inputs, and no file is involved.
			Console.WriteLine("PredictDpi(72, 400000, 1000000, 300) = {0}", Converter.PredictDpi(72, 400000, 1000000, 300));
			Console.WriteLine("ClampDpi(900, 1000) = {0}", Converter.ClampDpi(900, 1000));
			Console.WriteLine("CalculatePagePoints(1240, 150) = {0}", Converter.CalculatePagePoints(1240, 150));
			return 0;
		}
	}
}
