using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using HiQPdf;

namespace Galbemex.HtmlToPdf
{
    public class Converter
    {
        private const string SerialNumber = "YOUR-HIQPDF-SERIAL-NUMBER";

        // Upper rasterization bound in DPI. Keeps thumbnails and previews sharp without going overboard on large scanner images.
        public const int DefaultMaxDpi = 300;

        // Lower DPI bound in DPI. 60 dpi is still legible for A4 (~496x702px) and keeps all pages close to A4 now that pages are sized to match their image.
        // At 50 dpi A4 becomes ~415x586px and the downloaded JPEGs start to get noticeably soft.
        private const int MinDpi = 60;

        // Absolute DPI ceiling imposed by the rasterizer.
        private const int MaxDpiLimit = 600;

        // DPI used for the measurement pass. 72 dpi is the PDF point resolution, one source image pixel per point so the measurement
        // costs nothing extra and the point sum maps straight back to image pixels.
        private const int ProbeDpi = 72;

        // Number of pages rasterized for measurement.
        private const int ProbePageCount = 3;

        // Quality of the JPEG images embedded in the output PDF. 75 balances looking fine at 1:1 against total size for a document of ~20 images.
        private const long DefaultJpegQuality = 75L;

        // Cap on the number of DPI attempts when sizing the document.
        private const int MaxResolutionAttempts = 4;

        // Safety margin applied to the predicted DPI so the next attempt tends to come out below the target.
        private const double PredictionMargin = 0.95;

        // Required DPI reduction when the prediction does not lower the resolution
        private const int MinDpiCorrection = 5;

        // JPEG qualities tried at the lowest DPI when no resolution reaches the target.
        private static readonly long[] FallbackJpegQualities = { 55L, 40L };

        /// <summary>
        /// Converts html file to PDF and saves it to configured directory
        /// </summary>
        /// <param name="htmlFile">Full name of the Html file to be converted</param>
        /// <param name="pdfFile">Full name of the Pdf file to save the conversion results</param>
        public void ConvertHtmlToPdf(string htmlFile, string pdfFile)
        {
            // create the PDF converter
            HiQPdf.HtmlToPdf converter = new HiQPdf.HtmlToPdf();
            converter.SerialNumber = SerialNumber;

            // read the html file
            string html = File.ReadAllText(htmlFile);

            // A null base URL is passed, so the HTML is converted from the string alone.
            converter.ConvertHtmlToFile(html, null, pdfFile);
        }

        public string ConvertPdfToTiff(string pdfFile, string tiffFile)
        {
            const int HiQResolutionDpi = 150;
            const int LoResolutionDpi = 20;

            // create the PDF to TIFF converter
            PdfRasterizer converter = new PdfRasterizer();
            converter.SerialNumber = SerialNumber;

            // 24 bit RGB, so every page is rendered in colour without alpha.
            converter.ColorSpace = RasterImageColorSpace.RGB24bpp;

            byte[] bytes = File.ReadAllBytes(pdfFile);

            // The page count alone decides the divisor for the average page size.
            int pages = converter.PdfPageCount(bytes);

            // Avoid a division by zero when no pages are reported.
            if (pages == 0) pages = 1;

            // Integer division, so the fraction of a byte is dropped before the logarithm.
            long averagePageSize = bytes.Length / pages;

            // Base-10 log of the average page size in bytes.
            double pageSizeLog10 = Math.Log10(averagePageSize);

            // Best-fit DPI for this page size.
            int dpi = (int)(5000.0 / pageSizeLog10 - 740.0);

            // Cap at the maximum resolution.
            dpi = Math.Min(dpi, HiQResolutionDpi);

            // Never drop below the minimum resolution.
            dpi = Math.Max(dpi, LoResolutionDpi);

            converter.DPI = dpi;

            try
            {
                converter.RasterizeToTiffFile(bytes, tiffFile);
            }
            catch (Exception exception)
            {
                // Errors are returned as text instead of thrown; an empty string means success.
                return exception.Message;
            }

            // Empty string signals success, matching CompressPdf.
            return "";
        }

        /// <summary>
        /// Compresses a PDF file to target size.
        /// </summary>
        /// <param name="sourceFile">Source file</param>
        /// <param name="targetFile">Target file</param>
        /// <param name="targetSizeBytes">Target size in bytes</param>
        /// <param name="maxDpi">Upper bound for the rasterization resolution, clamped to 600</param>
        /// <returns>Compression information</returns>
        public string CompressPdf(string sourceFile, string targetFile, int targetSizeBytes, int maxDpi)
        {
            if (string.IsNullOrEmpty(sourceFile))
            {
                return "Source file not specified";
            }

            if (string.IsNullOrEmpty(targetFile))
            {
                return "Target file not specified";
            }

            // Per-instance temporary directory so concurrent compressions never share file paths.
            string tempDir = Path.Combine(Path.GetTempPath(), "avpdfc_" + Guid.NewGuid().ToString("N"));

            try
            {
                byte[] pdfBytes = File.ReadAllBytes(sourceFile);

                PdfRasterizer rasterizer = new PdfRasterizer();
                rasterizer.SerialNumber = SerialNumber;
                rasterizer.ColorSpace = RasterImageColorSpace.RGB24bpp;

                // A reported count below one is treated as a single page so the page loops and the
                // extrapolation divisor stay valid.
                int pageCount = rasterizer.PdfPageCount(pdfBytes);
                if (pageCount < 1) pageCount = 1;

                Directory.CreateDirectory(tempDir);
                
                int measurementLastPage = Math.Min(ProbePageCount, pageCount);
                
                // The probe DPI also goes through ClampDpi, so a maxDpi below 72 lowers it and the
                // extrapolation below stays tied to the DPI actually used.
                int measurementDpi = ClampDpi(ProbeDpi, maxDpi);
                byte[] measurementPdf = BuildImagePdf(rasterizer, pdfBytes, 1, measurementLastPage, measurementDpi, DefaultJpegQuality, tempDir);
                if (measurementPdf == null)
                {
                    return "PDF could not be rasterized";
                }

                // When the measurement covered every page, the measurement document is itself a candidate.
                byte[] smallestKnown = measurementLastPage == pageCount ? measurementPdf : null;

                // The measurement document already fits the target.
                byte[] smallestGood = smallestKnown != null && smallestKnown.Length <= targetSizeBytes ? smallestKnown : null;

                // Extrapolate the measured size to the whole document and predict the first resolution.
                double predictedDocumentSize = (double)measurementPdf.Length * pageCount / measurementLastPage;

                int documentDpi = PredictDpi(measurementDpi, predictedDocumentSize, targetSizeBytes, maxDpi);

                // At most MaxResolutionAttempts full renders happen; each costs a rasterization of
                // every page, so this bounds the total work.
                for (int attempt = 0; attempt < MaxResolutionAttempts; attempt++)
                {
                    byte[] pdf = BuildImagePdf(rasterizer, pdfBytes, 1, pageCount, documentDpi, DefaultJpegQuality, tempDir);
                    if (pdf == null)
                    {
                        // A failed render ends the resolution search; the fallback pass and the
                        // best known result still apply.
                        break;
                    }

                    if (pdf.Length <= targetSizeBytes)
                    {
                        File.WriteAllBytes(targetFile, pdf);
                        // The first document within the target is written immediately, so later
                        // attempts never run.
                        return "";
                    }

                    if (smallestKnown == null || pdf.Length < smallestKnown.Length)
                    {
                        smallestKnown = pdf;
                    }

                    // Checked before predicting again, since ClampDpi would return MinDpi and
                    // repeat an identical render.
                    if (documentDpi <= MinDpi)
                    {
                        // Already at the lowest resolution.
                        break;
                    }

                    // Predict again from the measured overshoot. When the prediction does not lower the resolution,
                    // step down by a fixed amount so the DPI always converges.
                    int correctedDpi = PredictDpi(documentDpi, pdf.Length, targetSizeBytes, maxDpi);
                    // Truncation and clamping can leave the prediction at or above the current
                    // DPI; forcing a step of MinDpiCorrection keeps every attempt strictly lower
                    // until MinDpi stops the loop.
                    if (correctedDpi >= documentDpi)
                    {
                        correctedDpi = documentDpi - MinDpiCorrection;
                    }

                    documentDpi = ClampDpi(correctedDpi, maxDpi);
                }

                // Fallback, one more pass with lower JPEG quality at the lowest DPI
                if (smallestGood == null)
                {
                    // Clamped like every other DPI, so maxDpi also bounds the fallback pass.
                    int fallbackDpi = ClampDpi(MinDpi, maxDpi);
                    // Qualities are tried in descending order and the first result within the
                    // target is written.
                    for (int i = 0; i < FallbackJpegQualities.Length; i++)
                    {
                        byte[] pdf = BuildImagePdf(rasterizer, pdfBytes, 1, pageCount, fallbackDpi, FallbackJpegQualities[i], tempDir);
                        if (pdf == null)
                        {
                            break;
                        }

                        if (pdf.Length <= targetSizeBytes)
                        {
                            File.WriteAllBytes(targetFile, pdf);
                            return "";
                        }

                        if (smallestKnown == null || pdf.Length < smallestKnown.Length)
                        {
                            smallestKnown = pdf;
                        }
                    }
                }

                // Best effort, the smallest version that fits the target or, failing that,
                // the smallest version that was produced.
                byte[] best = smallestGood ?? smallestKnown;
                if (best != null)
                {
                    File.WriteAllBytes(targetFile, best);
                    return "";
                }

                return "PDF could not be rasterized";
            }
            catch (Exception e)
            {
                return e.Message;
            }
            finally
            {
                // Runs on every return path, including early returns and exceptions, so the per
                // call directory and its JPEGs are removed.
                TryDeleteDirectory(tempDir);
            }
        }

        /// <summary>
        /// Predicts the rasterization DPI needed to hit the target size, assuming the size scales with the page area (quadratic fall off).
        /// A safety margin keeps the prediction on the side where the next attempt is smaller, not larger.
        /// </summary>
        /// <param name="measuredDpi">DPI the measured size was produced with</param>
        /// <param name="measuredSize">Size produced at that DPI, in bytes</param>
        /// <param name="targetSizeBytes">Target size in bytes</param>
        /// <param name="maxDpi">Upper bound for the result</param>
        /// <returns>Predicted DPI, never below the minimum resolution</returns>
        public static int PredictDpi(int measuredDpi, double measuredSize, int targetSizeBytes, int maxDpi)
        {
            if (measuredDpi <= 0)
            {
                throw new ArgumentOutOfRangeException("measuredDpi");
            }

            // With no usable size or target there is nothing to extrapolate from, so the lowest
            // allowed DPI is returned.
            if (measuredSize <= 0 || targetSizeBytes <= 0)
            {
                return ClampDpi(MinDpi, maxDpi);
            }

            // Size is taken to scale with pixel area, so DPI scales with the square root of the
            // size ratio. Example: 72 dpi measured at 400,000 bytes with a 1,000,000 byte target
            // gives 72 * sqrt(2.5) * 0.95 = 108.1, truncated to 108.
            int predictedDpi = (int)(measuredDpi * Math.Sqrt(targetSizeBytes / measuredSize) * PredictionMargin);
            
            return ClampDpi(predictedDpi, maxDpi);
        }

        /// <summary>
        /// Restricts a DPI value to the valid rasterization range.
        /// </summary>
        /// <param name="dpi">DPI value</param>
        /// <param name="maxDpi">Upper bound supplied by the caller, clamped to 600</param>
        /// <returns>DPI clamped to the valid range</returns>
        public static int ClampDpi(int dpi, int maxDpi)
        {
            // maxDpi is first forced into MinDpi..MaxDpiLimit, so a caller bound below MinDpi
            // still yields MinDpi and one above 600 yields 600. Example: ClampDpi(900, 1000)
            // returns 600.
            if (maxDpi < MinDpi) maxDpi = MinDpi;
            if (maxDpi > MaxDpiLimit) maxDpi = MaxDpiLimit;

            if (dpi < MinDpi) dpi = MinDpi;
            if (dpi > maxDpi) dpi = maxDpi;

            return dpi;
        }

        /// <summary>
        /// Converts a rendered image dimension in pixels to PDF points.
        /// Rasterizer renders at a given DPI, one inch equals 72 points.
        /// </summary>
        /// <param name="pixels">Dimension in pixels</param>
        /// <param name="dpi">Rasterization DPI</param>
        /// <returns>Dimension in points</returns>
        public static float CalculatePagePoints(int pixels, int dpi)
        {
            if (dpi <= 0)
            {
                throw new ArgumentOutOfRangeException("dpi");
            }

            // Example: 1240 px at 150 dpi gives 1240 * 72 / 150 = 595.2 points.
            return pixels * 72f / dpi;
        }

        /// <summary>
        /// Rasterizes the given page range to JPEG, places the images in a new PDF (one page per rasterized page, sized to the rendered image),
        /// and returns the resulting document as bytes.
        /// </summary>
        /// <param name="rasterizer">Rasterizer instance, the DPI is set on it</param>
        /// <param name="pdfBytes">Source pdf</param>
        /// <param name="firstPage">First source page, 1 based</param>
        /// <param name="lastPage">Last source page, 1 based</param>
        /// <param name="dpi">Rasterization DPI</param>
        /// <param name="jpegQuality">JPEG quality for the embedded images, 1 to 100</param>
        /// <param name="tempDir">Directory for temporary JPEG files</param>
        /// <returns>New PDF document, or null when rasterization fails</returns>
        private static byte[] BuildImagePdf(PdfRasterizer rasterizer, byte[] pdfBytes, int firstPage, int lastPage, int dpi, long jpegQuality, string tempDir)
        {
            ImageCodecInfo jpegEncoder = GetJpegEncoder();
            // Without a JPEG encoder no pass can succeed, so null is returned before any
            // rendering.
            if (jpegEncoder == null)
            {
                return null;
            }

            // The rasterizer is shared across passes, so the DPI is set on each call rather than
            // once.
            rasterizer.DPI = dpi;

            List<string> imagePaths = new List<string>();
            List<float> widths = new List<float>();
            List<float> heights = new List<float>();

            try
            {
                using (EncoderParameters encoderParams = new EncoderParameters(1))
                {
                    encoderParams.Param[0] = new EncoderParameter(Encoder.Quality, jpegQuality);

                    // Page dimensions are taken off the rendered image (pixels at the dpi above) and converted back to points.
                    for (int page = firstPage; page <= lastPage; page++)
                    {
                        PdfPageRasterImage[] images = rasterizer.RasterizeToImageObjects(pdfBytes, page, page);
                        // Any page that yields no image fails the whole document, so a result
                        // never has missing pages.
                        if (images == null || images.Length == 0)
                        {
                            return null;
                        }

                        try
                        {
                            Image img = images[0].ImageObject;

                            // Page, DPI and quality go into the name so images from different
                            // passes never share a path, even though each pass deletes its own
                            // files.
                            string path = Path.Combine(tempDir, string.Format(CultureInfo.InvariantCulture, "p{0}_{1}_{2}.jpg", page, dpi, jpegQuality));
                            
                            img.Save(path, jpegEncoder, encoderParams);

                            imagePaths.Add(path);
                            // Dimensions are read before the finally block disposes the raster
                            // images.
                            widths.Add(CalculatePagePoints(img.Width, dpi));
                            heights.Add(CalculatePagePoints(img.Height, dpi));
                        }
                        finally
                        {
                            DisposeImages(images);
                        }
                    }
                }

                // New document for the images.
                PdfDocument document = new PdfDocument();
                document.SerialNumber = SerialNumber;
                document.Compress = true;

                try
                {
                    for (int i = 0; i < imagePaths.Count; i++)
                    {
                        // A page per image, sized to the image and without margins, so the image is drawn 1:1.
                        PdfPageSize pageSize = new PdfPageSize(widths[i], heights[i]);
                        // Zero margins keep the page exactly the size of the image.
                        PdfDocumentMargins noMargins = new PdfDocumentMargins(0);

                        PdfPage page = document.AddPage(pageSize, noMargins);

                        // Origin is the top-left corner of the page, the image covers the whole page area, no scaling takes place.
                        page.Layout(new PdfImage(0, 0, widths[i], imagePaths[i]));
                    }

                    // The bytes are captured before Close in the finally block releases the
                    // document.
                    return document.WriteToMemory();
                }
                finally
                {
                    document.Close();
                }
            }
            finally
            {
                // Temporary JPEGs are deleted whether or not the document was built.
                foreach (string path in imagePaths)
                {
                    TryDeleteFile(path);
                }
            }
        }

        private static ImageCodecInfo GetJpegEncoder()
        {
            foreach (ImageCodecInfo codec in ImageCodecInfo.GetImageEncoders())
            {
                if (codec.FormatID == ImageFormat.Jpeg.Guid)
                {
                    return codec;
                }
            }

            return null;
        }

        private static void DisposeImages(PdfPageRasterImage[] images)
        {
            if (images == null)
            {
                return;
            }

            foreach (PdfPageRasterImage image in images)
            {
                if (image != null)
                {
                    image.Dispose();
                }
            }
        }

        /// <summary>
        /// Delete failures are swallowed so cleanup never replaces the result or exception of the
        /// caller.
        /// </summary>
        private static void TryDeleteFile(string file)
        {
            try
            {
                if (File.Exists(file))
                {
                    File.Delete(file);
                }
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
        }

        /// <summary>
        /// Recursive delete, also swallowing IO and access errors.
        /// </summary>
        private static void TryDeleteDirectory(string directory)
        {
            try
            {
                if (Directory.Exists(directory))
                {
                    Directory.Delete(directory, true);
                }
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
        }
    }
}
