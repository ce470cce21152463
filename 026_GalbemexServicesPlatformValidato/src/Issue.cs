/*
 * Loads one validation issue from its XML file. The constructor parses the metadata fields,
 * records directory properties and creates a plugin manager for the issue's code. Unless the issue
 * is a template, it also starts that manager, loads an optional extension and renders an HTML
 * description through XmlViewer. Detect and Repair run either the extension or a static "Detect"
 * method reached through the plugin manager. While that runs, a temporary sink on the issue's
 * ProxyLogger copies messages into Report. The resulting IssueState is stored with its
 * SupportsExtra bit split into a separate flag, and the plugin manager is stopped when the state
 * ends as NotRelevant or Unresolved.
 */
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Reflection;
using System.Xml;
using System.IO;
using System.Diagnostics;

using System.Windows.Forms;

using Galbemex.Core.Text;
using Galbemex.Core.IO;
using Galbemex.Services.PlatformValidator.Core.Diagnostics;
using System.Windows;
using Galbemex.Services.PlatformValidator.Core.Plugins;
using Galbemex.Services.PlatformValidator.Core.Extensions;
using Galbemex.Services.PlatformValidator.Core.HtmlViewer;
using Galbemex.Services.PlatformValidator.Core.Text;
using Galbemex.Services.PlatformValidator.Core;


namespace Galbemex.Services.PlatformValidator.Core
{
    /// <summary>
    /// An issue definition.
    /// </summary>
    /// <remarks>
    /// Just a single issue.
    /// </remarks>
    public class Issue : MarshalByRefObject
    {
        /// <summary>
        /// Looked up in the validator's own directory, not the issue's directory.
        /// </summary>
        private const string XslFile = "vpvi.xsl";

        private IssueIdentifier m_identifier;

        private readonly PluginManager m_pluginManager;

        private readonly string m_xmlDoc;

        private readonly Uri m_descriptionUri;

        /// <summary>
        /// Stays null for templates. File.Exists(null) returns false, so DescriptionUri is then
        /// null.
        /// </summary>
        internal string HtmlDescriptionFilePath
        { get; private set; }
        private string m_title;
        private string m_summary;
        private string[] m_categories;
        private string[] m_platforms;
        private string[] m_products;
        private string[] m_symptoms;
        private string m_detection;
        private string m_description;
        private string m_resolution;
        private string[] m_referencesFolder;

        private ProxyLogger m_logger;

        private AcceptedByUserRecord m_acceptedByUserRecord;

        private IssueState m_issueState;

        private Dictionary<string, string> m_properties = new Dictionary<string, string>();

        private bool m_supportsExtra = false;

        private LocalizedTexts m_texts = null;

        /// <summary>
        /// The extension supplied by the issue, or <c>null</c>.
        /// </summary>
        private IssueExtension m_extension = null;

        /// <summary>
        /// Returns null in order to disable lifetime.
        /// </summary>
        /// <returns></returns>
        public override object InitializeLifetimeService()
        {
            // A null lease gives this remoted object an unlimited lifetime.
            return null;
        }

        /// <summary>
        /// Internal constructor (use the static create method).
        /// </summary>
        /// <param name="xmlDocumentPath">The XML source document.</param>
        /// <param name="cachePath"></param>
        /// <param name="autoReload"></param>
        Issue(string xmlDocumentPath, string cachePath, bool autoReload)
        {
            // The file text is kept in XmlDoc as well as parsed.
            m_xmlDoc = File.ReadAllText(xmlDocumentPath);
            XmlDocument doc = new XmlDocument();
            // With no resolver, external DTDs and entities named in the file are not fetched.
            doc.XmlResolver = null;
            doc.LoadXml(m_xmlDoc);
            
            // Parse the XmlDocument and fill member variables
            ParseXml(doc);
            
            // ParseXml must run first because ReferencesFolder and IsTemplate, used below, come
            // from it.
            string xmlDir = Path.GetDirectoryName(xmlDocumentPath);

            string platformValidatorDir = FilePath.ApplicationPath;
            SetProperty("PlatformValidatorDirectory", platformValidatorDir);
            SetProperty("IssueDirectory", xmlDir);
            SetProperty("ApplicationDirectory", new DirectoryInfo(platformValidatorDir).Parent.FullName);

            // Load code                         
            m_pluginManager = PluginManager.Create(platformValidatorDir, xmlDir, Path.GetFileName(xmlDocumentPath), cachePath, ReferencesFolder, autoReload);
            if (!IsTemplate)
            {
                // The manager is started before the extension is loaded, because
                // LoadIssueExtension creates its instance through this manager.
                m_pluginManager.Start();
                LoadIssueExtension();
                
                string xslFilePath = Path.Combine(platformValidatorDir, XslFile);
                // The transform writes into the cache folder, so it is created here; this does
                // nothing if the folder already exists.
                Directory.CreateDirectory(PluginManager.CachePath);
                // The parts are joined without a separator, so CachePath must end in one. For
                // example, "C:\c\" and "abc.xml" give "C:\c\abc.html".
                HtmlDescriptionFilePath = PluginManager.CachePath + Path.GetFileNameWithoutExtension(xmlDocumentPath) + ".html";
                // Null if the stylesheet load or the transform failed.
                m_descriptionUri = XmlViewer.CreateXHtml(xmlDocumentPath, xslFilePath, HtmlDescriptionFilePath);
            }
        }

        /// <summary>
        /// Returns the description URI.
        /// </summary>
        public Uri DescriptionUri
        {
            get
            {
                // When no page was produced, this returns null instead of the stored value.
                if (File.Exists(HtmlDescriptionFilePath))
                    return m_descriptionUri;
                else
                    return null;
            }
        }

        public void SetProperty(string name, string value)
        {
            // Overwrites any earlier value for the same name.
            m_properties[name] = value;
        }

        public string GetProperty(string name)
        {
            string ret;
            if (m_properties.TryGetValue(name, out ret))
                return ret;
            return null;
        }


        /// <summary>
        /// Returns true if the issue has a match with one of the strings in idList.
        /// </summary>
        /// <param name="idList"></param>
        /// <returns></returns>
        public bool IdMatch(string[] idList)
        {
            // An empty list gives false.
            foreach (string id in idList)
                if (IdMatch(id))
                    return true;
            return false;
        }

        public bool FilterMatch(string filter)
        {
            // Accepts every filter, so IssueCollection.Filter keeps all issues.
            return true;
        }

        /// <summary>
        /// Compares to ids ignoring case, returns true if match.
        /// </summary>
        /// <param name="idToCompare"></param>
        /// <returns></returns>
        public bool IdMatch(string idToCompare)
        {
            // Compares ignoring case, so "abc" matches "ABC".
            if (String.Compare(Id, idToCompare, true) == 0)
                return true;
            return false;
        }


        /// <summary>
        /// Returns true if any of list is element of Categories.
        /// </summary>
        /// <param name="categories"></param>
        /// <returns></returns>
        public bool CategoryMatch(string[] categories)
        {
            foreach (string s in categories)
            {
                if (CategoryMatch(s))
                    return true;          
            }
            return false;
        }

        /// <summary>
        /// Returns true if category matches an element of Categories.
        /// </summary>
        /// <param name="category"></param>
        /// <returns></returns>
        public bool CategoryMatch(string category)
        {
            // True on the first case-insensitive match against any of this issue's categories.
            foreach (string s in Categories)
            {
                if (String.Compare(s, category, true) == 0)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the issue identifier from the xml document.
        /// </summary>
        public string Id
        {
            get { return m_identifier.Id; }
        }

        /// <summary>
        /// Returns the issue version from the xml document.
        /// </summary>
        public Version Version
        {
            get { return m_identifier.Version; }
        }

        /// <summary>
        /// Returns the title.
        /// </summary>
        public string Title
        {
            get { return m_title; }
        }

        /// <summary>
        /// Returns the summary.
        /// </summary>
        /// <remarks>
        /// What does it do, what is the effect?
        /// </remarks>
        public string Summary
        {
            get { return m_summary; }
        }

        /// <summary>
        /// Returns the categories (Patch/Validate/Reset/Switch) for the issue.
        /// </summary>
        public string[] Categories
        {
            get { return m_categories; }
        }

        /// <summary>
        /// Returns the platforms (x32/x64) that the issue is supported on.
        /// </summary>
        public string[] Platforms
        {
            get { return m_platforms; }
        }


        /// <summary>
        /// Returns the products the issue is for.
        /// </summary>
        public string[] Products
        {
            get { return m_products; }
        }

        /// <summary>
        /// Returns the symptom of the issue.
        /// </summary>
        public string[] Symptoms
        {
            get { return m_symptoms; }
        }


        /// <summary>
        /// Returns the way of detecting issue presence.
        /// </summary>
        public string Detection
        {
            get { return m_detection; }
        }

        /// <summary>
        /// Returns the issue description.
        /// </summary>
        /// <remarks>
        /// What does it do, how do it work, what is the consequences?
        /// </remarks>
        public string Description
        {
            get { return m_description; }
        }

        /// <summary>
        /// Returns the issue resolution.
        /// </summary>
        public string Resolution
        {
            get { return m_resolution; }
        }

        /// <summary>
        /// Returns the content of the references folder element in the xml document.
        /// </summary>
        public string[] ReferencesFolder
        {
            get { return m_referencesFolder; }
        }

        private ProxyLogger ProxyLogger
        {
            get
            {
                if (m_logger == null)
                {
                    // Created on first use, with the name "Issue." plus the Id, and forwards to
                    // whatever Sys.Logger returns at that moment.
                    ProxyLogger logger = new ProxyLogger("Issue." + Id);
                    logger.Destination = Sys.Logger;
                    m_logger = logger;
                }
                return m_logger;
            }
        }

        /// <summary>
        /// Returns the Logger instance assoiated with this issue.
        /// </summary>
        public Logger Logger
        {
            // Hands out the ProxyLogger, so anything an extension logs through it also reaches the
            // Detect sink and so the Report.
            get { return ProxyLogger; }
        }



        public AcceptedByUserRecord AcceptedByUser
        {
            get
            {
                return m_acceptedByUserRecord;
            }
            set
            {
                m_acceptedByUserRecord = value;
            }
        }


        public IssueState State
        {
            get
            {
                return m_issueState;
            }
            private set
            {
                // Splits the combined value: Success with SupportsExtra stores Success here and
                // sets m_supportsExtra to true. State and IssueStateText therefore never show the
                // extra bit.
                m_issueState = (value & ~IssueState.SupportsExtra);
                m_supportsExtra = ((int)IssueState.SupportsExtra & (int)value) == 0 ? false : true;
            }
        }

        public string IssueStateText
        {
            get
            {
                return m_issueState.ToString();
            }
        }


        public bool SupportsExtra
        {
            get
            {
                return m_supportsExtra;
            }
            private set
            {
                m_supportsExtra = value;
            }
        }

        public bool IsTemplate { get; set; }

        public bool IsAccepted
        {
            get
            {
                // Accepted when the last run succeeded or a user acceptance record exists.
                if (State == IssueState.Success || AcceptedByUser != null)
                    return true;
                return false;

            }
        }

        /// <summary>
        /// Rebuilt at the end of each Detect, even one that failed.
        /// </summary>
        public string Report { get; private set; }

        private void ParseXml(System.Xml.XmlNode xmlNode)
        {
            // Tracks the element being read so the wrapped exception can name it. A missing id or
            // a bad version is reported as "issue".
            string xPath = "";
            try
            {
                xPath = "issue";
                XmlNode issueNode = xmlNode["issue"];

                string id = issueNode.Attributes["id"].Value;
                Version version = new Version(IssueXmlData.GetValue(issueNode, "version"));
                m_identifier = new IssueIdentifier(id, version, null);

                xPath = "title";
                m_title = IssueXmlData.GetValue(issueNode, "title");

                xPath = "summary";
                m_summary = IssueXmlData.GetValue(issueNode, "summary");

                xPath = "category";
                m_categories = IssueXmlData.GetValueCollection(issueNode, "category");

                xPath = "platform";
                m_platforms = IssueXmlData.GetValueCollection(issueNode, "platform");

                xPath = "product";
                m_products = IssueXmlData.GetValueCollection(issueNode, "product");

                xPath = "symptom";
                m_symptoms = IssueXmlData.GetValueCollection(issueNode, "symptom");

                xPath = "detection";
                m_detection = IssueXmlData.GetValue(issueNode, "detection");

                xPath = "description";
                m_description = IssueXmlData.GetValue(issueNode, "description");

                xPath = "resolution";
                m_resolution = IssueXmlData.GetValue(issueNode, "resolution");

                // references_folder is optional. If it is absent, ReferencesFolder stays null and
                // is passed to PluginManager.Create as null.
                if (IssueXmlData.ExistsCollection(issueNode, "references_folder"))
                    m_referencesFolder = IssueXmlData.GetValueCollection(issueNode, "references_folder");

                IsTemplate = IssueXmlData.ExistsValue(issueNode, "isTemplate");

                XmlNode localizationNode = issueNode["localization"];
                // A missing localization node yields an empty LocalizedTexts, so GetText always
                // has an object to call.
                m_texts = Text.LocalizedTexts.FromXmlNode(localizationNode);
                if(m_texts == null)
                    m_texts = new Text.LocalizedTexts();
            }
            catch (Exception ex)
            {
                ApplicationException ex2 = new ApplicationException(string.Format("Failed to parse node {0} in XmlDocument", xPath), ex);
                throw ex2;
            }
        }

        public LocalizedTexts Texts
        {
            get
            {
                return m_texts;
            }
        }

        public string GetText(string id)
        {
            string ret = m_texts.GetText(id);
            return ret;
        }


        private void LoadIssueExtension()
        {
            try
            {
                // The issue Id is used as the name of the type to create. If the cast fails,
                // m_extension stays null. If InitializeIssueExtension throws, the field already
                // holds the object.
                object obj = PluginManager.CreateInstance(Id, BindingFlags.CreateInstance, null);
                m_extension = (IssueExtension)obj;
                m_extension.InitializeIssueExtension(this);
            }
            catch (Exception ex)
            {
                Logger.Warn(string.Format("Failed to load issue extension {0}", Id), ex);
            }
        }

        public IssueExtension Extension
        {
            get
            {
                return m_extension;
            }
        }

        public PluginManager PluginManager
        {
            get
            {
                return m_pluginManager;
            }
        }

        public string XmlDoc
        {
            get
            {
                return m_xmlDoc;
            }
        }

        /// <summary>
        /// The third argument is forwarded as the constructor's autoReload value for
        /// PluginManager.Create.
        /// </summary>
        public static Issue CreateFromXmlPath(string xmlDocumentPath, string cachePath, bool loadCode)
        {
            Issue issue = new Issue(xmlDocumentPath, cachePath, loadCode);
            return issue;
        }

        public IssueState SilentDetect(InfoNode customArguments)
        {
            // No window, no GUI and no repair. The returned state is the previous one if the run
            // produced none.
            Detect(null, false, customArguments);
            return State;
        }


        public void Detect(IWin32Window parentWindow, bool allowGui)
        {
            Detect(parentWindow, allowGui, false, null);
        }

        public void Detect(IWin32Window parentWindow, bool allowGui, InfoNode customArguments)
        {
            Detect(parentWindow, allowGui, false, customArguments);
        }

        public void Repair(IWin32Window parentWindow, bool allowGui)
        {
            // Same path as Detect, but with doRepair set to true.
            Detect(parentWindow, allowGui, true, null);
        }

        public void Repair(IWin32Window parentWindow, bool allowGui, InfoNode customArguments)
        {
            Detect(parentWindow, allowGui, true, customArguments);
        }

        public void Execute(IWin32Window parentWindow, bool allowGui, string method)
        {
            try
            {
                // The target method receives (issue, allowGui, parentWindow), which is a different
                // order from the static Detect call below, and its return value is ignored.
                PluginManager.CallStaticMethod(Id, method, new object[] { this, allowGui, parentWindow });
            }
            catch (Exception ex)
            {
                Logger.Warn(string.Format("Executing {0}.Detect() failed", Id), ex);
            }
        }


        /// <summary>
        /// Executes the Detect call in the code dll with the arguments (doRepair, allowGui, parentWindow).
        /// </summary>
        /// <param name="parentWindow">The parent window to be supplied to the code dll.</param>
        /// <param name="allowGui">True if GUI for the code dll is allowed.</param>
        /// <param name="doRepair">True if repair is requested.</param>
        public virtual void Detect(IWin32Window parentWindow, bool allowGui, bool doRepair, InfoNode customArguments)
        {
            StringWriter report = new StringWriter();
            ProxyLogger.SinkDelegate sink = delegate(LogLevel level, string description, InfoNode info)
            {
                // Entries below log are left out. Levels above log are prefixed with their name,
                // so a warn entry "disk full" becomes "warn: disk full". An entry with attached
                // info gets a pointer to the full log instead of the details.
                if (level >= LogLevel.log)
                {
                    if (level > LogLevel.log)
                    {
                        report.Write("{0}: ", level);
                    }

                    if (info != null)
                        report.WriteLine("{0}\t - ref log for more information", description);
                    else
                        report.WriteLine("{0}", description);
                }
            };

            // KeepPreviousState means leave State unchanged, for example when a run throws before
            // returning a state.
            IssueState newState = IssueState.KeepPreviousState;
            try
            {
                // The subscription is inside the try so the finally block always removes it.
                // Reading ProxyLogger here also ensures m_logger exists for that removal.
                ProxyLogger.Sinks += sink;

                if (Extension != null)
                {
                    IssueExtensionArgument arguments = new IssueExtensionArgument(parentWindow, allowGui, doRepair, ProxyLogger, customArguments);
                    newState = Extension.Detect(arguments);
                }
                else
                {

                    // Fallback when there is no extension. Only an exact IssueState return is
                    // accepted; anything else logs a warning and keeps the previous state.
                    object o = PluginManager.CallStaticMethod(Id, "Detect", new object[] { this, doRepair, allowGui, parentWindow });
                    if ((o != null) && (o.GetType() == typeof(IssueState)))
                        newState = (IssueState)o;
                    else
                        Logger.Warn(string.Format("{0}.Detect(Issue) has illegal return type", Id));
                }
            }
            catch (FileNotFoundException ex)
            {
                Logger.Warn(string.Format("Executing {0}.Detect() failed - file {1} or its dependencies not found", Id, ex.FileName), ex);
                // State is set directly, and newState remains KeepPreviousState, so the finally
                // block does not overwrite it.
                State = IssueState.Unresolved;
            }
            catch (Exception ex)
            {
                Logger.Warn(string.Format("Executing {0}.Detect() failed", Id), ex);
                // Compiler errors held by the plugin manager are written to the log to explain the
                // failure.
                if (PluginManager.CompilerErrors != null && PluginManager.CompilerErrors.Count > 0)
                {
                    Logger.Warn(string.Format("Compilation errors ({0}):", PluginManager.CompilerErrors.Count));
                    foreach (string ce in PluginManager.CompilerErrors)
                    {
                        Logger.Warn(ce);
                    }
                }
                State = IssueState.Unresolved;
            }
            finally
            {
                m_logger.Sinks -= sink;
                // The report is captured whether or not the run succeeded.
                Report = report.ToString();
                if (newState != IssueState.KeepPreviousState)
                    State = newState;
                
                // This tests the final state, including one kept from an earlier run.
                if (State == IssueState.NotRelevant || State == IssueState.Unresolved)
                    PluginManager.Stop(0);
            }            
        }
    }
}
