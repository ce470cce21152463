/*
 * Builds a Language table from XML text files embedded as streams in the assemblies named by the
 * resource root. ReadLanguage reads six layers in a fixed order (base, domain, language,
 * language-culture, language plus domain, language-culture plus domain), and looks up each layer
 * in every resource manager in list order. Entries go through Language.Add, which overwrites by
 * lower-cased id, so a later layer or a later manager replaces an earlier text with the same id.
 * The private ReadLanguage wraps each found stream in an XmlTextReader, and ReadLangaugeFile walks
 * its nodes to collect id and text pairs.
 */
using System;
using System.Resources;
using System.Xml;
using System.Collections.Generic;


namespace Galbemex.Core.Globalization
{
    /// <summary>
    /// Text store implementation that uses embedded resource files in application assemblies. The resorces are stored in xml format. 
    /// The files are formated in this manner:
    ///
    /// xml:
    /// <LanguageText id="" cultureId="" domainName="">
    ///		<Text>
    ///			Hej varlden
    ///		</Text>
    ///	</LanguageText>
    /// language codes the same as browser codes, http://www.w3.org/WAI/ER/IG/ert/iso639.htm
    /// </summary>
    class AssemblyEmbeddedTextStore : ITextStore
    {
        /// <summary>
        /// Taken from the AssemblyEmbeddedResources singleton on the first ReadLanguage call; the
        /// private helpers iterate it.
        /// </summary>
        private List<System.Resources.ResourceManager> m_assemlyResources;
        /// <summary>
        /// Builds keys such as "resources/sv-se_galbemex.language.xml"; the empty prefix gives the
        /// base "resources/language.xml".
        /// </summary>
        private const string resourceNameFormat = "resources/{0}language.xml";
       
        ///<inheritdoc />
        public Language ReadLanguage(string languageCode, string cultureCode, string domainName)
        {
            
            if (m_assemlyResources == null)
            {
                m_assemlyResources = AssemblyEmbeddedResources.Instance.AssemblyResources;
            }

            Language language = new Language();
       
            //Read the differnt languages configurations and populate the
            //language object.
            if (domainName != "")
            {
                // Example: domain galbemex becomes _galbemex, so the last layer for sv and se
                // reads resources/sv-se_galbemex.language.xml.
                domainName = "_" + domainName;
            }

            try
            {
                // read base resource language file
                string resourceFileNamePrefix = "";
                // The base file is read first so that every more specific layer read after it can
                // override its entries.
                ReadLanguage(resourceFileNamePrefix, ref language);

                // read differnt langugae resource files (depending on what's avaialble 
                resourceFileNamePrefix = domainName + ".";
                ReadLanguage(resourceFileNamePrefix, ref language);

                resourceFileNamePrefix = languageCode + "."; 
                ReadLanguage(resourceFileNamePrefix, ref language);

                resourceFileNamePrefix = languageCode + "-" + cultureCode + "."; 
                ReadLanguage(resourceFileNamePrefix, ref language);

                resourceFileNamePrefix = languageCode + domainName + "."; 
                ReadLanguage(resourceFileNamePrefix, ref language);
              
                resourceFileNamePrefix = languageCode + "-" + cultureCode + domainName + "."; 
                ReadLanguage(resourceFileNamePrefix, ref language);
            }
            catch (Exception ex)
            {
                // A failure in any layer aborts the whole read, and the entries collected so far
                // are not returned.
                throw new ApplicationException("An exception appeared while trying to acces embedded file translation resource: " + ex.Message, ex);
            }

            return language;
        }

        ///<inheritdoc />
        public void WriteLanguage(Language language)
        {
           throw new NotImplementedException("Writing of languages is not implemented yet");
        }


        private void ReadLanguage(string resourceFileNamePrefix, ref Language language)
        {
            string resourceFileName = string.Format(resourceNameFormat, resourceFileNamePrefix); 
            // A missing file is not an error: a manager that returns no stream, or throws, is
            // passed over.
            foreach (System.Resources.ResourceManager RM in m_assemlyResources)
            {
                System.IO.UnmanagedMemoryStream resourceStream;
                try
                {
                    resourceStream = RM.GetStream(resourceFileName);
                     // it is possible that the requested resource is stored in  lower case
                    if (resourceStream == null)
                    {
                        resourceStream = RM.GetStream(resourceFileName.ToLower());
                    }
                }
                catch (System.Exception)
                { continue; }

                if (resourceStream != null)
                {
                    XmlTextReader reader = new XmlTextReader(resourceStream);
                    // With no resolver, external DTDs and entities referenced by the file are not
                    // fetched.
                    reader.XmlResolver = null;
                    ReadLangaugeFile(reader, ref language);
                    resourceStream.Close();
                }
            }
      
        }

        private void ReadLangaugeFile(XmlTextReader reader, ref Language language)
        {
            string textId = "";
            bool contentText = false;
            try
            {
                while (reader.Read())
                {
                    switch (reader.NodeType)
                    {
                        case XmlNodeType.Element:
                            // Only a Text element marks the following text nodes as translation
                            // content; any other element switches that off.
                            if (reader.Name == "Text")
                            {
                                contentText = true;
                            }
                            else
                            {
                                contentText = false;
                            }

                            // The id or Id attribute of any element becomes the current id for the
                            // text that follows.
                            while (reader.MoveToNextAttribute())
                            {
                                if (reader.Name == "id" || reader.Name == "Id")
                                {
                                    textId = reader.Value;
                                }
                            }


                            break;
                        case XmlNodeType.Text:
                            if (contentText)
                            {
                                // Replace \r\n with environment newline
                                string newValue = reader.Value;
                                // The verbatim pattern matches the four literal characters
                                // backslash, r, backslash, n written in the file, not a real line
                                // break. The text is otherwise stored untrimmed, with its
                                // surrounding whitespace.
                                newValue = newValue.Replace(@"\r\n", Environment.NewLine);
                                language.Add(textId, newValue);
                            }
                            break;
                        case XmlNodeType.EndElement:
                            if (reader.Name == "LanguageText")
                            {
                                // Resetting the id keeps text in the next LanguageText block from
                                // inheriting this block's id.
                                textId = "";
                            }

                            // Any closing tag ends a text run, so text after the closing Text tag
                            // is ignored.
                            contentText = false;

                            break;
                    }

                }
            }
            catch (Exception ex)
            {
                // The message carries no resource name, since only the reader is passed in; the
                // inner exception is kept.
                throw new ApplicationException("Failed to read language file ", ex);
            }
            finally
            {
                if (reader != null)
                    reader.Close();
            }
        }
    }
}
