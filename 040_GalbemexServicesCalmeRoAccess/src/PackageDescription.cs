/*
 * Writes and reads a package description as XML with XmlSerializer, always using the fixed file
 * name PackageDescription.xml. GetPackageDescriptionFromDirectory only builds that path and hands
 * off to GetPackageDescription.
 */
#region Usings

using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

#endregion

namespace Galbemex.Services.CalmeRo.Access
{
	public class PackageDescription
	{
		private const string PackageDescriptionFileName = "PackageDescription.xml";

		public static void SavePackageDescription(string filePath, Galbemex.Services.CalmeRo.Access.XSD.packagedescription packDesc)
		{
			FileStream fs = null;
			try
			{
				XmlSerializer xmlSer = new XmlSerializer(typeof(Galbemex.Services.CalmeRo.Access.XSD.packagedescription));
				// FileMode.Create replaces any existing description file in the directory.
				fs = new FileStream(Path.Combine(filePath, PackageDescriptionFileName), FileMode.Create, FileAccess.Write);
				xmlSer.Serialize(fs, packDesc);
			}
			finally
			{
				if (fs != null)
					fs.Close();
			}
		}

		public static Galbemex.Services.CalmeRo.Access.XSD.packagedescription GetPackageDescriptionFromDirectory(string path)
		{
			return GetPackageDescription(Path.Combine(path, PackageDescriptionFileName));
		}

		public static Galbemex.Services.CalmeRo.Access.XSD.packagedescription GetPackageDescription(string filePath)
		{
			Galbemex.Services.CalmeRo.Access.XSD.packagedescription packDesc = null;
			// A missing file raises ArgumentException and a zero-length one raises
			// FormatException, both before any XML is parsed.
			if (!File.Exists(filePath))
			{
				throw new ArgumentException("The given path does not contain the description file of the package: " + filePath);
			}

			FileStream fs = null;
			try
			{
				// Go ahead and deserialize the package description from the file on disk.
				XmlSerializer xmlSer = new XmlSerializer(typeof(Galbemex.Services.CalmeRo.Access.XSD.packagedescription));
				fs = new FileStream(filePath, FileMode.Open, FileAccess.Read);
				if (fs.Length == 0)
					throw new FormatException("Package Description file is empty!");
				// With DtdProcessing.Prohibit, a document containing a DTD makes the reader throw
				// instead of processing it, and with no resolver set, no external resources are
				// fetched.
				XmlReaderSettings readerSettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
				using (XmlReader reader = XmlReader.Create(fs, readerSettings))
					packDesc = (Galbemex.Services.CalmeRo.Access.XSD.packagedescription)xmlSer.Deserialize(reader);
			}
			finally
			{
				// The stream is closed here even when the reader or the deserializer threw.
				if (fs != null)
					fs.Close();
			}
			return packDesc;
		}
	}
}
