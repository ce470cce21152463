/*
 * Shows the outcome of a package run as up to three sections (removed, installed and failed),
 * rebuilt from the constructor's packages each time OnEnterCore runs. The constructor stores the
 * packages and sets the default language tags for the page texts. GenerateCheckBoxes sorts the
 * packages into the lists, GetListItem builds each row from a status icon and a label, and any
 * section whose list is empty is collapsed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace Galbemex.Services.ApplicationChainer.Pages
{
    public partial class FinishPage
    {
        private const string defaultLanguageTagRemove = "VI_FinishRemove";
        private const string defaultLanguageTagInfo = "VI_FinishInfo";
        private const string defaultLanguageTagInstall = "VI_FinishInstall";
        private const string defaultLanguageTagError = "VI_FinishError";
        private const string errorUri = "Resources/error_24x24.png";
        private const string checkMarkUri = "Resources/check_mark_24x24.png";
        private const string warningUri = "Resources/warning.png";
        /// <summary>
        /// Kept from construction and read again on each OnEnterCore, so each package's Status is
        /// taken at the time the page is entered rather than when it was created.
        /// </summary>
        private readonly IEnumerable<ConfigurationPackage> m_packages;

        public FinishPage(IEnumerable<ConfigurationPackage> packages)
            : base()
        {
            InitializeComponent();

            m_packages = packages;

            // Set initial values for the page texts.
            this.LanguageTagRemove = defaultLanguageTagRemove;
            this.LanguageTagInfo = defaultLanguageTagInfo;
            this.LanguageTagInstall = defaultLanguageTagInstall;
            this.LanguageTagError = defaultLanguageTagError;
        }

        public string LanguageTagRemove { get { return GetVRI(textRemove); } set { SetVRI(textRemove, value); } }
        /// <summary>
        /// The info text goes through infoBox's own LanguageTagText property, unlike the other
        /// three tags, which use GetVRI and SetVRI on their text elements.
        /// </summary>
        public string LanguageTagInfo { get { return infoBox.LanguageTagText; } set { infoBox.LanguageTagText = value; } }
        public string LanguageTagInstall { get { return GetVRI(textInstall); } set { SetVRI(textInstall, value); } }
        public string LanguageTagError { get { return GetVRI(textError); } set { SetVRI(textError, value); } }


        protected override void OnEnterCore(Galbemex.Services.Installer.EmbeddedUI.Base.IPageChangedContext context)
        {
            GenerateCheckBoxes(m_packages);
        }


        private void GenerateCheckBoxes(IEnumerable<ConfigurationPackage> list)
        {
            // Clearing first stops repeated entries into the page from adding every package again.
            listRemove.Items.Clear();
            listInstall.Items.Clear();
            listError.Items.Clear();

            // Hidden packages, and any whose action is neither Install nor Uninstall, never appear
            // in any list.
            foreach (var package in list.Where(p => !p.Hidden &&
                    (p.Action == PackageAction.Install || p.Action == PackageAction.Uninstall)))
            {
                var item = GetListItem(package);

                // Failure or cancellation outranks the action: an Uninstall package with Status
                // Canceled goes to listError, not listRemove, so the install and remove lists only
                // get packages that neither failed nor were canceled.
                if (package.Status == PackageStatus.Fail || package.Status == PackageStatus.Canceled)
                {
                    listError.Items.Add(item);
                }

                else if (package.Action == PackageAction.Install)
                {
                    listInstall.Items.Add(item);
                }

                else
                {
                    listRemove.Items.Add(item);
                }
            }

            // A section's panel is hidden when its list ended up empty; a run with no failed or
            // canceled packages shows no error section.
            CollapseElementIfNoItems(panelRemove, listRemove);
            CollapseElementIfNoItems(panelError, listError);
            CollapseElementIfNoItems(panelInstall, listInstall);
        }

        private static void CollapseElementIfNoItems(UIElement panel, ItemsControl list)
        {
            panel.Visibility = list.Items.Count > 0
                ? System.Windows.Visibility.Visible
                : System.Windows.Visibility.Collapsed;
        }

        private static UIElement GetListItem(ConfigurationPackage package)
        {
            var label = new Label
            {
                Content = package,
                ToolTip = package.Description
            };

            Image icon;
            // Fail gets the error icon, Canceled the warning icon, and any other status the check
            // mark; since GenerateCheckBoxes sends Fail and Canceled to listError, the install and
            // remove lists only ever show check marks.
            switch (package.Status)
            {
                case PackageStatus.Fail:
                    icon = DisplayIcon(errorUri);
                    break;
                case PackageStatus.Canceled:
                    icon = DisplayIcon(warningUri);
                    break;
                default:
                    icon = DisplayIcon(checkMarkUri);
                    break;
            }

            var panel = new StackPanel
            {
                Orientation = System.Windows.Controls.Orientation.Horizontal
            };

            panel.Children.Add(icon);
            panel.Children.Add(label);

            return panel;
        }

        private static Image DisplayIcon(string iconUri)
        {
            // Each call loads a new bitmap from a relative URI and draws it at 14 by 14, whatever
            // the image's own size.
            var image = new Image
            {
                Width = 14,
                Height = 14,
                Source = new BitmapImage(new Uri(iconUri, UriKind.Relative))
            };
            return image;
        }
    }
}
