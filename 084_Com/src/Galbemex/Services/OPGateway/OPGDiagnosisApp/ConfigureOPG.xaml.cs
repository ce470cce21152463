/*
 * A WPF control that writes cloud credentials into the locally installed gateway, or lists the
 * customers a user may activate it for. Both buttons follow the same flow. Each disables the
 * buttons and the parent window's tabs and copies the input fields into member fields. It then
 * runs the request on a worker thread, collecting coloured messages through ShowResult, and
 * finally renders them into the result box and unlocks. Configuring is offered only when the
 * unnamed gateway instance reports a no-credential install.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Galbemex.Core.Diagnostics.Log;
using Galbemex.Core;
using InstallerShared;
using Galbemex.Services.OPGateway.OPIPPPlugin;
using Galbemex.Services.OPGateway.Shared;
using System.Threading.Tasks;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Converters;

namespace Galbemex.Services.OPGateway.OPGDiagnosisApp {
    public partial class ConfigureOPG : UserControl {
        Logger m_logger;
        /// <summary>
        /// Wraps m_logger so that ConfigureVcg writes to the same log as this control.
        /// </summary>
        DiagLibLogger m_liblogger;

        /// <summary>
        /// Messages from a single click, replaced at the start of each handler and appended to from
        /// the worker thread; they are rendered only after the await returns.
        /// </summary>
        List<TextItems> m_result;

        /// <summary>
        /// Input values are copied here on the UI thread before Task.Run, because the worker lambda
        /// cannot read WPF controls.
        /// </summary>
        string m_userName;
        string m_licKey;
        string m_password;
        string m_custId;

        public ConfigureOPG()
        {
            InitializeComponent();
            m_logger = Galbemex.Core.Services.GetLogger("CheckMachineApp");
            m_liblogger = new DiagLibLogger(m_logger);
            // The check button stays disabled unless the service is installed and its unnamed
            // instance has no credentials.
            VI_btnCheck.IsEnabled = false;

            // check OPG service
            if (CheckMachineUtility.IsOPGServiceInstalled())
            {
                var instList = CheckMachineUtility.GetOPGInstances();
                // Selects the instance whose InstName is null or empty.
                OPGInstance inst = instList.Find(a => String.IsNullOrEmpty(a.InstName));
                if (inst.IsNoCredInstall())
                {
                    VI_btnCheck.IsEnabled = true;
                }
            }
        }
        private async void VI_btnCheck_Click(object sender, RoutedEventArgs e)
        {
            VI_progressBarCheck.Visibility = Visibility.Visible;
            VI_btnSaveResult.IsEnabled = false;
            VI_btnCheck.IsEnabled = false;
            DisableTabs();

            m_result = new List<TextItems>();

            m_userName = VI_txtUserName.Text;
            m_logger.Log(Level.Info, "UserName: " + m_userName);
            
            m_licKey = VI_txtLicenseKey.Text;
            // A set license key is logged only as "***". The password is never logged.
            m_logger.Log(Level.Info, "LicenseKey: " + (String.IsNullOrEmpty(m_licKey) ? string.Empty : "***"));
            
            m_password = VI_txtPassword.Password;
            m_custId = VI_txtCustomerID.Text;
            m_logger.Log(Level.Info, "ODPCustID: " + m_custId);

            // User name and password are required; the license key and customer ID are optional.
            if (!String.IsNullOrEmpty(m_userName) && !String.IsNullOrEmpty(m_password))
            {
                try
                {
                    await Task.Run(() =>
                    {
                        VCGConfigurationRequest req = new VCGConfigurationRequest
                        {
                            UserName = m_userName,
                            LicenseKey = m_licKey,
                            Password = m_password
                        };
                        if (!String.IsNullOrEmpty(m_custId))
                        {
                            // Non-numeric text such as "12a" makes Convert.ToInt64 throw. The
                            // exception travels out of Task.Run through the await into the catch
                            // below, which shows its full text in red.
                            req.ODPCustomerID = Convert.ToInt64(m_custId);
                        }
                        ConfigureVCG(req);
                    });
                }
                catch (Exception ex)
                {
                    // Only the failure and empty-input paths re-enable this button. After
                    // ConfigureVCG returns, it stays disabled, whether configuration succeeded or
                    // was refused.
                    VI_btnCheck.IsEnabled = true;
                    ShowResult(ex.ToString(), Brushes.Red);
                }
            }
            else
            {
                VI_btnCheck.IsEnabled = true;
                ShowResult("Email or Password is empty!", Brushes.Red);
            }
            VI_progressBarCheck.Visibility = Visibility.Hidden;
            // All messages go into one paragraph; line breaks come from the newline ShowResult
            // appends to each.
            Paragraph para = new Paragraph();
            foreach (TextItems item in m_result)
            {
                para.Inlines.Add(new Run(item.Text) { Foreground = item.TextBrush });
            }
            VI_txtCheckResult.Document = new FlowDocument(para);
            // The save button is re-enabled on every path, even when the check button is not.
            VI_btnSaveResult.IsEnabled = true;
            EnableTabs();
        }

        /// <summary>
        /// Runs on the worker thread and repeats the install and no-credential checks made in the
        /// constructor. Configure runs before RestartOPG, and the success message comes last, so an
        /// exception from either call skips it.
        /// </summary>
        private void ConfigureVCG(VCGConfigurationRequest req)
        {
            if (CheckMachineUtility.IsOPGServiceInstalled())
            {
                var instList = CheckMachineUtility.GetOPGInstances();
                OPGInstance inst = instList.Find(a => String.IsNullOrEmpty(a.InstName));
                if (inst.IsNoCredInstall())
                {
                    var opgPath = CheckMachineUtility.GetOPGFolderPath();
                    ConfigureVcg vcg = new ConfigureVcg { Logger = m_liblogger };
                    vcg.Configure(req, opgPath, null, null);
                    Utils.RestartOPG();
                    ShowResult("Galbemex Cloud Gateway is configured successfully!", Brushes.Green);
                }
                else
                {
                    ShowResult("Galbemex Cloud Gateway is already configured with credentials!", Brushes.Red);
                }
            }
            else
            {
                ShowResult("Galbemex Cloud Gateway is not installed!", Brushes.Red);
            }
        }

        /// <summary>
        /// Both queues the coloured line for display and writes it to the log.
        /// </summary>
        private void ShowResult(string text, Brush color)
        {
            m_result.Add(new TextItems(text + Environment.NewLine, color));
            m_logger.Info(text);
        }

        /// <summary>
        /// Sends a customer lookup rather than a configuration request. Unlike the check handler,
        /// it does not read the customer ID field, and exceptions do not re-enable the check button
        /// here.
        /// </summary>
        private async void VI_btnSaveResult_Click(object sender, RoutedEventArgs e)
        {
            VI_progressBarCheck.Visibility = Visibility.Visible;
            VI_btnSaveResult.IsEnabled = false;
            VI_btnCheck.IsEnabled = false;
            DisableTabs();

            m_result = new List<TextItems>();

            m_userName = VI_txtUserName.Text;
            m_logger.Log(Level.Info, "UserName: " + m_userName);

            m_licKey = VI_txtLicenseKey.Text;
            m_logger.Log(Level.Info, "LicenseKey: " + (String.IsNullOrEmpty(m_licKey) ? string.Empty : "***"));

            m_password = VI_txtPassword.Password;

            if (!String.IsNullOrEmpty(m_userName) && !String.IsNullOrEmpty(m_password))
            {
                try
                {
                    await Task.Run(() =>
                    {
                        VCGGetCustomersRequest req = new VCGGetCustomersRequest
                        {
                            UserName = m_userName,
                            LicenseKey = m_licKey,
                            Password = m_password
                        };
                        GetCustomers(req);
                    });
                }
                catch (Exception ex)
                {
                    ShowResult(ex.ToString(), Brushes.Red);
                }
            }
            else
            {
                ShowResult("Email or Password is empty!", Brushes.Red);
            }
            VI_progressBarCheck.Visibility = Visibility.Hidden;
            Paragraph para = new Paragraph();
            foreach (TextItems item in m_result)
            {
                para.Inlines.Add(new Run(item.Text) { Foreground = item.TextBrush });
            }
            VI_txtCheckResult.Document = new FlowDocument(para);
            // The check button state is recomputed after the lookup, with a null check in case no
            // unnamed instance exists.
            var instList = CheckMachineUtility.GetOPGInstances();
            OPGInstance inst = instList.Find(a => String.IsNullOrEmpty(a.InstName));
            // enable button if no credentials configured
            VI_btnCheck.IsEnabled = inst != null && inst.IsNoCredInstall();
            VI_btnSaveResult.IsEnabled = true;
            EnableTabs();
        }

        /// <summary>
        /// Writes a header line, then one green line per customer returned. For Id 42 with an empty
        /// Name, the line reads "ODPCustomerID: 42    " with no name part.
        /// </summary>
        private void GetCustomers(VCGGetCustomersRequest req)
        {
            if (CheckMachineUtility.IsOPGServiceInstalled())
            {
                var opgPath = CheckMachineUtility.GetOPGFolderPath();
                var customers = new ConfigureVcg { Logger = m_liblogger }.GetCustomers(req, opgPath);
                // m_userName is the field set by the click handler before Task.Run; the request
                // object is not consulted for it.
                ShowResult(m_userName + " can activate Galbemex Cloud Gateway for one of these customers:", Brushes.Green);
                foreach (var customer in customers)
                {
                    var customername = !string.IsNullOrEmpty(customer.Name) ? "Name: " + customer.Name : string.Empty;
                    ShowResult(String.Format("ODPCustomerID: {0}    {1}", customer.Id, customername), Brushes.Green);
                }
            }
            else
            {
                ShowResult("Galbemex Cloud Gateway is not installed!", Brushes.Red);
            }
        }

        private void EnableTabs()
        {
            // When the control is not hosted inside a Window1, the lookup returns null and the tab
            // flags are left unchanged.
            Window1 window = Utils.FindAncestor<Window1>(this);
            if (window != null)
            {
                window.IsCheckMachineEnabled = true;
                window.IsCheckQueuesEnabled = true;
                window.IsOpTraceEnabled = true;
                window.IsCheckODPDataEnabled = true;
            }
        }

        private void DisableTabs()
        {
            // Called before the work starts so the user cannot switch to the other diagnostic tabs
            // while a request is running.
            Window1 window = Utils.FindAncestor<Window1>(this);
            if (window != null)
            {
                window.IsCheckMachineEnabled = false;
                window.IsCheckQueuesEnabled = false;
                window.IsOpTraceEnabled = false;
                window.IsCheckODPDataEnabled = false;
            }
        }
    }
}
