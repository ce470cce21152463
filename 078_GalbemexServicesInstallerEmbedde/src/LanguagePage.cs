/*
 * Lets the user pick an installation language from a supplied list of cultures. On entry, the page
 * re-reads the combo box binding and preselects the entry that best matches the thread's current
 * culture. Any selection change sets the thread culture and UI culture to a specific culture and
 * retranslates the whole logical tree from its root. It then passes the culture to a callback; by
 * default, the callback stores the culture in InstallProperties and sets the ProductLanguage
 * property to its LCID.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using Galbemex.Services.Installer.EmbeddedUI.Base;

namespace Galbemex.Services.Installer.EmbeddedUI.StandardPages
{
    /// <summary>
    /// Page used to set the language of the installation.
    /// </summary>
    public partial class LanguagePage : Base.Page
    {
        private const string defaultLanguageTagWelcome = "VI_Welcome";
        /// <summary>
        /// Invoked after every selection change; the shorter constructors pass the static
        /// SelectionChanged.
        /// </summary>
        private readonly Action<CultureInfo> m_selectionChanged;
        private List<CultureInfo> m_languages;

        public LanguagePage()
            : this(new List<CultureInfo>(), SelectionChanged)
        {
        }

        public LanguagePage(List<CultureInfo> languages)
            : this(languages, SelectionChanged)
        {
        }

        public LanguagePage(List<CultureInfo> languages, Action<CultureInfo> selectionChanged)
        {
            Languages = languages;
            // This sequence is required
            InitializeComponent();
            m_selectionChanged = selectionChanged;
            // The setter writes into textWelcome, which only exists after InitializeComponent has
            // run.
            LanguageTagWelcome = defaultLanguageTagWelcome;
        }

        [Obsolete("Use LanguageTagWelcome")]
        public string LanguageTagThanks
        {
            get
            {
                return GetVRI(textWelcome);
            }
            set
            {
                SetVRI(textWelcome, value);
            }
        }

        public string LanguageTagWelcome
        {
            get
            {
                return GetVRI(textWelcome);
            }
            set
            {
                SetVRI(textWelcome, value);
            }
        }

        /// <summary>
        /// The setter discards the value and the getter always returns an empty string.
        /// </summary>
        [Obsolete("This property is not used anymore")]
        public string LanguageTagChoose
        {
            get
            {
                return string.Empty;
            }
            set
            {
            }
        }

        public List<CultureInfo> Languages
        {
            get { return m_languages; }
            // Callers can still change the list's contents; RefreshUI makes the combo box pick up
            // those changes on the next entry.
            private set { m_languages = value; }
        }

        public double LanguageComboWidth
        {
            get
            {
                return ComboSelectLanguage.Width;
            }
            set
            {
                ComboSelectLanguage.Width = value;
            }
        }

        protected override void OnEnterCore(IPageChangedContext context)
        {
            // The binding is refreshed first so that the indexes chosen below match the items the
            // combo box shows.
            RefreshUI();
            SelectDefaultLanguageOfCombobox();
        }

        private void RefreshUI()
        {
            if (ComboSelectLanguage != null)
            {
                // List<T> raises no change notifications, so the ItemsSource binding is forced to
                // re-read Languages here.
                System.Windows.Data.BindingOperations.GetBindingExpressionBase(ComboSelectLanguage, ComboBox.ItemsSourceProperty).UpdateTarget();
            }
        }

        private static void SelectionChanged(CultureInfo selectedCulture)
        {
            InstallProperties.Instance.SelectedCulture = selectedCulture;

            // set MSI property
            InstallProperties.Instance.SetProperty("ProductLanguage", selectedCulture.LCID.ToString());
        }

        private void SelectDefaultLanguageOfCombobox()
        {
            // Matching uses CurrentCulture, not CurrentUICulture.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;

            // Check if languages context contains the same language selected at OS and select it
            foreach (CultureInfo language in Languages)
            {
                if (language.LCID == culture.LCID)
                {
                    ComboSelectLanguage.SelectedIndex = Languages.IndexOf(language);
                    return;
                }
            }

            // Otherwise select a language sharing the parent culture, or the parent language itself
            foreach (CultureInfo language in Languages)
            {
                // Example: with an OS culture of de-AT and a list holding de-DE, the first loop
                // finds nothing. Here de-DE.Parent (de) equals de-AT.Parent (de), so de-DE is
                // chosen. A neutral "de" entry would also match through the second test.
                if (language.Parent.LCID == culture.Parent.LCID || language.LCID == culture.Parent.LCID)
                {
                    ComboSelectLanguage.SelectedIndex = Languages.IndexOf(language);
                    return;
                }
            }

            // Or select first language.
            ComboSelectLanguage.SelectedIndex = 0;
        }

        /// <summary>
        /// Occurs when selection of the combox has been changed.
        /// </summary>
        /// <param name="sender">Component sender.</param>
        /// <param name="e">Event arguments.</param>
        private void ComboSelectLanguage_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Changing SelectedIndex in SelectDefaultLanguageOfCombobox fires this handler too, so
            // the preselected language is applied at once.
            int selectedLanguageIndex = ComboSelectLanguage.SelectedIndex;

            // CreateSpecificCulture turns a neutral culture into a specific one, for example "de"
            // into de-DE, which can be assigned as CurrentCulture.
            CultureInfo culture = CultureInfo.CreateSpecificCulture(Languages[selectedLanguageIndex].Name);
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;
            // The whole window is retranslated from the top of the logical tree, not just this
            // page.
            var root = (FrameworkElement)GetRoot(this);
            Translator.Instance.TranslateElement(root);
            m_selectionChanged(culture);
        }

        private DependencyObject GetRoot(DependencyObject element)
        {
            // The method walks up the logical tree recursively until a node has no parent; an
            // element without a parent is its own root.
            DependencyObject parent = LogicalTreeHelper.GetParent(element);
            if (parent != null)
            {
                return GetRoot(parent);
            }

            return element;
        }

    }
}
