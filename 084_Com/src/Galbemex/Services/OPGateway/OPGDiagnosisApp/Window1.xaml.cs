using System.IO;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using Galbemex.Services.OPGateway.OPIPPPlugin;
using Galbemex.Services.OPGateway.Shared;

namespace Galbemex.Services.OPGateway.OPGDiagnosisApp
{
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>
    public partial class Window1 : Window
    {
        #region Public static data none

        /// <summary>
        /// The is checkmachine enabled property
        /// </summary>
        public static readonly DependencyProperty IsCheckMachineEnabledProperty = DependencyProperty.Register("IsCheckMachineEnabled", typeof(bool), typeof(Window1), new PropertyMetadata(false));

        /// <summary>
        /// The is migration enabled property
        /// </summary>
        public static readonly DependencyProperty IsMigrationEnabledProperty = DependencyProperty.Register("IsMigrationEnabled", typeof(bool), typeof(Window1), new PropertyMetadata(false));

        /// <summary>
        /// The is configure VCG enabled property
        /// </summary>
        public static readonly DependencyProperty IsConfigureVCGEnabledProperty = DependencyProperty.Register("IsConfigureVCGEnabled", typeof(bool), typeof(Window1), new PropertyMetadata(false));

        /// <summary>
        /// The is check queues enabled property
        /// </summary>
        public static readonly DependencyProperty IsCheckQueuesEnabledProperty = DependencyProperty.Register("IsCheckQueuesEnabled", typeof(bool), typeof(Window1), new PropertyMetadata(false));

        /// <summary>
        /// The is op trace enabled property
        /// </summary>
        public static readonly DependencyProperty IsOpTraceEnabledProperty = DependencyProperty.Register("IsOpTraceEnabled", typeof(bool), typeof(Window1), new PropertyMetadata(false));

        /// <summary>
        /// The is check ODP data enabled property
        /// </summary>
        public static readonly DependencyProperty IsCheckODPDataEnabledProperty = DependencyProperty.Register("IsCheckODPDataEnabled", typeof(bool), typeof(Window1), new PropertyMetadata(false));
        #endregion

        #region Structs and/or classes

        #endregion

        #region Private static data none

        #endregion

        #region Private static functions none

        #endregion

        #region Public functions

        /// <summary>
        /// Gets a value indicating whether this instance is check machine enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is check machine enabled; otherwise, <c>false</c>.
        /// </value>
        public bool IsCheckMachineEnabled
        {
            get { return (bool)GetValue(IsCheckMachineEnabledProperty); }
            set { SetValue(IsCheckMachineEnabledProperty, value); }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is migration enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is migration enabled; otherwise, <c>false</c>.
        /// </value>
        public bool IsMigrationEnabled
        {
            get { return (bool)GetValue(IsMigrationEnabledProperty); }
            set { SetValue(IsMigrationEnabledProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is configure VCG enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is configure VCG enabled; otherwise, <c>false</c>.
        /// </value>
        public bool IsConfigureVCGEnabled
        {
            get { return (bool)GetValue(IsConfigureVCGEnabledProperty); }
            set { SetValue(IsConfigureVCGEnabledProperty, value); }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is check queues enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is check queues enabled; otherwise, <c>false</c>.
        /// </value>
        public bool IsCheckQueuesEnabled
        {
            get { return (bool)GetValue(IsCheckQueuesEnabledProperty); }
            set { SetValue(IsCheckQueuesEnabledProperty, value); }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is op trace enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is op trace enabled; otherwise, <c>false</c>.
        /// </value>
        public bool IsOpTraceEnabled
        {
            get { return (bool)GetValue(IsOpTraceEnabledProperty); }
            set { SetValue(IsOpTraceEnabledProperty, value); }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is check ODP data enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is check ODP data enabled; otherwise, <c>false</c>.
        /// </value>
        public bool IsCheckODPDataEnabled
        {
            get { return (bool)GetValue(IsCheckODPDataEnabledProperty); }
            set { SetValue(IsCheckODPDataEnabledProperty, value); }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Window1"/> class.
        /// </summary>
        public Window1()
        {
            // Must run before the visibility changes below, since MoveOPG and ConfigureOPG exist
            // only after InitializeComponent.
            InitializeComponent();
            // All six flags are registered with a default of false, so the constructor turns them
            // on explicitly.
            IsMigrationEnabled = true;
            IsCheckMachineEnabled = true;
            IsCheckQueuesEnabled = true;
            IsOpTraceEnabled = true;
            IsCheckODPDataEnabled = true;
            IsConfigureVCGEnabled = true;

            if (CheckMachineUtility.IsOPGServiceInstalled())
            {
                var opgFolderPath = CheckMachineUtility.GetOPGFolderPath();
                // Folder holding the running executable. The equality checks below are ordinal and
                // case-sensitive, so a path that differs only in letter case or a trailing
                // separator counts as a different folder.
                var currentDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);
                // GetFullPath resolves the ".." so the two targets are siblings of the service
                // folder and can be compared to currentDir as plain strings.
                var opgDiagnosisTarget = Path.GetFullPath(Path.Combine(opgFolderPath, @"..\OPGDiagnosisApp"));
                var vcgDiagnosisTarget = Path.GetFullPath(Path.Combine(opgFolderPath, @"..\VCGDiagnosisApp"));
                // When the tool already runs from one of the service's sibling folders, the move
                // action is hidden.
                if (currentDir == opgDiagnosisTarget || currentDir == vcgDiagnosisTarget)
                {
                    MoveOPG.Visibility = Visibility.Collapsed;
                }

                // The default instance is the one whose InstName is null or empty. This assumes
                // the installed service has one; List.Find yields default when nothing matches.
                var instance1 = CheckMachineUtility.GetOPGInstances().Find(a => string.IsNullOrEmpty(a.InstName));
                // The two buttons are mutually exclusive: a credentialed install shows Move but
                // not Configure, and a no-credential install shows Configure but not Move.
                if (!instance1.IsNoCredInstall())
                {
                    ConfigureOPG.Visibility = Visibility.Collapsed;
                }
                else
                {
                    MoveOPG.Visibility = Visibility.Collapsed;
                }
            }
            else
            {
                // No OPG installed
                ConfigureOPG.Visibility = Visibility.Collapsed;
            }

        }

        #endregion

        #region Private functions

        /// <summary>
        /// Handles the SelectionChanged event of the TabControl control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="SelectionChangedEventArgs"/> instance containing the event data.</param>
        private void TabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectionChanged bubbles, so a ComboBox or ListBox inside a tab also raises this
            // handler. The For* routines then run again and must give the same result each time.
            var tabControl = sender as TabControl;
            if (tabControl == null)
                return;
            var selectedItem = tabControl.SelectedValue as TabItem;
            if (selectedItem == null)
                return;
            // Cases match the tab x:Name values in the XAML. Any other tab gets no refresh.
            switch (selectedItem.Name)
            {
                case "CheckMachine":
                    ForCheckMachine(selectedItem);
                    break;
                case "ODPDataCheck":
                    ForODPDataCheck(selectedItem);
                    break;
                case "CheckQueues":
                    ForCheckQueues(selectedItem);
                    break;
                case "AmqAdminister":
                    ForAmqAdmin(selectedItem);
                    break;
            }
        }

        /// <summary>
        /// For amq admin.
        /// </summary>
        /// <param name="tabItem">The tab item.</param>
        private static void ForAmqAdmin(TabItem tabItem)
        {
            // Direct cast: the tab content must be the AmqAdminister control itself, or this
            // throws InvalidCastException.
            var amqAdminister = (AmqAdminister)tabItem.Content;
            // Every button starts disabled, so each tab visit re-evaluates the state from scratch
            // instead of keeping the previous one.
            amqAdminister.VI_btnActivateAMQ.IsEnabled = false;
            amqAdminister.VI_btnDeactivateAMQ.IsEnabled = false;
            amqAdminister.VI_btnPortAMQ.IsEnabled = false;
            amqAdminister.VI_btnWebPortAMQ.IsEnabled = false;
            amqAdminister.VI_btnEnableAMQWeb.IsEnabled = false;
            amqAdminister.VI_btnDisableAMQWeb.IsEnabled = false;
            amqAdminister.VI_btnUserAMQ.IsEnabled = false;
            amqAdminister.VI_btnPasswordChangeAMQ.IsEnabled = false;
            amqAdminister.VI_ShowPasswordCharsCheckBox.IsEnabled = false;
            if (!CheckMachineUtility.IsOPGServiceInstalled())
            {
                return;
            }

            Utils.ControlAMQAdminButtons(amqAdminister);
        }


        /// <summary>
        /// For check machine.
        /// </summary>
        /// <param name="tabItem">The tab item.</param>
        private static void ForCheckMachine(TabItem tabItem)
        {
            // This tab wraps its control in a ScrollViewer. Both casts throw if that layout
            // changes.
            var checkMachineNew = (CheckMachine)((ScrollViewer)tabItem.Content).Content;
            checkMachineNew.VI_btnGetVCGServerCert.IsEnabled = false;
            checkMachineNew.InstallVUBtn.IsEnabled = false;
            if (!CheckMachineUtility.IsOPGServiceInstalled())
            {
                return;
            }
            // The installer button needs only an installed service. The certificate button also
            // needs a credentialed install.
            checkMachineNew.InstallVUBtn.IsEnabled = true;
            var instance = CheckMachineUtility.GetOPGInstances().Find(a => string.IsNullOrEmpty(a.InstName));
            if (!instance.IsNoCredInstall())
            {
                checkMachineNew.VI_btnGetVCGServerCert.IsEnabled = true;
            }
            // Runs after the install check, so the AMQ buttons are only adjusted when the service
            // is installed.
            Utils.ControlAMQButtons(checkMachineNew);
        }

        /// <summary>
        /// For check ODP data.
        /// </summary>
        /// <param name="tabItem">The tab item.</param>
        private static void ForODPDataCheck(TabItem tabItem)
        {
            var odpDataCheck = (ODPDataCheck)tabItem.Content;
            // The address is filled in before the install check, so it shows even when the action
            // buttons stay disabled.
            odpDataCheck.VI_txtOPGAddress.Text = GetOPGAddress();
            odpDataCheck.VI_btnCheck.IsEnabled = false;
            odpDataCheck.VI_btnSaveResult.IsEnabled = false;
            if (!CheckMachineUtility.IsOPGServiceInstalled())
            {
                return;
            }
            var instance = CheckMachineUtility.GetOPGInstances().Find(a => string.IsNullOrEmpty(a.InstName));
            // A no-credential install leaves Check and Save Result disabled.
            if (instance.IsNoCredInstall())
            {
                return;
            }
            odpDataCheck.VI_btnCheck.IsEnabled = true;
            odpDataCheck.VI_btnSaveResult.IsEnabled = true;
        }

        /// <summary>
        /// For check queues.
        /// </summary>
        /// <param name="tabItem">The tab item.</param>
        private static void ForCheckQueues(TabItem tabItem)
        {
            var checkQueues = (CheckQueues)tabItem.Content;
            // Same pattern as the data check tab: the address is always shown, and the queue
            // option is enabled only for a credentialed install.
            checkQueues.VI_txtOPGAddress.Text = GetOPGAddress();
            checkQueues.rbGetApplicationQueues.IsEnabled = false;
            if (!CheckMachineUtility.IsOPGServiceInstalled())
            {
                return;
            }
            var instance = CheckMachineUtility.GetOPGInstances().Find(a => string.IsNullOrEmpty(a.InstName));
            if (instance.IsNoCredInstall())
            {
                return;
            }
            checkQueues.rbGetApplicationQueues.IsEnabled = true;
        }

        /// <summary>
        /// Gets the OPG address.
        /// </summary>
        /// <returns></returns>
        private static string GetOPGAddress()
        {
            // Reads this tool's own config file, which sits next to the executable as
            // "<exe>.config", not the service's config.
            var doc = ConfigUtil.LoadConfigDocumentAsXML(Assembly.GetExecutingAssembly().Location + ".config");
            // gatewayAddress attribute of the first ippOPGConfig element found anywhere under
            // configuration.
            return ConfigUtil.GetElementAttribute(doc, "//configuration//ippOPGConfig", "gatewayAddress");
        }
        #endregion
    }
}
