/*
 * Shows a license text loaded from an RTF resource and lets the page count as valid only while the
 * agree box is checked. On each entry, LoadTextDocument asks the Translator for a translated file
 * path and falls back to EulaFileName when it gets none. It then reads that path as a relative
 * resource from the supplied assembly into the rich text box. Toggling the check box calls
 * RaiseValidChangedIfChanged, which ties the check box state to ValidatePageInput.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Resources;
using Galbemex.Services.Installer.EmbeddedUI.Base;

namespace Galbemex.Services.Installer.EmbeddedUI.StandardPages
{
    /// <summary>
    /// Page showing the license agreement that the user has to accept.
    /// </summary>
    public partial class EULA : Base.Page
    {
        private const string defaultLanguageTagUserAgree = "VI_userAgree";
        private const string defaultEulaFile = @"resources\eula.rtf";
        private const string defaultEulaFileForTranslation = @"eula.rtf";

        /// <summary>
        /// Assembly holding the compiled RTF resources; it is assigned to
        /// Application.ResourceAssembly before every load.
        /// </summary>
        private readonly Assembly m_assembly;

        public EULA(Assembly assembly)
        {
            if (assembly == null)
            {
                throw new ArgumentNullException(nameof(assembly));
            }

            InitializeComponent();
            m_assembly = assembly;
            // The setter writes into textBlockUserAgree, which InitializeComponent creates, so
            // this must come after that call.
            LanguageTagUserAgree = defaultLanguageTagUserAgree;
            EulaFileName = defaultEulaFile;
            EulaFileNameForTranslation = defaultEulaFileForTranslation;
        }

        public string EulaFileName { get; set; }

        public string EulaFileNameForTranslation { get; set; }

        public string LanguageTagUserAgree
        {
            get
            {
                return GetVRI(textBlockUserAgree);
            }
            set
            {
                SetVRI(textBlockUserAgree, value);
            }
        }

        protected override void OnEnterCore(IPageChangedContext context)
        {
            // Runs on every entry, so the translated path is looked up again each time the page is
            // shown.
            LoadTextDocument();
        }

        protected override bool ValidatePageInput()
        {
            bool inputIsValid = false;
            // IsChecked is nullable for three-state boxes; both null and false leave the page
            // invalid.
            if (checkBoxAgree.IsChecked != null && checkBoxAgree.IsChecked == true)
            {
                inputIsValid = true;
            }
            return inputIsValid;
        }
        private void checkBoxAgree_CheckedChanged(object sender, RoutedEventArgs e)
        {
            RaiseValidChangedIfChanged();
        }

        private void LoadTextDocument()
        {
            // Set ResourceAssembly. This is required when resource is compiled directly into the assembly.
            Application.ResourceAssembly = m_assembly;

            // Build paragraph contents.
            TextRange textRange = new TextRange(richTextBox.Document.ContentStart, richTextBox.Document.ContentEnd);
            // Load Test (RTF).

            string resourceFilePath = Translator.Instance.GetResourceFile(EulaFileNameForTranslation);
            // A null or empty result from the Translator means no translated file exists, so the
            // default path (resources\eula.rtf) is used.
            if (string.IsNullOrEmpty(resourceFilePath))
            {
                resourceFilePath = string.Copy(EulaFileName);
            }
            try
            {
                Uri uri = new Uri(resourceFilePath, UriKind.Relative);
                StreamResourceInfo sri = Application.GetResourceStream(uri);
                // This is logged before the null check, so it appears even when no stream was
                // returned.
                InstallerLogger.Instance.Info(string.Format("Loaded eula text from: {0}", uri));
                // With a null stream, the text box keeps whatever content it already had.
                if (sri != null)
                {
                    textRange.Load(sri.Stream, DataFormats.Rtf);
                }
            }
            catch (Exception ex)
            {
                InstallerLogger.Instance.Error(string.Format("Exception reading the resource file: {0}", resourceFilePath), ex);
                // Rethrowing keeps the original stack, so entering the page fails after the path
                // has been logged.
                throw;
            }
        }
    }
}
