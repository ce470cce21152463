// Plain stand-in for HiQPdf's PdfRasterizer, PdfPageRasterImage and RasterImageColorSpace (no PDF
// renderer is rebuilt): it counts the pages of a PDF, and draws each page at the DPI as a white image of
// the page's MediaBox size that carries the text shown (Tj) in its uncompressed or Flate content stream
// and the JPEG images it places (Do). The serial number is kept and never checked.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace HiQPdf
{
	public enum RasterImageColorSpace
	{
		RGB24bpp,
	}

	public class PdfPageRasterImage : IDisposable
	{
		internal PdfPageRasterImage(Image image)
		{
			ImageObject = image;
		}

		public Image ImageObject { get; private set; }

		public void Dispose()
		{
			if (ImageObject != null)
			{
				ImageObject.Dispose();
				ImageObject = null;
			}
		}
	}

	public class PdfRasterizer
	{
		private static readonly Encoding Latin1 = Encoding.GetEncoding(28591);

		public string SerialNumber { get; set; }

		public RasterImageColorSpace ColorSpace { get; set; }

		public int DPI { get; set; } = 96;

		public int PdfPageCount(byte[] pdf)
		{
			return Pages(new PdfFile(pdf)).Count;
		}

		/// <summary>Rasterizes pages fromPage to toPage (1 based, inclusive).</summary>
		public PdfPageRasterImage[] RasterizeToImageObjects(byte[] pdf, int fromPage, int toPage)
		{
			var file = new PdfFile(pdf);
			List<string> pages = Pages(file);
			var images = new List<PdfPageRasterImage>();
			for (int page = Math.Max(fromPage, 1); page <= Math.Min(toPage, pages.Count); page++)
			{
				images.Add(new PdfPageRasterImage(Draw(file, pages[page - 1])));
			}
			return images.ToArray();
		}

		/// <summary>Writes every page as one uncompressed RGB page of a TIFF file.</summary>
		public void RasterizeToTiffFile(byte[] pdf, string tiffFile)
		{
			PdfPageRasterImage[] images = RasterizeToImageObjects(pdf, 1, int.MaxValue);
			if (images.Length == 0) throw new InvalidDataException("The PDF document has no pages.");
			try
			{
				using (var writer = new BinaryWriter(File.Create(tiffFile)))
				{
					writer.Write(new byte[] { (byte)'I', (byte)'I', 42, 0 });
					long nextIfdPointer = writer.BaseStream.Position;
					writer.Write(0);
					foreach (PdfPageRasterImage image in images)
					{
						var bitmap = (Bitmap)image.ImageObject;
						int width = bitmap.Width, height = bitmap.Height;
						uint pixels = (uint)writer.BaseStream.Position;
						BitmapData data = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
						var row = new byte[data.Stride];
						for (int y = 0; y < height; y++)
						{
							System.Runtime.InteropServices.Marshal.Copy(data.Scan0 + y * data.Stride, row, 0, row.Length);
							for (int x = 0; x < width * 3; x += 3)
							{
								writer.Write(row[x + 2]);
								writer.Write(row[x + 1]);
								writer.Write(row[x]);
							}
						}
						bitmap.UnlockBits(data);
						uint extra = (uint)writer.BaseStream.Position;
						writer.Write(new short[] { 8, 8, 8 }.SelectMany(BitConverter.GetBytes).ToArray());
						writer.Write((uint)DPI); writer.Write(1u);
						uint ifd = (uint)writer.BaseStream.Position;
						writer.BaseStream.Position = nextIfdPointer;
						writer.Write(ifd);
						writer.BaseStream.Position = ifd;
						var tags = new uint[,] { { 256, 4, 1, (uint)width }, { 257, 4, 1, (uint)height }, { 258, 3, 3, extra }, { 259, 3, 1, 1 }, { 262, 3, 1, 2 },
							{ 273, 4, 1, pixels }, { 277, 3, 1, 3 }, { 278, 4, 1, (uint)height }, { 279, 4, 1, (uint)(width * height * 3) },
							{ 282, 5, 1, extra + 6 }, { 283, 5, 1, extra + 6 }, { 296, 3, 1, 2 } };
						writer.Write((ushort)tags.GetLength(0));
						for (int i = 0; i < tags.GetLength(0); i++)
						{
							writer.Write((ushort)tags[i, 0]);
							writer.Write((ushort)tags[i, 1]);
							writer.Write(tags[i, 2]);
							writer.Write(tags[i, 3]);
						}
						nextIfdPointer = writer.BaseStream.Position;
						writer.Write(0);
					}
				}
			}
			finally
			{
				foreach (PdfPageRasterImage image in images) image.Dispose();
			}
		}

		private static List<string> Pages(PdfFile file)
		{
			// Pages come in the order their objects appear in the file, and a later object with
			// the same number replaces an earlier one. PDF defines page order by the /Kids page
			// tree, which the library follows and this stub does not. For files written by
			// PdfDocument the two orders agree, because pages are added to the file in sequence.
			return file.Objects.Values.Where(o => Regex.IsMatch(o, @"/Type\s*/Page(?![a-z])")).ToList();
		}

		private Image Draw(PdfFile file, string page)
		{
			Match box = Regex.Match(page, @"/MediaBox\s*\[\s*([\d.\-]+)\s+([\d.\-]+)\s+([\d.\-]+)\s+([\d.\-]+)\s*\]");
			float width = box.Success ? Number(box.Groups[3].Value) - Number(box.Groups[1].Value) : 595;
			float height = box.Success ? Number(box.Groups[4].Value) - Number(box.Groups[2].Value) : 842;
			float scale = DPI / 72f;
			var bitmap = new Bitmap(Math.Max(1, (int)(width * scale)), Math.Max(1, (int)(height * scale)), PixelFormat.Format24bppRgb);
			using (Graphics graphics = Graphics.FromImage(bitmap))
			{
				graphics.Clear(Color.White);
				Match contents = Regex.Match(page, @"/Contents\s+(\d+)\s+0\s+R");
				string content = contents.Success ? file.StreamText(contents.Groups[1].Value) : "";
				float fontSize = 11, x = 0, y = 0;
				foreach (Match op in Regex.Matches(content, @"/\w+\s+([\d.]+)\s+Tf|([\d.\-]+)\s+([\d.\-]+)\s+Td|\(((?:\\.|[^\\)])*)\)\s*Tj|([\d.\-]+)\s+0\s+0\s+([\d.\-]+)\s+([\d.\-]+)\s+([\d.\-]+)\s+cm\s*/(\w+)\s+Do"))
				{
					if (op.Groups[1].Success) fontSize = Number(op.Groups[1].Value);
					else if (op.Groups[2].Success) { x = Number(op.Groups[2].Value); y = Number(op.Groups[3].Value); }
					else if (op.Groups[4].Success)
					{
						using (var font = new Font(FontFamily.GenericSansSerif, fontSize * scale, GraphicsUnit.Pixel))
						{
							string text = Regex.Replace(op.Groups[4].Value, @"\\(.)", "$1");
							graphics.DrawString(text, font, Brushes.Black, x * scale, (height - y - fontSize) * scale);
						}
					}
					else
					{
						Match xobject = Regex.Match(page, "/" + op.Groups[9].Value + @"\s+(\d+)\s+0\s+R");
						byte[] jpeg = xobject.Success ? file.StreamBytes(xobject.Groups[1].Value) : null;
						if (jpeg == null) continue;
						float w = Number(op.Groups[5].Value), h = Number(op.Groups[6].Value), left = Number(op.Groups[7].Value), bottom = Number(op.Groups[8].Value);
						using (Image image = Image.FromStream(new MemoryStream(jpeg)))
						{
							graphics.DrawImage(image, left * scale, (height - bottom - h) * scale, w * scale, h * scale);
						}
					}
				}
			}
			return bitmap;
		}

		private static float Number(string text)
		{
			return float.Parse(text, CultureInfo.InvariantCulture);
		}

		/// <summary>The numbered objects of a PDF file, read as Latin-1 text.</summary>
		private sealed class PdfFile
		{
			public PdfFile(byte[] pdf)
			{
				string text = Latin1.GetString(pdf);
				// Only generation-0 objects written as plain "n 0 obj ... endobj" text are found.
				// Objects packed into PDF 1.5 object streams, which the library reads, stay
				// invisible here, so a file whose pages sit in such streams reports no pages.
				foreach (Match match in Regex.Matches(text, @"(\d+)\s+0\s+obj\b(.*?)\bendobj", RegexOptions.Singleline))
				{
					Objects[match.Groups[1].Value] = match.Groups[2].Value;
				}
			}

			public Dictionary<string, string> Objects { get; } = new Dictionary<string, string>();

			public byte[] StreamBytes(string id)
			{
				string body;
				if (!Objects.TryGetValue(id, out body)) return null;
				Match stream = Regex.Match(body, @"stream\r?\n(.*)\r?\nendstream", RegexOptions.Singleline);
				if (!stream.Success) return null;
				byte[] data = Latin1.GetBytes(stream.Groups[1].Value);
				if (!body.Contains("/FlateDecode")) return data;
				// zlib data: the deflate stream follows a 2 byte header.
				using (var inflater = new DeflateStream(new MemoryStream(data, 2, data.Length - 2), CompressionMode.Decompress))
				{
					var output = new MemoryStream();
					inflater.CopyTo(output);
					return output.ToArray();
				}
			}

			public string StreamText(string id)
			{
				byte[] data = StreamBytes(id);
				return data == null ? "" : Latin1.GetString(data);
			}
		}
	}
}
