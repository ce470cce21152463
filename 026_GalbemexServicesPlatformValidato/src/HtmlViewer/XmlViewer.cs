/*
 * Transforms an XML file into HTML with an XSLT stylesheet and returns the output file's URI. Any
 * failure logs a warning and returns null.
 */
using System;
using System.Xml.Xsl;
using System.Windows;
using Galbemex.Services.PlatformValidator.Core.Diagnostics;

namespace Galbemex.Services.PlatformValidator.Core.HtmlViewer
{
    public class XmlViewer
    {
        public static Uri CreateXHtml(string inputXmlFile, string xslFilePath, string outputHtmlFile)
        {
            Uri retval = null;

            try
            {
                XslCompiledTransform xslt = new XslCompiledTransform();
                xslt.Load(xslFilePath);
                xslt.Transform(inputXmlFile, outputHtmlFile);

                // Uri needs an absolute path here; a relative one throws, is caught, and gives
                // null.
                retval = new Uri(outputHtmlFile);
            }
            catch (Exception ex)
            {
                Sys.Logger.Warn(string.Format("Failed to load style sheet file"), ex);
            }

            return retval;
        }

    }
}
