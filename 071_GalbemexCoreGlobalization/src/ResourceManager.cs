using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;

using Galbemex.Core.IO;

namespace Galbemex.Core.Globalization
{
    /// <summary>
    /// This is the main class for the globalization library (Resource manager).
    /// This class is used to retive text strings for diffrent languages.
    /// </summary>
    public sealed class ResourceManager
    {
        // To avoid locking on the type
        static readonly object m_LockObject = new object();
        static readonly object m_fileLockObject = new object();

        Hashtable m_Languages = new Hashtable();
        static ResourceManager m_DefaultInstance = null;

        private const string BASELANGUAGEFILENAME = "language.xml";
        private const string RESOURCEIDPREFIX = "VRI:";
        private const int RESOURCEIDPREFIXLEN = 4;

        /// <summary>
        /// Default Ctor.
        /// </summary>
        public ResourceManager()
        {}

        /// <summary>
        /// Checks if a string begins with the Galbemex resource identifier prefix ("VRI:")
        /// </summary>
        /// <param name="str">String to check</param>
        /// <returns>If string contains VRI, true. Otherwise false.</returns>
        public static bool ContainsVRI(string str) 
        {
            if (string.IsNullOrEmpty(str))
                return false;
            // The prefix test is case-sensitive, so "vri:Name" is treated as a plain id and left
            // unchanged.
            if (str.Length >= RESOURCEIDPREFIXLEN && str.Substring(0, RESOURCEIDPREFIXLEN) == RESOURCEIDPREFIX)
                return true;
            return false;
        }

        /// <summary>
        /// Removes the Galbemex resource identifier prefix from a string if present, otherwise return the string unmodified.
        /// </summary>
        /// <param name="str">String to remove the VRI string from</param>
        public static string WithoutVRI(string str)
        {
            // Only one leading "VRI:" is removed; "VRI:VRI:x" becomes "VRI:x".
            if (ContainsVRI(str))
                return str.Substring(RESOURCEIDPREFIXLEN);

            return str;
        }

        /// <summary>
        /// Creates an resource manager instance that uses the global settings
        /// from config file
        /// </summary>
        static public ResourceManager DefaultInstance
        {
            get
            {
                // Creation happens under the lock so that concurrent first callers all get the
                // same instance.
                lock(m_LockObject)
                {
                    if(m_DefaultInstance == null)
                        m_DefaultInstance = new ResourceManager();
                    return m_DefaultInstance;
                }
            }
        }


        /// <summary>
        /// Builds the cache key for a loaded language, for example "sv", "se", "galbemex" gives
        /// "sv-se_galbemex"; GetText and DumpLanguage must build it the same way to share entries.
        /// </summary>
        private string CreateLanguageIdentifier(string langCode, string cultureCode, string domainName)
        {
            return langCode + "-" + cultureCode + "_" + domainName;
        }

        /// <summary>
        /// Gets a short text string with a text id. A short string is a string that is
        /// simmilar in content to one of the regular strings, but that is short in length
        /// (example: "Employee" and "Emp")
        /// </summary>
        /// <param name="textId">The text Id</param>
        /// <returns>The value of the string</returns>
        public string GetShortText(string textId)
        {
            return "Short texts not supported-> " + textId;
        }


       /// <summary>
        /// Gets a text with a certain id for the default language and culture. 
        /// The value in GlobalizationConfig.DefaultDomain will be used when reading the
        /// string.
        /// If the textId is not found the original textId is returned.
        /// </summary>
        /// <param name="textId">The text Id</param>
        /// <returns>The value of the string</returns>
        public string GetText(string textId)
        {
            
            return GetText(textId, "", "", "");
        }


        /// <summary>
        /// Gets a text with a certain id for the specified language and culture. 
        /// The value in GlobalizationConfig.DefaultDomain will be used when reading the
        /// string.
        /// If the textId is not found the original textId is returned.
        /// </summary>
        /// <param name="textId">The id of the text to retrieve</param>
        /// <param name="langCode">The language code</param>
        /// <param name="cultureCode">The culture code</param>
        /// <returns>The value of the string or the textId if not found</returns>
        public string GetText(string textId, string langCode, string cultureCode)
        {
            return GetText(textId, langCode, cultureCode, "");
        }


          /// <summary>
        /// Gets a text with a certain id for the specified language, culture and domain
        /// </summary>
        /// <param name="textId">The text Id</param>
        /// <param name="langCode">The language code</param>
        /// <param name="cultureCode">The culture code</param>
        /// <param name="domainName">The domain name </param>
        /// <returns>The value of the string or the textId if not found</returns>
        public string GetText(string textId, string langCode, string cultureCode, string domainName)
        {
            try
            {
                // This exception is caught below and rethrown wrapped, so callers see the outer
                // "Unable to retrive" message with this one as the inner exception.
                if (textId == null)
                {
                    throw new ApplicationException("null value specified for required parameter textId");
                }

                if (ContainsVRI(textId))
                    textId = WithoutVRI(textId);

                if((domainName == "") || (domainName == null))
                {
                    domainName = GlobalizationConfig.GetInstance().DomainName;
                }

                // When no language is given, both language and culture come from the config, and
                // any culture the caller passed is replaced.
                if((langCode == "") || (langCode == null))
                {
                    GetDefaultLanguageAndCulture(out langCode, out cultureCode); 
                }

                // A null culture is turned into an empty string so the cache key and the file
                // names are built the same way as for "".
                if(cultureCode == null)
                    cultureCode = "";

                string languageId = CreateLanguageIdentifier(langCode, cultureCode, domainName);
                Language language;
                // Lookup and add happen under the same lock; otherwise two threads could both miss
                // and the second Add would throw on the duplicate key.
                lock(m_fileLockObject)
                {
                    language = (Language)m_Languages[languageId];
                    if(language == null)
                    {
                        ITextStore store = null;
                        store = TextStoreFactory.GetTextStore();
                        // A language with no matching files is still cached as an empty Language,
                        // so later misses fall back to the text id without reading files again.
                        language = store.ReadLanguage(langCode, cultureCode, domainName);
                        m_Languages.Add(languageId, language);
                    }
                }

                // This read is outside the lock, which Hashtable allows with one writer and
                // several readers.
                language = (Language)m_Languages[languageId];
                if (language != null)
                {
                    string retVal = language.Get(textId);
                    if (retVal != null)
                    {
                        return retVal;
                    }
                }

            }
            catch (Exception e)
            {
                // Every failure, including a missing textId or an unreadable language file,
                // reaches the caller as ApplicationException.
                throw new ApplicationException("Unable to retrive requested text string!",e);
            }

            // A missing text returns the id with any "VRI:" prefix already removed.
            return textId;
        }


        /// <summary>
        /// Gets a set of strings containing all the available text that exists for the specified language, culture and domain
        /// </summary>
        /// <param name="langCode">The language code</param>
        /// <param name="cultureCode">The culture code</param>
        /// <param name="domainName">The domain name, if this argument is empty we use the default domain from the config </param>
        /// <returns>A dictionary of language strings</returns>
        public Hashtable GetAllTexts(string langCode, string cultureCode, string domainName)
        {
            // Unlike GetText, only an empty string triggers the defaults here; null arguments are
            // passed on to the store as they are.
            if((domainName == ""))
            {
                domainName = GlobalizationConfig.GetInstance().DomainName;
            }

            if((langCode == ""))
            {
               GetDefaultLanguageAndCulture(out langCode, out cultureCode); 
            }

            // The result is not cached, so every call reads all matching files again.
            ITextStore store = TextStoreFactory.GetTextStore();
            Language lang = store.ReadLanguage(langCode, cultureCode, domainName);
            if (lang != null)
            {
                // This is the Language's own table; changes made by the caller are not copied.
                return lang.GetLangaugeStrings();
            }
           
            return null;
        }


        /// <summary>
        /// Gets the default language and culture to be used, if no language is specifed when requesting strings.
        /// The value is taken from the globalization config file
        /// </summary>
        /// <param name="langCode">The default language</param>
        /// <param name="cultureCode">The default culture</param>
        public static void GetDefaultLanguageAndCulture(out string langCode, out string cultureCode)
        {
            langCode = GlobalizationConfig.GetInstance().DefaultLangauge;
            cultureCode = GlobalizationConfig.GetInstance().DefaultCulture;
        }


        /// <summary>
        /// Gets the real name for a langauge with a certain code
        /// </summary>
        /// <param name="langCode">The language Code</param>
        /// <param name="cultureCode">The culture Code</param>
        /// <returns>The language name (as defined by .Net Framework)</returns>
        public static string GetDisplayNameForLanguage(string langCode, string cultureCode)
        {
            // A null culture throws here; pass "" when there is no culture.
            if (cultureCode.Length > 0)
            {
                langCode = langCode + "-" + cultureCode;
            }
            // in .NET, the "no" langcode is used for norwegian tongue and not "nb"
            if (langCode == "nb")
                langCode = "no";
            CultureInfo ci = new CultureInfo(langCode);
            string dispName = ci.EnglishName;
            // The text in parentheses is cut off, so "English (United States)" becomes "English "
            // with the trailing space kept.
            if (dispName.IndexOf("(") != -1)
                dispName = dispName.Substring(0, dispName.IndexOf("("));
            return dispName;
        }

        /// <summary>
        /// Gets a list of all the available languages in the default domain
        /// </summary>
        /// <returns>An array of the available langugages</returns>
        public string[] AvailableLanguages
        {
            get
            {
                FileLocator loc = new FileLocator(GlobalizationConfig.GetInstance().ResourceRootString);
                List<string> availableLang = new List<string>();

                // The pattern "*language.xml" also matches the base file "language.xml" itself.
                string pattern = "*" + BASELANGUAGEFILENAME;
                string[] availbleLanguageFiles = loc.FindAllFiles(pattern);
                foreach (string langFile in availbleLanguageFiles)
                {
                    // We need to extract the langauge information out of the filenames,
                    // We can have "langugage.xml", "en.language.xml", "sv_galbemex.language.xml", "sv-se.language.xml" etc.
                    // So extract the language code.
                    string fileName = Path.GetFileName(langFile);
                    // The base file with no language prefix is counted as English.
                    if (fileName == BASELANGUAGEFILENAME)
                        fileName = "en" + '.' + BASELANGUAGEFILENAME;

                    int pos = fileName.IndexOf("." + BASELANGUAGEFILENAME);
                    if (pos > -1)
                        fileName = fileName.Substring(0, pos);

                    // The domain part is cut off, so "sv_galbemex" becomes "sv".
                    pos = fileName.IndexOf("_");
                    if (pos > -1)
                        fileName = fileName.Substring(0, pos);

                    // if the language is en-US or something like that format it.
                    string realLang = "";
                    // Only 2-letter codes or codes in the form "xx-yy" are accepted; other names
                    // such as "_galbemex" or "zh-hant" are dropped silently.
                    if (fileName.Length == 5 && fileName[2] == '-')
                        realLang = fileName.Substring(0, 2) + '-' + fileName.Substring(3, 2);
                    else if (fileName.Length == 2)
                        realLang = fileName;
                    // Duplicates are skipped because several roots or domains can yield the same
                    // code.
                    if (realLang.Length > 1 && (availableLang.Contains(realLang) == false))
                        availableLang.Add(realLang);

                }

                return availableLang.ToArray();
            }

        }


        /// <summary>
        /// Gets the full path for a Resource file (eg. image file) from the default directory.
        /// </summary>
        /// <param name="fileName">The file to locate</param>
        /// <returns>The located file</returns>
        public string GetResourceFilePath(string fileName)
        {
            IResourceLocator locator = ResourceLocatorFactory.GetResourceLocator();
            
            return locator.GetResourceFilePath(fileName);
        }

        /// <summary>
        /// Gets the full path for a Resource file(eg. image file) localized for a certain culture.
        /// </summary>
        /// <param name="fileName">The file to locate</param>
        /// <param name="langCode">Language code </param>
        /// <param name="cultureCode">The culture code</param>
        /// <param name="domainName">The domain name, if this argument is empty we use the default domain from the config </param>
        /// <returns>The located file</returns>
        public string GetResourceFilePath(string langCode, string cultureCode, string domainName, string fileName)
        {
            IResourceLocator locator = ResourceLocatorFactory.GetResourceLocator();

            return locator.GetResourceFilePath(langCode, cultureCode, domainName, fileName);
        }

        /// <summary>
        /// Dump info about available language.
        /// </summary>
        public void Dump()
        {
            Console.WriteLine("Current resource roots: " + GlobalizationConfig.GetInstance().ResourceRootString);

            string currentThreadCultInfo = Thread.CurrentThread.CurrentUICulture.ToString();
            string lang = "";
            string cultureCode = "";
            // A culture name with no dash, such as "sv", leaves both values empty.
            int pos = currentThreadCultInfo.IndexOf("-");
            if (pos > 0)
            {
                cultureCode = currentThreadCultInfo.Substring(pos + 1).ToLower();
                lang = currentThreadCultInfo.Substring(0, pos).ToLower();

            }

            Console.WriteLine("Current thread language id: " +  lang);
            Console.WriteLine("Current thread culture id: " + cultureCode);
            Console.WriteLine("Current app default language id: " + GlobalizationConfig.GetInstance().DefaultLangauge);
            Console.WriteLine("Current app default culture id: " + GlobalizationConfig.GetInstance().DefaultCulture);
            Console.WriteLine("Current domain: " + GlobalizationConfig.GetInstance().DomainName);
            Console.WriteLine("Available languages: ");
            foreach (string lingo in this.AvailableLanguages)
            {
                Console.WriteLine(GetDisplayNameForLanguage(lingo, ""));
            }

        }

        /// <summary>
        /// Dumps the current language strings into the console
        /// </summary>
        public void DumpLanguage()
        {
            string currentThreadCultInfo = Thread.CurrentThread.CurrentUICulture.ToString();
            string languageId = "";
            string cultureId = "";
            string domainName = GlobalizationConfig.GetInstance().DomainName;
            int pos = currentThreadCultInfo.IndexOf("-");
            if (pos > 0)
            {
                cultureId = currentThreadCultInfo.Substring(pos + 1).ToLower();
                languageId = currentThreadCultInfo.Substring(0, pos).ToLower();
            }

            DumpLanguage(languageId, cultureId, domainName);
        }

        /// <summary>
        /// Dumps the current language strings into the console
        /// </summary>
        public void DumpLanguage(string languageId, string cultureId, string domainName)
        {
            string LangIdentifier = CreateLanguageIdentifier(languageId, cultureId, domainName);
            // The cache is read and written here without m_fileLockObject, unlike in GetText.
            Language language = (Language)m_Languages[LangIdentifier];
            if (language == null)
            {
                ITextStore textStore = TextStoreFactory.GetTextStore();
                language = textStore.ReadLanguage(languageId, cultureId, domainName);
                m_Languages.Add(LangIdentifier, language);
            }

            language = (Language)m_Languages[LangIdentifier];
            // This throws if the store returned null.
            Hashtable languageStrings = language.GetLangaugeStrings();
            foreach (string key in languageStrings.Keys)
            {
                Console.WriteLine(key + ":" + languageStrings[key]);
            }
        }

    }
}
