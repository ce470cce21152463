/*
 * Lets the user choose change, repair or uninstall for an installed product and writes that choice
 * into installer properties when the page is left. The constructor sets default language tags and
 * the names of the change and repair properties. Each Enabled flag shows or hides its radio
 * button, and a hidden button counts neither for validation nor for the properties that are
 * written. Checking any button triggers a validity re-check, and ValidatePageInput accepts the
 * page when a visible button is checked.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

using Galbemex.Services.Installer.EmbeddedUI.Base;
using Galbemex.Services.Installer.EmbeddedUI.StandardPages.Controls;
using Page = Galbemex.Services.Installer.EmbeddedUI.Base.Page;

namespace Galbemex.Services.Installer.EmbeddedUI.StandardPages
{
    public partial class MaintenanceMode : Page
    {
        #region Constants

        private const string DefaultLanguageTagChange = "VI_rb_maintenanceChange";
        private const string DefaultLanguageTagRepair = "VI_rb_maintenanceRepair";
        private const string DefaultLanguageTagRemove = "VI_rb_maintenanceUninstall";
        private const string DefaultMaintenanceTag = "VI_maintenance";
        private const string DefaultInfoBoxTag = "VI_maintenanceInfoBox";

        #endregion

        #region Properties

        public string ChangePropertyName { get; set; }
        public string RepairPropertyName { get; set; }
        public string UnistallPropertyName { get; set; }

        /// <summary>
        /// The getter reads IsVisible, which is false whenever the button or any ancestor is not
        /// rendered, for example while the page itself is not displayed, even if the button's
        /// Visibility is Visible. The setter uses Hidden, so a disabled option still keeps its
        /// space in the layout.
        /// </summary>
        public bool EnabledChange
        {
            get { return radioButtonChange.IsVisible; }
            set { radioButtonChange.Visibility = value ? Visibility.Visible : Visibility.Hidden; }
        }

        public bool EnabledRepair {
            get { return radioButtonRepair.IsVisible; }
            set { radioButtonRepair.Visibility = value ? Visibility.Visible : Visibility.Hidden; }
        }

        public bool EnabledUninstall {
            get { return radioButtonUninstall.IsVisible; }
            set { radioButtonUninstall.Visibility = value ? Visibility.Visible : Visibility.Hidden; }
        }

        #endregion

        #region Public Methods

        public MaintenanceMode()
        {
            InitializeComponent();

            LanguageTagChange = DefaultLanguageTagChange;
            LanguageTagUnistall = DefaultLanguageTagRemove;
            LanguageTagRepair = DefaultLanguageTagRepair;
            LanguageTagInfoBox = DefaultInfoBoxTag;
            MaintenanceTagWelcome = DefaultMaintenanceTag;

            // Names of the properties that OnLeaveCore sets to "1" for the chosen option; they can
            // be replaced before the page is left.
            ChangePropertyName = "VI_MAINTENANCE_CHANGE";
            RepairPropertyName = "VI_MAINTENANCE_REPAIR";
            UnistallPropertyName = "REMOVE";
        }

        #endregion

        #region Properties: Public

        public string LanguageTagChange
        {
            get { return Page.GetVRI(textChange); }
            set { Page.SetVRI(textChange, value); }
        }

        public string LanguageTagRepair
        {
            get { return Page.GetVRI(textRepair); }
            set { Page.SetVRI(textRepair, value); }
        }

        public string LanguageTagUnistall
        {
            get { return Page.GetVRI(textUninstall); }
            set { Page.SetVRI(textUninstall, value); }
        }

        public string MaintenanceTagWelcome
        {
            get { return Page.GetVRI(textMaintananceMode); }
            set { Page.SetVRI(textMaintananceMode, value); }
        }

        public string LanguageTagInfoBox
        {
            get { return infoBox.LanguageTagText; }
            set { infoBox.LanguageTagText = value; }
        }

        #endregion

        #region Methods: Protected

        protected override void OnLeaveCore(IPageChangedContext context)
        {
            // Each option writes "1" only when it is enabled and checked, and an empty string
            // otherwise, so a choice from an earlier visit is cleared. A null IsChecked counts as
            // unchecked. With the default names, choosing Repair gives VI_MAINTENANCE_CHANGE an
            // empty value and VI_MAINTENANCE_REPAIR the value "1".
            InstallProperties.Instance.SetProperty(ChangePropertyName, EnabledChange && radioButtonChange.IsChecked.HasValue && radioButtonChange.IsChecked.Value ? "1" : string.Empty);
            InstallProperties.Instance.SetProperty(RepairPropertyName, EnabledRepair && radioButtonRepair.IsChecked.HasValue && radioButtonRepair.IsChecked.Value ? "1" : string.Empty);
            // REMOVE is set when uninstall is chosen and cleared otherwise, so going back and
            // picking another option does not leave REMOVE=ALL from an earlier visit in place.
            if (EnabledUninstall && radioButtonUninstall.IsChecked.HasValue && radioButtonUninstall.IsChecked.Value == true)
            {
                InstallProperties.Instance.SetProperty("REMOVE", "ALL");
            }
            else
            {
                InstallProperties.Instance.SetProperty("REMOVE", string.Empty);
            }
        }

        protected override bool ValidatePageInput()
        {
            // A checked button that is hidden does not count, so with only Repair enabled and
            // Change checked, the page is invalid.
            return (EnabledChange && radioButtonChange.IsChecked == true) || (EnabledRepair && radioButtonRepair.IsChecked == true) || (EnabledUninstall && radioButtonUninstall.IsChecked == true);
        }

        #endregion

        #region Methods: Private

        /// <summary>
        /// Each Checked handler only reports a possible change in validity, so choosing any of the
        /// three options triggers the same re-check.
        /// </summary>
        private void radioButtonUninstall_Checked(object sender, RoutedEventArgs e)
        {
            RaiseValidChangedIfChanged();
        }

        private void radioButtonRepair_Checked(object sender, RoutedEventArgs e)
        {
            RaiseValidChangedIfChanged();
        }

        private void radioButtonChange_Checked(object sender, RoutedEventArgs e)
        {
            RaiseValidChangedIfChanged();
        }

        #endregion
    }
}
