/*
 * Lets a user run a diagnostic trace against a gateway and view or save the result, with the
 * parameters and gateway address loaded from and written back to the application configuration. On
 * load, the parameters are read from appSettings and a custom section into text boxes. A trace
 * click then runs in order: LoadFromGUI fills m_integrationContext and m_opgAddress, SaveInConfig
 * persists them, and DoTrace runs on a background thread. The returned trace is shown in a
 * status-dependent colour and can then be written to a file.
 */
using Microsoft.Win32;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Galbemex.Services.OPGateway.OPIPPPlugin;
using Galbemex.Services.OPGateway.Shared;
using System;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Xml;
using System.Threading.Tasks;

namespace Galbemex.Services.OPGateway.OPGDiagnosisApp
{
    /// <summary>
    /// Interaction logic for OPTraceUC.xaml
    /// </summary>
    public partial class OPTraceUC : UserControl
    {
        #region Private Member Variables 

        /// <summary>
        /// Built from the text boxes by LoadFromGUI and read by SaveInConfig and DoTrace, so it
        /// stays null until the first trace click.
        /// </summary>
        IntegrationContext m_integrationContext;
        string m_opgAddress;

        /// <summary>
        /// Holds the last trace result. The save button is enabled only after a non-null result has
        /// been stored here.
        /// </summary>
        traceList m_traceIppodbwRes;

        #endregion

        #region Constructor
        
        public OPTraceUC()
        {
            InitializeComponent();

            // Skips reading the configuration while the control is rendered by the XAML designer.
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                LoadFromConfig();
                VI_btnSaveResult.IsEnabled = false;
            }
        }

        #endregion

        #region Private Methods

        private void LoadFromConfig()
        {
            // A key missing from appSettings yields null, which leaves the matching text box
            // empty.
            var applicationType = System.Configuration.ConfigurationManager.AppSettings.Get("ODApplicationType");
            var countryCode = System.Configuration.ConfigurationManager.AppSettings.Get("ODCountryCode");
            var organizationNumber = System.Configuration.ConfigurationManager.AppSettings.Get("ODOrganizationNumber");
            var serviceName = System.Configuration.ConfigurationManager.AppSettings.Get("ODServiceName");
            var serviceRelease = System.Configuration.ConfigurationManager.AppSettings.Get("ODServiceRelease");
            var serviceType = System.Configuration.ConfigurationManager.AppSettings.Get("ODServiceType");
            var instanceName = System.Configuration.ConfigurationManager.AppSettings.Get("OPGInstanceName");

            VI_txtApplicationType.Text = applicationType;
            VI_txtCountryCode.Text = countryCode;
            VI_txtOrganizationNumber.Text = organizationNumber;
            VI_txtServiceName.Text = serviceName;
            VI_txtServiceRelease.Text = serviceRelease;
            VI_txtServiceType.Text = serviceType;
            VI_txtInstanceName.Text = instanceName;

            // The gateway address is read from the custom ippOPGConfig section rather than from
            // appSettings.
            var gatewaySection =
                System.Configuration.ConfigurationManager.GetSection("ippOPGConfig") as
                IPPOPGConfigSection;

            VI_txtOPGAddress.Text = gatewaySection.GatewayAddress;
        }

        private async void VI_btnTrace_Click(object sender, RoutedEventArgs e)
        {
            try
            {
            // Disables the button for the duration of the trace so it cannot be started twice. It
            // is re-enabled after the try block, both on success and after a caught exception.
            VI_btnTrace.IsEnabled = false;
                VI_btnSaveResult.IsEnabled = false;
            VI_txtTraceResult.Text = string.Empty;
                VI_textBlockErrorMessage.Text = string.Empty;
            // LoadFromGUI must run first because SaveInConfig reads the fields it sets. If the
            // address is empty, LoadFromGUI throws, so nothing is saved or traced.
            LoadFromGUI();
            SaveInConfig();

                        
            // Task.Run keeps the UI responsive during the trace. The await resumes on the UI
            // thread, so the text boxes can be updated afterwards.
            m_traceIppodbwRes = await Task.Run(() => DoTrace());
            
            // DoTrace returns null after catching an exception. In that case the result box stays
            // empty and saving stays disabled.
            if (m_traceIppodbwRes != null)
            {
                TraceListUtil tlu = new TraceListUtil(m_traceIppodbwRes);
                string s = tlu.ToString();
                VI_txtTraceResult.Text = s;
                // Status mapping: OK gives green, warning gives orange, and error or any unknown
                // status gives red.
                switch (m_traceIppodbwRes.status)
                {
                    case (int)Constants.WSTRACESTATUS.INT_OP_TRACESTATUS_OK:
                        VI_txtTraceResult.Foreground = Brushes.Green;
                        break;
                    case (int)Constants.WSTRACESTATUS.INT_OP_TRACESTATUS_WARNING:
                        VI_txtTraceResult.Foreground = Brushes.Orange;
                        break;
                    case (int)Constants.WSTRACESTATUS.INT_OP_TRACESTATUS_ERROR:
                        VI_txtTraceResult.Foreground = Brushes.Red;
                        // The hint is triggered by a plain substring search of the formatted trace
                        // text, so any occurrence of these digits shows it.
                        if (s.Contains("5014"))
                        {
                            VI_textBlockErrorMessage.Text = "Error code 5014 is displayed in case of not correct parameters. Please first check that you are using correct Organization Number, Country Code, Application Type, Service Type, Service Release and Service Instance name. Then make sure that these parameters are configured correctly in On Demand Platform.";
                            VI_textBlockErrorMessage.Foreground = Brushes.Red;
                        }
                        break;
                    default:
                        VI_txtTraceResult.Foreground = Brushes.Red;
                        break;
                }
                VI_btnSaveResult.IsEnabled = true;
            }
            }
            catch (IPPException ex)
            {
                // For an IPPException the full ToString text is shown; other exceptions show only
                // their message.
                MessageBox.Show(ex.ToString(), "Error");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error");
            }
            VI_btnTrace.IsEnabled = true;
        }
        /// <summary>
        /// Writes the appSettings keys through the Configuration API, then writes the gateway
        /// address by editing the same file as XML.
        /// </summary>
        private void SaveInConfig()
        {           
            //save configuration to App.Config
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            config.AppSettings.Settings["ODApplicationType"].Value = m_integrationContext.ApplicationType;
            config.AppSettings.Settings["ODCountryCode"].Value = m_integrationContext.CountryCode;
            config.AppSettings.Settings["ODOrganizationNumber"].Value = m_integrationContext.OrganizationNumber;
            config.AppSettings.Settings["ODServiceName"].Value = m_integrationContext.ServiceName;
            config.AppSettings.Settings["ODServiceRelease"].Value = m_integrationContext.ServiceRelease;
            config.AppSettings.Settings["ODServiceType"].Value = m_integrationContext.ServiceType;
            config.AppSettings.Settings["OPGInstanceName"].Value = m_integrationContext.InstanceName;
            config.Save(ConfigurationSaveMode.Modified);

            // Drops the cached appSettings so later AppSettings.Get calls see the values just
            // saved.
            ConfigurationManager.RefreshSection("appSettings");

            // The config path is the executing assembly's path with ".config" appended, for
            // example App.exe becomes App.exe.config.
            string configFile = Assembly.GetExecutingAssembly().Location + ".config";
            XmlDocument xmldocMain = ConfigUtil.LoadConfigDocumentAsXML(configFile);
            ConfigUtil.SaveElementAttribute(configFile, xmldocMain, "//configuration//ippOPGConfig", "gatewayAddress", m_opgAddress);

        }

        private void LoadFromGUI()
        {
            // The constructor takes application type, organization number, country code, service
            // type, service name and service release, in that order.
            m_integrationContext = new IntegrationContext(
                VI_txtApplicationType.Text,
                VI_txtOrganizationNumber.Text,
                VI_txtCountryCode.Text,
                VI_txtServiceType.Text,
                VI_txtServiceName.Text,
                VI_txtServiceRelease.Text);

            // The instance name is not a constructor argument, so it is assigned afterwards.
            m_integrationContext.InstanceName = VI_txtInstanceName.Text;
            m_opgAddress = VI_txtOPGAddress.Text;

            // Only the gateway address is checked here; the other fields may be empty.
            CheckValid.PluginCheckNullOrEmpty("OPGAddress", m_opgAddress);
        }

        /// <summary>
        /// Runs on a thread-pool thread. A malformed address makes the Uri constructor throw, which
        /// the general catch handles. Any caught exception ends with a null return.
        /// </summary>
        private traceList DoTrace()
        {
            try
            {
                Uri opgAddressuri = new Uri(m_opgAddress);
                IPPTrace ipptrace = new IPPTrace(opgAddressuri, m_integrationContext);
                return ipptrace.TraceOLDFlow();
            }
            catch (IPPException ex)
            {
                MessageBox.Show(ex.ToString(), "Error");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error");
            }
            return null;
        }

        #endregion

        private void VI_btnSaveResult_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                SaveFileDialog saveFileDlg = new SaveFileDialog();
                saveFileDlg.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
                // FilterIndex is 1-based, so 2 preselects the "All files" filter.
                saveFileDlg.FilterIndex = 2;
                saveFileDlg.RestoreDirectory = true;
                // The dialog result is ignored. On cancel the file name stays empty, which makes
                // the next check skip writing.
                saveFileDlg.ShowDialog();
                if (!string.IsNullOrEmpty(saveFileDlg.FileName))
                {
                    // This StreamWriter constructor overwrites an existing file rather than
                    // appending to it.
                    using (StreamWriter streamWriter = new StreamWriter(saveFileDlg.FileName))
                    {
                        streamWriter.WriteLine(VI_txtTraceResult.Text);
                        streamWriter.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message,"Error");
            }
        }
    }
}
