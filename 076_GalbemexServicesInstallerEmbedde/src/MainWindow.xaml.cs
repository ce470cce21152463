/*
 * Builds the installer's main window shell: a title header with optional icon, banner and logo, a
 * row of phase buttons used as a progress indicator, a slot for the navigation panel and a content
 * area that shows one page at a time. The constructor only stores the panel and the phase texts.
 * Initialize must run once before the window is shown, because it calls InitializeComponent, which
 * creates the named controls every later method touches. PageChanged swaps the page and enables
 * phase buttons up to that page's phase. Phase buttons are found again by their "phase_N" names. A
 * window message hook greys the Close item of the system menu.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Galbemex.Services.Installer.EmbeddedUI.Base;

namespace Galbemex.Services.Installer.EmbeddedUI
{
    public partial class MainWindow
    {
        /// <summary>
        /// Phase buttons are named from this pattern with their zero-based position, so index 2
        /// gives "phase_2". UpdateProgressPhase and GetPhaseButton rely on reading the number back
        /// after the underscore.
        /// </summary>
        private static readonly string m_phaseButtonNamePattern = "phase_{0}";
        private const double defaultTitleFontSize = 32;

        /// <summary>
        /// Created elsewhere and only initialized and placed into NavigationPlaceHolder during
        /// Initialize.
        /// </summary>
        private readonly INavigationPanel m_navigationPanel;
        /// <summary>
        /// One entry per phase button, in display order; the count also sets the indicator's column
        /// count.
        /// </summary>
        private readonly List<string> m_progressPhases;

        private const string buttonStyleMiddle = "NavButton_Arrow";
        private const string buttonStyleLeft = "NavButton_Left";
        private const string buttonStyleRight = "NavButton_Right";

        #region PublicProperties
        private bool m_displayInstallationGuide = false;

        public double TitleFontSize { get; set; }
        public string WindowIcon { get; set; }
        public string WindowTitle { get; set; }
        public string WindowBanner { get; set; }
        public string BottomLogo { get; set; }

        public event EventHandler OpenInstallationGuideClicked;
        public bool DisplayInstallationGuide 
        {
            get 
            {
                return m_displayInstallationGuide;
            }
            set 
            {
                m_displayInstallationGuide = value;
                // The setter can run before Initialize, so the helper checks that the link control
                // exists; Initialize applies the value again once the controls are built.
                SetInstallationGuideLinkVisibility();
            }
        }
        #endregion

        #region Functions

        public MainWindow(INavigationPanel navigationPanel, List<string> progressPhases)
        {
            m_navigationPanel = navigationPanel;
            m_progressPhases = progressPhases;
            TitleFontSize = defaultTitleFontSize;
        }

        private void SetInstallationGuideLinkVisibility()
        {
            // textInstallationGuide is null until InitializeComponent has run.
            if (textInstallationGuide != null)
            {
                if (DisplayInstallationGuide)
                {
                    textInstallationGuide.Visibility = Visibility.Visible;
                    textInstallationGuide.Text = Translator.Instance.TranslateText("VI_InstallationGuide");
                }
                else
                {
                    textInstallationGuide.Visibility = Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Prepare the mainwindow to display; called once before window is first shown.
        /// </summary>
        public void Initialize(string title)
        {
            InitializeComponent();

            RenderProgressPhases();

            TitleText.Text = title;
            TitleText.FontSize = TitleFontSize;
            if (!string.IsNullOrEmpty(WindowTitle))
            {
                Title = WindowTitle;
            }

            SetInstallationGuideLinkVisibility();

            // Each image is optional; a null result leaves whatever source the XAML markup already
            // set.
            var icon = TrySetSource(WindowIcon, "icon");
            if (icon != null)
            {
                Icon = icon;
            }

            var banner = TrySetSource(WindowBanner, "banner");
            if (banner != null)
            {
                imageBanner.Source = banner;
            }

            var bottomLogoSource = TrySetSource(BottomLogo, "logo");
            if (bottomLogoSource != null)
            {
                LogoImage.Source = bottomLogoSource;
            }

            // The panel is initialized before its UIElement is added, and translation runs after
            // it is added so the panel's texts are translated along with the rest of the window.
            m_navigationPanel.Initialize();
            NavigationPlaceHolder.Children.Add(m_navigationPanel.UIElement);
            Translator.Instance.TranslateElement(this);

            WindowStartupLocation = WindowStartupLocation.CenterScreen;
        }

        private static ImageSource TrySetSource(string path, string name)
        {
            if (string.IsNullOrEmpty(path))
            {
                InstallerLogger.Instance.Info(string.Format("No '{0}' is set, using default.", name));
                return null;
            }

            ImageSource source = null;

            try
            {
                var bannerUri = new Uri(string.Format("pack://application:,,,/{0}", path), UriKind.Absolute);
                source = BitmapFrame.Create(bannerUri);
            }
            catch (Exception ex)
            {
                InstallerLogger.Instance.Info(string.Format("Unable to load resurce at {0} set as '{1}'.", path, name), ex);
            }
            return source;
        }

        /// <summary>
        /// Called when we want to change Page
        /// </summary>
        public void PageChanged(Base.Page newPage)
        {
            // Only one page is shown at a time; the previous page is removed before the new one is
            // added and translated.
            ContentPanel.Children.Clear();
            ContentPanel.Children.Add(newPage);
            Translator.Instance.TranslateElement(newPage);

            UpdateProgressPhase(newPage.PhaseIndex);
        }

        private void RenderProgressPhases()
        {
            var index = 0;
            // With three phases the indicator gets three columns.
            Indicator.Columns = m_progressPhases.Count;

            foreach (var text in m_progressPhases)
            {
                var button = new Button { IsTabStop = false, Name = GetPhaseButtonName(index) };

                // The first position is checked first, so a single phase gets the left style. With
                // three phases, button 0 gets the left style, button 1 the middle arrow style and
                // button 2 the right style.
                if (index == 0)
                {
                    SetStyle(button, buttonStyleLeft);
                }
                else if (index == (m_progressPhases.Count - 1))
                {
                    SetStyle(button, buttonStyleRight);
                }
                else
                {
                    SetStyle(button, buttonStyleMiddle);
                }


                // Earlier buttons get a higher Z order, so with three phases they get 3, 2 and 1
                // and each button is drawn above the one after it where they overlap.
                button.SetValue(Panel.ZIndexProperty, m_progressPhases.Count - index);
                // All buttons start disabled; UpdateProgressPhase enables them as pages report
                // their phase.
                button.IsEnabled = false;

                Base.Page.SetVRI(button, text);
                Indicator.Children.Add(button);

                index++;
            }
        }

        /// <summary>
        /// Enables every phase button whose number is at or below pagePhase and disables the rest.
        /// For "phase_2" the split gives "2"; with pagePhase 1 that button is disabled and buttons
        /// 0 and 1 are enabled. Elements that are not buttons or whose names do not parse are left
        /// unchanged.
        /// </summary>
        public void UpdateProgressPhase(int pagePhase)
        {
            foreach (var uiElement in Indicator.Children)
            {
                var button = uiElement as Button;
                if (button == null)
                {
                    continue;
                }

                var nameParts = button.Name.Split('_');
                if (nameParts.Length <= 1)
                {
                    continue;
                }

                int index;
                if (int.TryParse(nameParts[1], out index))
                {
                    button.IsEnabled = (index <= pagePhase);
                }
            }
        }

        /// <summary>
        /// Replaces the button's content directly. An index with no matching button is ignored
        /// silently, while a negative index or null text throws.
        /// </summary>
        public void ChangePhaseText(int phaseIndex, string textValue)
        {
            if (phaseIndex < 0)
            {
                throw new ArgumentException("\"phaseIndex\" should be a non-negative value.");
            }

            if (textValue == null)
            {
                throw new ArgumentNullException("textValue");
            }

            var phaseButton = GetPhaseButton(phaseIndex);
            if (phaseButton == null)
            {
                return;
            }

            phaseButton.Content = textValue;
        }

        /// <summary>
        /// Linear search by name; returns null when no button has that name.
        /// </summary>
        private Button GetPhaseButton(int phaseIndex)
        {
            var buttonName = GetPhaseButtonName(phaseIndex);

            foreach (var uiElement in Indicator.Children)
            {
                var button = uiElement as Button;
                if (button != null && buttonName.Equals(button.Name))
                {
                    return button;
                }
            }

            return null;
        }

        private static string GetPhaseButtonName(int phaseIndex)
        {
            return string.Format(m_phaseButtonNamePattern, phaseIndex);
        }

        private void SetStyle(FrameworkElement button, string styleName)
        {
            // TryFindResource returns null when the style is not found, and the button then keeps
            // its default style.
            var style = TryFindResource(styleName);
            if (style != null)
            {
                button.Style = (Style)style;
            }
        }

        private void OpenGuide_Click(object sender, RoutedEventArgs e)
        {
            // Reading the event into a local first keeps the null check and the call on the same
            // delegate, even if a handler unsubscribes in between.
            var handler = OpenInstallationGuideClicked;
            if (handler != null)
                handler(this, e);
        }
        #endregion

        #region PreventExitClickOnCloseButton
        [DllImport("user32.dll")]
        private static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);

        [DllImport("user32.dll")]
        private static extern bool EnableMenuItem(IntPtr hMenu, uint uIDEnableItem, uint uEnable);

        private const uint MF_BYCOMMAND = 0x00000000;
        private const uint MF_GRAYED = 0x00000001;
        private const uint MF_ENABLED = 0x00000000;
        private const uint SC_CLOSE = 0xF060;

        private bool m_disabled;

        /// <summary>
        /// The HWND exists only from this point on, so the hook can't be added earlier, for example
        /// in the constructor.
        /// </summary>
        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);

            var source = PresentationSource.FromVisual(this) as HwndSource;

            if (source != null)
            {
                source.AddHook(HwndSourceHook);
            }
        }

        /// <summary>
        /// Runs for every message the window receives. Whenever the system menu handle is
        /// available, the Close item is greyed again and the flag is set. The hook never sets
        /// handled and returns zero, so every message still goes on to normal processing.
        /// </summary>
        private IntPtr HwndSourceHook(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            var systemMenu = GetSystemMenu(hwnd, false);
            if (systemMenu != IntPtr.Zero)
            {
                // grey out close menu item
                EnableMenuItem(systemMenu, SC_CLOSE, MF_GRAYED);
                m_disabled = true;
            }
            //Grey Out workaround if active window is different then current mainwindow
            else if (m_disabled)
            {
                // Only reached when no menu handle came back after an earlier greying; it requests
                // the Close item enabled again and clears the flag.
                EnableMenuItem(systemMenu, SC_CLOSE, MF_ENABLED);
                m_disabled = false;
            }
            return IntPtr.Zero;
        }
        #endregion
    }
}
