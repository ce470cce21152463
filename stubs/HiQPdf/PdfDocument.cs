// Plain stand-in for HiQPdf's PdfDocument, PdfPage, PdfPageSize, PdfDocumentMargins and PdfImage:
// writes a real PDF 1.4 file whose pages hold text lines (Helvetica) or JPEG images placed from the
// top-left corner. The serial number is kept and never checked.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;

namespace HiQPdf
{
	public class PdfPageSize
	{
		public static readonly PdfPageSize A4 = new PdfPageSize(595, 842);

		public PdfPageSize(float width, float height)
		{
			Width = width;
			Height = height;
		}

		public float Width { get; private set; }
		public float Height { get; private set; }
	}

	public class PdfDocumentMargins
	{
		public PdfDocumentMargins(float allMargins)
		{
			All = allMargins;
		}

		public float All { get; private set; }
	}

	public class PdfImage
	{
		/// <summary>An image from a JPEG file, placed at (x, y) from the top-left corner, scaled to the width.</summary>
		public PdfImage(float x, float y, float width, string imagePath)
		{
			X = x;
			Y = y;
			Width = width;
			ImagePath = imagePath;
		}

		public float X { get; private set; }
		public float Y { get; private set; }
		public float Width { get; private set; }
		public string ImagePath { get; private set; }
	}

	public class PdfPage
	{
		internal PdfPage(PdfPageSize size, PdfDocumentMargins margins)
		{
			Size = size;
			Margins = margins;
		}

		internal PdfPageSize Size { get; private set; }
		internal PdfDocumentMargins Margins { get; private set; }
		internal List<string> Lines { get; } = new List<string>();
		internal List<PdfImage> Images { get; } = new List<PdfImage>();

		/// <summary>
		/// Only stores the image so that WriteToMemory can place it later. Nothing is laid out here
		/// and no layout result is returned, unlike the library's Layout, which returns a
		/// PdfLayoutInfo describing where the object was placed.
		/// </summary>
		public void Layout(PdfImage image)
		{
			Images.Add(image);
		}
	}

	public class PdfDocument
	{
		private readonly List<PdfPage> _pages = new List<PdfPage>();

		public string SerialNumber { get; set; }

		/// <summary>Kept only: the content streams written are a few bytes, the images are JPEG already.</summary>
		public bool Compress { get; set; }

		public PdfPage AddPage(PdfPageSize pageSize, PdfDocumentMargins margins)
		{
			var page = new PdfPage(pageSize, margins);
			_pages.Add(page);
			return page;
		}

		public void Close()
		{
			_pages.Clear();
		}

		public byte[] WriteToMemory()
		{
			var writer = new Writer();
			int pagesId = writer.Reserve();
			int fontId = writer.Add(Encoding.ASCII.GetBytes("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>"));
			var kids = new StringBuilder();
			foreach (PdfPage page in _pages)
			{
				var content = new StringBuilder();
				var resources = new StringBuilder();
				float top = page.Size.Height - page.Margins.All;
				for (int i = 0; i < page.Lines.Count; i++)
				{
					content.AppendFormat(CultureInfo.InvariantCulture, "BT /F1 11 Tf {0} {1} Td ({2}) Tj ET\n",
						page.Margins.All + 36, top - 36 - 12 * i, Escape(page.Lines[i]));
				}
				for (int i = 0; i < page.Images.Count; i++)
				{
					PdfImage image = page.Images[i];
					byte[] jpeg = File.ReadAllBytes(image.ImagePath);
					float height;
					int pixelWidth, pixelHeight;
					using (var bitmap = Image.FromStream(new MemoryStream(jpeg)))
					{
						pixelWidth = bitmap.Width;
						pixelHeight = bitmap.Height;
						height = image.Width * bitmap.Height / bitmap.Width;
					}
					// The file's bytes go in unchanged, labelled as a DCTDecode, DeviceRGB image.
					// Only an RGB JPEG therefore shows correctly, while the library also accepts
					// other formats such as PNG, and a grayscale or CMYK JPEG is labelled wrongly
					// here.
					int imageId = writer.AddStream(string.Format(CultureInfo.InvariantCulture,
						"/Type /XObject /Subtype /Image /Width {0} /Height {1} /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode", pixelWidth, pixelHeight), jpeg);
					resources.AppendFormat(CultureInfo.InvariantCulture, "/Im{0} {1} 0 R ", i, imageId);
					content.AppendFormat(CultureInfo.InvariantCulture, "q {0} 0 0 {1} {2} {3} cm /Im{4} Do Q\n",
						image.Width, height, page.Margins.All + image.X, top - image.Y - height, i);
				}
				int contentId = writer.AddStream("", Encoding.GetEncoding(1252).GetBytes(content.ToString()));
				int pageId = writer.Add(Encoding.ASCII.GetBytes(string.Format(CultureInfo.InvariantCulture,
					"<< /Type /Page /Parent {0} 0 R /MediaBox [0 0 {1} {2}] /Contents {3} 0 R /Resources << /Font << /F1 {4} 0 R >> /XObject << {5}>> >> >>",
					pagesId, page.Size.Width, page.Size.Height, contentId, fontId, resources)));
				kids.AppendFormat(CultureInfo.InvariantCulture, "{0} 0 R ", pageId);
			}
			writer.Set(pagesId, Encoding.ASCII.GetBytes(string.Format(CultureInfo.InvariantCulture, "<< /Type /Pages /Kids [{0}] /Count {1} >>", kids, _pages.Count)));
			int catalogId = writer.Add(Encoding.ASCII.GetBytes(string.Format(CultureInfo.InvariantCulture, "<< /Type /Catalog /Pages {0} 0 R >>", pagesId)));
			int infoId = writer.Add(Encoding.ASCII.GetBytes("<< /Producer (HiQPdf stand-in, unlicensed) >>"));
			return writer.ToArray(catalogId, infoId);
		}

		private static string Escape(string text)
		{
			return text.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");
		}

		/// <summary>Numbers the objects and writes the file with its cross-reference table.</summary>
		private sealed class Writer
		{
			private readonly List<byte[]> _objects = new List<byte[]>();

			public int Reserve()
			{
				_objects.Add(null);
				return _objects.Count;
			}

			public void Set(int id, byte[] body)
			{
				_objects[id - 1] = body;
			}

			public int Add(byte[] body)
			{
				_objects.Add(body);
				return _objects.Count;
			}

			public int AddStream(string dictionary, byte[] data)
			{
				var body = new MemoryStream();
				byte[] head = Encoding.ASCII.GetBytes(string.Format(CultureInfo.InvariantCulture, "<< {0} /Length {1} >>\nstream\n", dictionary, data.Length));
				body.Write(head, 0, head.Length);
				body.Write(data, 0, data.Length);
				byte[] tail = Encoding.ASCII.GetBytes("\nendstream");
				body.Write(tail, 0, tail.Length);
				return Add(body.ToArray());
			}

			public byte[] ToArray(int rootId, int infoId)
			{
				var output = new MemoryStream();
				var offsets = new List<long>();
				Write(output, "%PDF-1.4\n");
				for (int i = 0; i < _objects.Count; i++)
				{
					offsets.Add(output.Position);
					Write(output, (i + 1) + " 0 obj\n");
					output.Write(_objects[i], 0, _objects[i].Length);
					Write(output, "\nendobj\n");
				}
				long xref = output.Position;
				var table = new StringBuilder("xref\n0 " + (_objects.Count + 1) + "\n0000000000 65535 f \n");
				foreach (long offset in offsets)
				{
					table.Append(offset.ToString("D10", CultureInfo.InvariantCulture)).Append(" 00000 n \n");
				}
				table.AppendFormat(CultureInfo.InvariantCulture, "trailer\n<< /Size {0} /Root {1} 0 R /Info {2} 0 R >>\nstartxref\n{3}\n%%EOF\n", _objects.Count + 1, rootId, infoId, xref);
				Write(output, table.ToString());
				return output.ToArray();
			}

			private static void Write(Stream stream, string text)
			{
				byte[] bytes = Encoding.ASCII.GetBytes(text);
				stream.Write(bytes, 0, bytes.Length);
			}
		}
	}
}
