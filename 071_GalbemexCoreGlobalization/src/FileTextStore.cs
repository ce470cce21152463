/*
 * Builds a Language table from XML language files found on disk under the configured resource
 * root. ReadLanguage asks a FileLocator for every file matching each of six names, from the base
 * language.xml to the language-culture plus domain file, and passes each match to
 * ReadLangaugeFile. That method parses id and text pairs into the shared Language object, whose
 * Add overwrites by lower-cased id, so files read later win. Parse failures are rethrown with the
 * path of the failing file.
 */
using System;
using System.Xml;

using Galbemex.Core.IO;

namespace Galbemex.Core.Globalization
{
    /// <summary>
    /// Text store implementation that uses the file system. The resorces are stored in xml files. 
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
    class FileTextStore : ITextStore
    {
        #region variables

        /// <summary>
        /// Set to the file-system ResourceLocator by the constructor.
        /// </summary>
        private IResourceLocator m_ResourceLocator;
        #endregion

        /// <summary>
        /// Ctor
        /// </summary>
        public FileTextStore()
        {
            m_ResourceLocator = new ResourceLocator();
        }

        ///<inheritdoc />
        public Language ReadLanguage(string languageCode, string cultureCode, string domainName)
        {

            Language language = new Language();

            string baseFile = "language.xml";
            // An empty domain adds nothing, so the domain layer then searches for .language.xml.
            if(domainName != "")
            {
                domainName = "_" + domainName;
            }
            
            // The locator is built from the configured root string on each call, so a changed
            // ResourceRootString applies to the next read.
            FileLocator loc = new FileLocator(GlobalizationConfig.GetInstance().ResourceRootString);

            string resourceFileName = baseFile;
            string[] foundFiles = loc.FindAllFiles(resourceFileName);
            // Matches are read from last to first, so the first match FindAllFiles returns is read
            // last and its ids win; with two matches a and b, b is read first and a then
            // overwrites any shared ids.
            for (int i = foundFiles.Length; i > 0; i--)
                ReadLangaugeFile(foundFiles[i - 1], ref language);

            // Each layer is more specific than the last: base, domain, language, language-culture,
            // language+domain, language-culture+domain. Later layers overwrite earlier ones by id,
            // so a file "sv-se_galbemex.language.xml" overrides "sv.language.xml".
            resourceFileName = domainName + "." + baseFile;
            foundFiles = loc.FindAllFiles(resourceFileName);
            for (int i = foundFiles.Length; i > 0; i--)
                ReadLangaugeFile(foundFiles[i - 1], ref language);

            resourceFileName = languageCode + "." + baseFile; 
            foundFiles = loc.FindAllFiles(resourceFileName);
            for (int i = foundFiles.Length; i > 0; i--)
                ReadLangaugeFile(foundFiles[i - 1], ref language);

            resourceFileName = languageCode + "-" + cultureCode + "." + baseFile;
            foundFiles = loc.FindAllFiles(resourceFileName);	
            for (int i = foundFiles.Length; i > 0; i--)
                ReadLangaugeFile(foundFiles[i - 1], ref language);

            resourceFileName = languageCode + domainName + "." + baseFile;
            foundFiles = loc.FindAllFiles(resourceFileName);
            for (int i = foundFiles.Length; i > 0; i--)
                ReadLangaugeFile(foundFiles[i - 1], ref language);

            resourceFileName = languageCode + "-" + cultureCode + domainName + "." + baseFile; 
            foundFiles = loc.FindAllFiles(resourceFileName);
            for (int i = foundFiles.Length; i > 0; i--)
                ReadLangaugeFile(foundFiles[i - 1], ref language);
            // Layers with no matching file add nothing, and with no files at all an empty Language
            // is returned.
            return language;
        }

        private void ReadLangaugeFile(string filePath, ref Language language)
        {
            string textId = "";
            bool contentText = false;
            XmlTextReader reader = null;
            try
            {
                // XmlTextReader opens the file from the path and holds it until Close in the
                // finally block.
                reader = new XmlTextReader(filePath);
                // With no resolver, external DTDs and entities referenced by the file are not
                // fetched.
                reader.XmlResolver = null;

                while (reader.Read())
                {
                    switch (reader.NodeType)
                    {
                        case XmlNodeType.Element:
                            // Only text directly inside a Text element is collected; entering any
                            // other element stops collection.
                            if (reader.Name == "Text")
                            {
                                contentText = true;
                            } 
                            else
                            {
                                contentText = false;    
                            }

                            // The id is taken from the "id" or "Id" attribute of any element and stays in
                            // effect until the enclosing LanguageText ends.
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
                                // This replaces the literal four-character sequence backslash r
                                // backslash n written in the file with a real line break;
                                // surrounding whitespace is kept because nothing trims the value.
                                newValue = newValue.Replace(@"\r\n", Environment.NewLine);
                                language.Add(textId, newValue);
                            }
                            break;
                        case XmlNodeType.EndElement:
                            if (reader.Name == "LanguageText")
                            {
                                // Clearing the id keeps the next LanguageText block from reusing
                                // this block's id when it has none of its own.
                                textId = "";
                            }
                            
                            // Any end tag stops collection, so text between elements is not added.
                            contentText = false;

                            break;
                    }

                }
            }
            catch (Exception ex)
            {
                string errorText = string.Format("Failed to read language file {0}", filePath);
                // The message names the file, so one bad file among many can be found, and the
                // inner exception is kept.
                throw new ApplicationException(errorText, ex);
            }
            finally
            {
                if (reader != null)
                    reader.Close();    
            }
        }

        ///<inheritdoc />
        public void WriteLanguage(Language language)
        {
            throw new NotImplementedException("Writing of languages is not implemented yet");
        }
    }
}
