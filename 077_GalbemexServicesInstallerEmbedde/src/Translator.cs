/*
 * Singleton that localizes WPF element trees and text ids through the Galbemex.Core.Globalization
 * ResourceManager. Initialize must run first. It walks the main assembly and its references in a
 * separate AppDomain and collects the simple names of assemblies marked Localizable(true). It
 * hands them to GlobalizationConfig as a semicolon list with database storage, then sets the
 * thread culture from the default input language. Only a non-empty list turns translation on;
 * until then TranslateElement does nothing, and TranslateText and GetResourceFile return their
 * argument. Language and region codes are read from the calling thread's CurrentCulture on each
 * call.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.ComponentModel;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Imaging;
using Galbemex.Core.Diagnostics.Log;
using Galbemex.Core.Globalization;
using ResourceManager = Galbemex.Core.Globalization.ResourceManager;

// Translator reads the installer's texts from this assembly (resources/language.xml).
[assembly: Localizable(true)]

namespace Galbemex.Services.Installer.EmbeddedUI.Base
{
    public class Translator
    {
        /// <summary>
        /// Created eagerly with the type; the private constructor leaves Instance as the only way
        /// to get a Translator.
        /// </summary>
        private static readonly Translator instance = new Translator();
        /// <summary>
        /// Set only by GetListReferenceAssemblies, when at least one localizable assembly was
        /// found; it gates every public translate call, which otherwise passes its input through or
        /// does nothing.
        /// </summary>
        private bool m_isInitialized;
        /// <summary>
        /// Simple names, without version, of assemblies carrying Localizable(true), in discovery
        /// order; they are joined into the resource root string.
        /// </summary>
        private Collection<string> m_localizableAssemblies;
        /// <summary>
        /// Full names of every referenced assembly already visited, so shared references and
        /// reference cycles are walked once per full name.
        /// </summary>
        private Collection<string> m_walkedAssemblies;
        /// <summary>
        /// Scanning domain; it exists only between InitializeAppDomain and the Unload call in
        /// ConfigureGlobalizationAsset.
        /// </summary>
        private AppDomain m_initializeDomain;

        private Translator()
        {}

        /// <summary>
        /// Configuration runs before the culture is set, so if it throws, the thread culture is
        /// left unchanged. Calling this again rebuilds both name collections and a new scanning
        /// domain.
        /// </summary>
        public void Initialize(Assembly mainAssembly)
        {
            ConfigureGlobalizationAsset(mainAssembly);

            // Only the calling thread gets this culture; GetCurrentLanguageAndCulture reads
            // CurrentCulture, so calls made on other threads translate with those threads' own
            // culture.
            CultureInfo culture = System.Windows.Forms.InputLanguage.DefaultInputLanguage.Culture;
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;
        }

        public static Translator Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Reads and writes pass straight through to the GlobalizationConfig singleton; only the
        /// setter logs.
        /// </summary>
        public string DomainName
        {
            get
            {
                return GlobalizationConfig.GetInstance().DomainName;
            }

            set
            {
                GlobalizationConfig.GetInstance().DomainName = value;
                InstallerLogger.Instance.Info("Set Core.Globalization Domain name to: " + value);
            }
        }

        /// <summary>
        /// Works on the whole logical subtree under element. A failure is logged and rethrown, and
        /// because Translate also logs and rethrows at each recursion level, one fault deep in the
        /// tree produces several log entries.
        /// </summary>
        public void TranslateElement(FrameworkElement element)
        {
            if (!m_isInitialized)
            {
                return;
            }
            try
            {
                string language;
                string culture;

                GetCurrentLanguageAndCulture(out language, out culture);
                Translate(element, language, culture);
            }
            catch (Exception e)
            {
                InstallerLogger.Instance.Log(Level.Fatal, "Error in translating an element ", element, e);
                throw;
            }
        }

        /// <summary>
        /// While uninitialized, the id itself is returned, so an untranslated setup displays the
        /// raw id.
        /// </summary>
        public string TranslateText(string textId)
        {
            if (m_isInitialized)
            {
                try
                {
                    string language;
                    string culture;

                    GetCurrentLanguageAndCulture(out language, out culture);
                    string text = ResourceManager.DefaultInstance.GetText(textId, language, culture);
                    return text;
                }
                catch (Exception e)
                {
                    InstallerLogger.Instance.Log(Level.Fatal, "Error in translating a text ", textId, e);
                    throw;
                }
            }
            return textId;
        }

        /// <summary>
        /// Like TranslateText, returns fileName unchanged until initialized; otherwise asks
        /// ResourceManager for a path for the current language and culture.
        /// </summary>
        public string GetResourceFile(string fileName)
        {
            if (m_isInitialized)
            {
                try
                {
                    string language;
                    string culture;

                    GetCurrentLanguageAndCulture(out language, out culture);
                    string path = ResourceManager.DefaultInstance.GetResourceFilePath(language, culture, null, fileName);
                    return path;
                }
                catch (Exception e)
                {
                    InstallerLogger.Instance.Log(Level.Fatal, "Error in translating a resource ", fileName, e);
                    throw;
                }
            }
            return fileName;
        }

        /// <summary>
        /// Order matters: the walk fills m_localizableAssemblies, the scanning domain is then
        /// unloaded, and only afterwards is GlobalizationConfig set, because
        /// GetListReferenceAssemblies is also what sets m_isInitialized.
        /// </summary>
        private void ConfigureGlobalizationAsset(Assembly mainAssembly)
        {
            try
            {
                m_localizableAssemblies = new Collection<string>();
                m_walkedAssemblies = new Collection<string>();
                InitializeAppDomain();

                AddAssemblyRecursive(mainAssembly);

                try
                {
                    // An unload failure is logged but not rethrown, so configuration still
                    // completes.
                    AppDomain.Unload(m_initializeDomain);
                }
                catch (CannotUnloadAppDomainException e)
                {
                    InstallerLogger.Instance.Error(e.Message, e);
                }

                GlobalizationConfig.GetInstance().ResourceType = ResourceStorageType.Db;
                // Stores the joined names, for example "A;B"; an empty list leaves translation off
                // but still stores an empty root string.
                GlobalizationConfig.GetInstance().ResourceRootString = GetListReferenceAssemblies();
            }
            catch (Exception e)
            {
                InstallerLogger.Instance.Log(Level.Fatal, "Error in configuring Galbemex.Core.Globalization instance ", null, e);
                throw;
            }
        }

        /// <summary>
        /// Joins names with a trailing separator, then trims it: ["A", "B"] gives "A;B;" and then
        /// "A;B". With no names the string stays empty, the trim is skipped (Remove at index -1
        /// would throw), and m_isInitialized stays false.
        /// </summary>
        private string GetListReferenceAssemblies()
        {
            StringBuilder builder = new StringBuilder();
            foreach (string assembly in m_localizableAssemblies)
            {
                builder.Append(assembly);
                builder.Append(";");
            }

            string localizableAssemblies = builder.ToString();

            if (!string.IsNullOrEmpty(localizableAssemblies))
            {
                m_isInitialized = true; // language translation should be activated for this system
                localizableAssemblies = localizableAssemblies.Remove(localizableAssemblies.Length - 1);
            }
            else
            {
                InstallerLogger.Instance.Log(Level.Error, "Translator instance was not initalized corectly - no reesource asemblies found ");
            }
            return localizableAssemblies;
        }

        private void InitializeAppDomain()
        {
            //Let's create a sandbox domain for doing all assembly scanning in.
            //We do that, because Assebly.LoadFrom does not really close the file
            //access, and then domain teardown just fails, with the stupid error,
            //that it cannot unload the appdomain, because it contains an assembly
            AppDomainSetup setup = new AppDomainSetup();
            // Probing in the scanning domain starts from this assembly's folder, so references
            // deployed beside it can be resolved.
            setup.ApplicationBase = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            m_initializeDomain = AppDomain.CreateDomain("Translator initializer", AppDomain.CurrentDomain.Evidence, setup);
        }

        /// <summary>
        /// this might be a bit expensive, but for now it is a lot cheaper then the first approach tried, which
        /// scanned the working directory for DLL's after Galbemex.Services (it was a mess :-/ )
        /// This should only be run once, so it's ok to deliver it as a function
        /// </summary>
        /// <param name="assembly"></param>
        private void AddAssemblyRecursive(Assembly assembly)
        {
            // add this one if it is localizable.
            string name = assembly.GetName().Name; // we really do not want to accept different versions.
            // The main assembly enters here without being added to m_walkedAssemblies; this
            // Contains check stops a later visit by reference from listing it twice.
            if (IsAssemblyLocalizable(assembly) && !m_localizableAssemblies.Contains(name))
            {
                m_localizableAssemblies.Add(name);
            }
            
            foreach (AssemblyName referencedAssemblyName in assembly.GetReferencedAssemblies())
            {
                // Exceptions other than the two caught below propagate to
                // ConfigureGlobalizationAsset, which logs and rethrows them.
                try
                {
                    // The full name, including version, is recorded before loading, so a reference
                    // that fails to load is not retried, and cyclic references end the recursion.
                    if (!m_walkedAssemblies.Contains(referencedAssemblyName.FullName))
                    {
                        m_walkedAssemblies.Add(referencedAssemblyName.FullName);
                        Assembly referencedAssembly = m_initializeDomain.Load(referencedAssemblyName);
                        AddAssemblyRecursive(referencedAssembly);
                    }
                }
                catch (IOException e)
                {
                    // this is expected
                    InstallerLogger.Instance.Info(string.Format("Could not load assembly {0} for the translator, moving on", referencedAssemblyName), e);
                }
                catch (BadImageFormatException e)
                {
                    // An invalid image is skipped the same way as a missing file, and the walk
                    // continues with the next reference.
                    InstallerLogger.Instance.Info(string.Format("Could not load assembly {0} for the translator, moving on", referencedAssemblyName), e);
                }
            }
        }

        /// <summary>
        /// Only LocalizableAttribute declared directly on the provider (inherit is false) is read,
        /// and only the first one; no attribute means not localizable.
        /// </summary>
        private static bool IsAssemblyLocalizable(ICustomAttributeProvider assembly)
        {
            object[] attributes =
                assembly.GetCustomAttributes(typeof(LocalizableAttribute), false);
            if (attributes.Length > 0)
            {
                LocalizableAttribute localizableAttr =
                    attributes[0] as LocalizableAttribute;
                if (localizableAttr != null)
                {
                    return localizableAttr.IsLocalizable;
                }
            }
            return false;
        }

        private static void GetCurrentLanguageAndCulture(out string language, out string culture)
        {
            CultureInfo cultureInfo = Thread.CurrentThread.CurrentCulture;
            language = cultureInfo.TwoLetterISOLanguageName;
            // Language is the two-letter ISO code, and culture is the two letters after the
            // hyphen: "de-DE" gives "de" and "DE". Names of four characters or fewer, such as the
            // neutral "de" or the invariant culture's empty name, give the fallback "iv".
            culture = (cultureInfo.ToString().Length > 4) ? (cultureInfo.ToString().Substring(3, 2)) : "iv";
        }

        /// <summary>
        /// Applies the text for the element's Page.GetVRI value, if it has one, then always
        /// descends into its children, so untagged containers still have their contents translated.
        /// </summary>
        private void Translate(DependencyObject element, string language, string culture)
        {
            try
            {
                // The type checks are independent rather than else-if, so a type matching several,
                // such as a Window (also a ContentControl), gets its Title and, when allowed, its
                // Content set.
                if (!string.IsNullOrEmpty(Page.GetVRI(element)))
                {
                    String veId = Page.GetVRI(element);
                    String text = ResourceManager.DefaultInstance.GetText(veId, language, culture);

                    if (element is Window)
                    {
                        Window window = (Window)element;
                        window.Title = text;
                    }
                    if (element is TextBlock)
                    {
                        TextBlock textBlock = (TextBlock)element;
                        textBlock.Text = text;
                    }
                    if (element is TextBox)
                    {
                        TextBox textBox = (TextBox)element;
                        textBox.Text = text;
                    }
                    if (element is Image)
                    {
                        // Images use the id itself as a resource file name, not the looked-up
                        // text.
                        TranslateImageElement(element, veId);
                    }
                    if (element is Run)
                    {
                        Run run = (Run)element;
                        run.Text = text;
                    }
                    if (element is Hyperlink)
                    {
                        TranslateHyperlinkElement(element, text);
                    }
                    if (element is ContentControl)
                    {
                        ContentControl item = (ContentControl)element;
                        // we don't want to re-set the value from code
                        if (item.Content == null || item.Content.GetType() == typeof(string))
                        {
                            item.Content = text;
                        }
                    }
                }
                TranslateElementsWithChildren(element, language, culture);
            }
            catch (Exception e)
            {
                InstallerLogger.Instance.Log(Level.Fatal, "Error in translating an UI element ", null, e);
                throw;
            }
        }

        /// <summary>
        /// Only Panels, ContentControls with non-string content, TextBlocks and Hyperlinks are
        /// descended into; any other element type ends the walk at that element.
        /// </summary>
        private void TranslateElementsWithChildren(DependencyObject element, string language, string culture)
        {
            if (element is Panel)
            {
                TranslateAllChildren(element, language, culture);
            }
            if (element is ContentControl)
            {
                ContentControl item = (ContentControl)element;
                if (item.Content != null)
                {
                    if (item.Content.GetType() != typeof(string))
                    {
                        TranslateAllChildren(element, language, culture);
                    }
                }
            }
            else if (element is TextBlock || element is Hyperlink)
            {
                InlineCollection itemsCollection = null;
                TextBlock textBlock = element as TextBlock;
                if (textBlock != null)
                {
                    itemsCollection = textBlock.Inlines;
                }
                else
                {
                    Hyperlink hyperlink = element as Hyperlink;
                    if (hyperlink != null)
                    {
                        itemsCollection = hyperlink.Inlines;
                    }
                }

                if (itemsCollection != null)
                {
                    // Inline UI containers are translated through their hosted child; every other
                    // inline goes through Translate itself.
                    foreach (Inline inline in itemsCollection)
                    {
                        if (inline is InlineUIContainer)
                        {
                            var inlineUIContainer = (InlineUIContainer)inline;
                            var uIElement = inlineUIContainer.Child;
                            if (uIElement != null)
                            {
                                Translate(uIElement, language, culture);
                            }
                        }
                        else
                        {
                            Translate(inline, language, culture);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Replaces only the first inline, and only when it is a Run. TranslateElementsWithChildren
        /// later walks the same inlines, so that Run's own id, if set, overrides this text.
        /// </summary>
        private static void TranslateHyperlinkElement(DependencyObject element, string text)
        {
            Hyperlink item = element as Hyperlink;
            if (item == null)
            {
                return;
            }

            Run run = item.Inlines.FirstInline as Run;
            // if this is a hyperlink it is not possible to use address tag as text (?),
            // so behavior is like this in contrast to the other implementation
            if (run == null)
            {
                return;
            }
            run.Text = text;
        }

        private void TranslateImageElement(DependencyObject element, string fileName)
        {
            Image item = element as Image;
            var bitmapImage = new BitmapImage();

            // Loads the bitmap from the path GetResourceFile gives for the current language and
            // culture; RelativeOrAbsolute accepts either kind of path.
            string path = GetResourceFile(fileName);
            // UriSource must be set between BeginInit and EndInit for the image to load from it.
            bitmapImage.BeginInit();
            bitmapImage.UriSource = new Uri(path, UriKind.RelativeOrAbsolute);
            bitmapImage.EndInit();
            if (item != null)
            {
                item.Source = bitmapImage;
            }
        }

        /// <summary>
        /// Uses the logical tree, so only logical children are visited; children that are not
        /// DependencyObjects, such as plain strings, are skipped.
        /// </summary>
        private void TranslateAllChildren(DependencyObject element, string language, string culture)
        {
            foreach (object child in LogicalTreeHelper.GetChildren(element))
            {
                var dependencyProperty = child as DependencyObject;
                if (dependencyProperty != null)
                {
                    Translate(dependencyProperty, language, culture);
                }
            }
        }
    }
}
