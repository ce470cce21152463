/*
 * Checks Converter's HTML-to-PDF, PDF-to-TIFF and PDF compression jobs, then its static resolution
 * and page-size helpers. Each test instance gets its own temporary folder, created in the
 * constructor and deleted with its contents in Dispose. Pdf writes an HTML file of numbered
 * paragraphs there and converts it, so the later jobs start from a real PDF. PDF output is read
 * with code page 28591 (ISO-8859-1), which maps each byte to one character, so markers such as
 * /Count can be searched as text.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using Galbemex.HtmlToPdf;
using Xunit;

namespace Galbemex.HtmlToPdf.Tests
{
	/// <summary>The converter's jobs through the HiQPdf stand-in, then its DPI and page rules.</summary>
	public sealed class ConverterTests : IDisposable
	{
		private readonly string _folder = Path.Combine(Path.GetTempPath(), "htmltopdf-tests-" + Guid.NewGuid().ToString("N"));
		private readonly Converter _converter = new Converter();

		public ConverterTests()
		{
			Directory.CreateDirectory(_folder);
		}

		public void Dispose()
		{
			Directory.Delete(_folder, true);
		}

		/// <summary>A PDF of the given number of text lines (60 a page), made by ConvertHtmlToPdf.</summary>
		private string Pdf(int lines)
		{
			var html = new StringBuilder("<html><head><style>p { color: red }</style></head><body>");
			// Each paragraph holds &amp;, so the PDF should show a plain ampersand.
			for (int i = 1; i <= lines; i++) html.AppendFormat("<p>Line {0} &amp; more</p>", i);
			// The PDF name carries the line count; the HTML file is overwritten on every call.
			string htmlFile = Path.Combine(_folder, "in.html"), pdfFile = Path.Combine(_folder, "in-" + lines + ".pdf");
			File.WriteAllText(htmlFile, html.Append("</body></html>").ToString());
			_converter.ConvertHtmlToPdf(htmlFile, pdfFile);
			return pdfFile;
		}

		[Fact]
		public void ConvertHtmlToPdfWritesTheTextOnPages()
		{
			string pdf = File.ReadAllText(Pdf(61), Encoding.GetEncoding(28591));

			Assert.StartsWith("%PDF-", pdf);
			// 61 lines at 60 a page give two pages.
			Assert.Contains("/Count 2", pdf);
			Assert.Contains("(Line 61 & more) Tj", pdf);
			// The style text must not leak into the page content.
			Assert.DoesNotContain("color", pdf);
		}

		[Fact]
		public void ConvertPdfToTiffWritesEveryPageAtTheCappedResolution()
		{
			string tiff = Path.Combine(_folder, "out.tiff");

			// An empty string means success; failures come back as message text, not as
			// exceptions.
			Assert.Equal("", _converter.ConvertPdfToTiff(Pdf(61), tiff));
			using (Image image = Image.FromFile(tiff))
			{
				// Two frames for the two pages, and in integer arithmetic 595 * 150 / 72 truncates
				// to 1239 pixels.
				Assert.Equal(2, image.GetFrameCount(FrameDimension.Page));
				// A small document gets the highest resolution, 150 dpi: A4 is 595 points wide.
				Assert.Equal(595 * 150 / 72, image.Width);
			}
		}

		[Fact]
		public void ConvertPdfToTiffReturnsTheErrorOfADocumentWithoutPages()
		{
			string pdf = Path.Combine(_folder, "empty.pdf");
			// Only a header and an end marker, with no page objects.
			File.WriteAllText(pdf, "%PDF-1.4\n%%EOF\n");

			Assert.NotEqual("", _converter.ConvertPdfToTiff(pdf, Path.Combine(_folder, "empty.tiff")));
		}

		[Fact]
		public void CompressPdfWritesImagePagesOfTheSourcePageSize()
		{
			string target = Path.Combine(_folder, "small.pdf");

			// 70 lines make two pages, compressed toward 400000 bytes at the default maximum DPI.
			Assert.Equal("", _converter.CompressPdf(Pdf(70), target, 400000, Converter.DefaultMaxDpi));
			string pdf = File.ReadAllText(target, Encoding.GetEncoding(28591));
			Assert.True(new FileInfo(target).Length <= 400000);
			Assert.Contains("/Count 2", pdf);
			// Pages are sized to the whole pixels rendered, so A4 comes back within a point of 595 x 842.
			var box = System.Text.RegularExpressions.Regex.Match(pdf, @"/MediaBox \[0 0 ([\d.]+) ([\d.]+)\]");
			Assert.InRange(double.Parse(box.Groups[1].Value, System.Globalization.CultureInfo.InvariantCulture), 594, 595);
			Assert.InRange(double.Parse(box.Groups[2].Value, System.Globalization.CultureInfo.InvariantCulture), 841, 842);
			// DCTDecode means the pages are stored as JPEG images.
			Assert.Contains("/DCTDecode", pdf);
		}

		[Fact]
		public void CompressPdfKeepsTheSmallestResultWhenNoneReachesTheTarget()
		{
			string source = Pdf(10), target = Path.Combine(_folder, "best.pdf");
			// A 100-byte target cannot be reached, yet the call still succeeds and writes its
			// smallest result.
			Assert.Equal("", _converter.CompressPdf(source, target, 100, Converter.DefaultMaxDpi));
			long best = new FileInfo(target).Length;

			// No render is smaller than the fallback at the lowest resolution and quality.
			Assert.Equal("", _converter.CompressPdf(source, target, (int)best, 60));
			// A second run, using the earlier result's size as its target and 60 as its maximum
			// DPI, writes a file of exactly the same length.
			Assert.Equal(best, new FileInfo(target).Length);
			Assert.Equal("Source file not specified", _converter.CompressPdf("", target, 100, 60));
			Assert.Equal("Target file not specified", _converter.CompressPdf(source, null, 100, 60));
			// A missing source file gives a non-empty error rather than an exception.
			Assert.NotEqual("", _converter.CompressPdf(Path.Combine(_folder, "missing.pdf"), target, 100, 60));
		}

		[Theory]
		[InlineData(72, 400000, 1000000, 300, 108)]
		[InlineData(72, 400000, 100000000, 300, 300)] // capped by maxDpi
		[InlineData(150, 4000000, 1000000, 300, 71)]
		[InlineData(150, 40000000, 1000000, 300, 60)] // never below 60
		[InlineData(72, 0, 1000000, 50, 60)] // nothing measured
		public void PredictDpiScalesWithTheSquareRootOfTheSizeRatio(int measuredDpi, double measuredSize, int target, int maxDpi, int expected)
		{
			Assert.Equal(expected, Converter.PredictDpi(measuredDpi, measuredSize, target, maxDpi));
		}

		[Fact]
		public void DpiAndPointHelpersClampAndReject()
		{
			// ClampDpi keeps the result at 60 or more, and at no more than the given maximum or
			// 600: 900 under a maximum of 1000 becomes 600, a maximum of 10 still gives 60, 100
			// stays 100, and 10 rises to 60.
			Assert.Equal((600, 60, 100, 60), (Converter.ClampDpi(900, 1000), Converter.ClampDpi(100, 10), Converter.ClampDpi(100, 300), Converter.ClampDpi(10, 300)));
			// Points are pixels times 72 over the DPI: 1240 * 72 / 150 = 595.2.
			Assert.Equal(595.2f, Converter.CalculatePagePoints(1240, 150));
			// A zero DPI here, and a zero measured DPI below, are both rejected as out of range.
			Assert.Throws<ArgumentOutOfRangeException>(() => Converter.CalculatePagePoints(1240, 0));
			Assert.Throws<ArgumentOutOfRangeException>(() => Converter.PredictDpi(0, 1, 1, 300));
		}
	}
}
