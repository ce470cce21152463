/*
 * A WPF control that runs a fixed series of diagnostic REST checks against a gateway and shows the
 * results as coloured lines. The Check button copies the text boxes into fields, saves them to the
 * exe config and creates two HttpClients, then awaits each check in turn. Each check builds a URI
 * from the gateway address and instance name and calls MakeGetRestCall, which returns the body or
 * null and leaves error text in _MRegQueuesErrMsg for TreatError to format. ShowResult collects
 * output in _MResult, which is rendered once all checks finish. The gateway certificate stored by
 * CheckOPGCertificate feeds the later tunnel and certificate checks, so the call order matters.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Threading;
using System.Web.Script.Serialization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Xml;
using Microsoft.Win32;
using Galbemex.Core.Diagnostics.Log;
using Galbemex.Services.OPGateway.FirewallUtility;
using Galbemex.Services.OPGateway.OPIPPPlugin;
using Galbemex.Services.OPGateway.Shared;
using Com.Galbemex.Odp.Ws.Rest.Opintegration.Dto;
using Com.Galbemex.Odp.Ws.Rest.Opintegration.Dto.Opregistration;
using Com.Galbemex.Odp.Ws.Rest.Exception;
using Company = Com.Galbemex.Odp.Ws.Rest.Opintegration.Dto.Company;
namespace Galbemex.Services.OPGateway.OPGDiagnosisApp
{
    public partial class ODPDataCheck : UserControl
    {
        /// <summary>
        /// Last error text, shared by all checks. Each check clears it first, MakeGetRestCall or
        /// TreatHttpReqEx fill it, and TreatError reads it.
        /// </summary>
        private string _MRegQueuesErrMsg = string.Empty;

        /// <summary>
        /// Inputs copied from the text boxes on each Check click; they build the request URIs and
        /// are written back by SaveInConfig.
        /// </summary>
        private string _MOPGAddress = string.Empty;
        private string _MAppInst = string.Empty;
        private string _MLicKey = string.Empty;
        private string _MInstName = string.Empty;
        private string _MODPAppType = string.Empty;
        private string _MODPServiceType = string.Empty;
        private string _MODPServiceRelease = string.Empty;

        /// <summary>
        /// Output lines of the current run. A new list is made on each click, so ShowResult can
        /// only be used after the first click has started.
        /// </summary>
        private List<TextItems> _MResult;

        /// <summary>
        /// Assigned only outside design mode, so it stays null in the designer.
        /// </summary>
        private readonly Galbemex.Core.Diagnostics.Log.Logger _mLogger;

        private string _MMsgPayload = string.Empty;
        private string _MMsgProtocol = string.Empty;
        private string _MMsgExtCompanyId = string.Empty;

        /// <summary>
        /// Local gateway certificate data set by CheckOPGCertificate. It is null until a call
        /// succeeds, and a failed call keeps the value from an earlier run.
        /// </summary>
        private OPGCertificateResponse _MOPGCert;

        /// <summary>
        /// The ODP client carries the instance URI and license key and is created per click; the
        /// OPG client is made by CreateOPGGetRequest. Both are disposed at the end of a run.
        /// </summary>
        private HttpClient _MODPclient = null;
        private HttpClient _MOPGclient = null;

        public ODPDataCheck()
        {
            InitializeComponent();
            // The designer has no app config, so the fields are filled only at run time:
            // appSettings go to the text boxes and the gateway address comes from the ippOPGConfig
            // section.
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                VI_txtApplicationInstanceUri.Text = ConfigurationManager.AppSettings.Get("OPApplicationInstanceUri");
                VI_txtLicenseKey.Text = ConfigurationManager.AppSettings.Get("OPLicenseKey");
                VI_txtInstanceName.Text = ConfigurationManager.AppSettings.Get("OPGInstanceName");
                VI_txtCompanyExternalID.Text = ConfigurationManager.AppSettings.Get("OPCompanyExternalID");
                VI_txtMessagePayload.Text = ConfigurationManager.AppSettings.Get("OPMessagePayload");
                VI_txtMessageProtocol.Text = ConfigurationManager.AppSettings.Get("OPMessageProtocol");
                var ippCfg = ConfigurationManager.GetSection("ippOPGConfig") as IPPOPGConfigSection;
                VI_txtOPGAddress.Text = ippCfg.GatewayAddress;
                _mLogger = Galbemex.Core.Services.GetLogger("CheckMachineApp");
                
                // Saving stays disabled until a run has produced output.
                VI_btnSaveResult.IsEnabled = false;
            }
        }
 
        /// <summary>
        /// Writes the current inputs back to the exe config so they are prefilled next time. The
        /// appSettings indexer returns null for an absent key, so each key must already exist in
        /// the file.
        /// </summary>
        private void SaveInConfig()
        {
            // saves the input parameters in the config file
            var cfg = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            cfg.AppSettings.Settings["OPApplicationInstanceUri"].Value = _MAppInst;
            cfg.AppSettings.Settings["OPLicenseKey"].Value = _MLicKey;
            cfg.AppSettings.Settings["OPGInstanceName"].Value = _MInstName;
            cfg.AppSettings.Settings["OPCompanyExternalID"].Value = _MMsgExtCompanyId;
            cfg.AppSettings.Settings["OPMessageProtocol"].Value = _MMsgProtocol;
            cfg.AppSettings.Settings["OPMessagePayload"].Value = _MMsgPayload;
            cfg.Save();

            // Without the refresh, later ConfigurationManager.AppSettings reads would still return
            // the cached old values.
            ConfigurationManager.RefreshSection("appSettings");

            //set the new opg address
            string fileName = Assembly.GetExecutingAssembly().Location + ".config";

            // The gateway address is an attribute of the custom ippOPGConfig section, so it is set
            // by editing the XML directly. The file is loaded after cfg.Save and therefore already
            // holds the saved appSettings.
            XmlDocument xmlDoc = ConfigUtil.LoadConfigDocumentAsXML(fileName);
            ConfigUtil.SaveElementAttribute(fileName, xmlDoc, @"//configuration//ippOPGConfig", "gatewayAddress", _MOPGAddress);
        }

        /// <summary>
        /// Holds the base64 publicKey field of the certificate response deserialized in
        /// CheckCertificate.
        /// </summary>
        internal class CertificateResp
        {
            public string publicKey { get; set; }
        }

        public async Task CheckApplicationInstUriAndLicense()
        {
            // Cleared so TreatError cannot show a message left from a previous check.
            _MRegQueuesErrMsg = string.Empty;
            var opgUri = new Uri(_MOPGAddress);

            Uri uri = new Uri(string.Format("{3}://{0}:{1}/OPGatewayService{2}/OPGatewayServiceRouteOPODRest/checkConnection"
                                            , opgUri.Host, opgUri.Port, _MInstName, opgUri.Scheme));

            string result = await MakeGetRestCall(_MODPclient, uri);
            // Any success status counts as valid credentials; the body is not inspected.
            if (result != null)
                ShowResult("ApplicationInstanceUri and LicenseKey are ok", Brushes.Green);
            else
            {
                TreatError();
            }
        }

        /// <summary>
        /// Reads the primary queue for the instance and prints its name.
        /// </summary>
        public async Task GetQueuesODP()
        {
            _MRegQueuesErrMsg = string.Empty;
            var opgUri = new Uri(_MOPGAddress);

            Uri uri = new Uri(string.Format("{3}://{0}:{1}/OPGatewayService{2}/OPGatewayServiceRouteOPODRest/applicationInstance/queue"
                                            , opgUri.Host, opgUri.Port, _MInstName, opgUri.Scheme));

            string result = await MakeGetRestCall(_MODPclient, uri);
            if (result != null)
            {
                var jsonSerializer = new JavaScriptSerializer();

                Queue queue = jsonSerializer.Deserialize<Queue>(result);
                ShowResult(queue.Name, Brushes.Green);
            }
            else
            {
                TreatError();
            }
        }

        /// <summary>
        /// Lists secondary queues, printing each name once.
        /// </summary>
        public async Task Get2ndQueuesODP()
        {
            _MRegQueuesErrMsg = string.Empty;
            var opgUri = new Uri(_MOPGAddress);

            Uri uri = new Uri(string.Format("{3}://{0}:{1}/OPGatewayService{2}/OPGatewayServiceRouteOPODRest/applicationInstance/secondQueues"
                                            , opgUri.Host, opgUri.Port, _MInstName, opgUri.Scheme));

            string result = await MakeGetRestCall(_MODPclient, uri);
            if (result != null)
            {
                var jsonSerializer = new JavaScriptSerializer();

                Queues queues = jsonSerializer.Deserialize<Queues>(result);
                // An empty list is reported in orange as a warning, not as an error.
                if (queues.Elements.Count == 0)
                {
                    ShowResult("There are no secondary queues registered for " + _MAppInst, Brushes.Orange);
                    return;
                }
                // Removes duplicates by Name and keeps the first entry of each group, so A, B, A
                // prints A then B.
                var uniqueQueues = queues.Elements.GroupBy(test => test.Name).Select(grp => grp.First());
                foreach (var element in uniqueQueues)
                {
                    ShowResult(element.Name, Brushes.Green);
                }
            }
            else
            {
                TreatError();
            }
        }

        /// <summary>
        /// Checks whether the certificate uploaded to ODP is the local gateway's certificate by
        /// comparing the subject names of the two.
        /// </summary>
        public async Task CheckCertificate()
        {
            _MRegQueuesErrMsg = string.Empty;
            var opgUri = new Uri(_MOPGAddress);

            Uri uri = new Uri(string.Format("{3}://{0}:{1}/OPGatewayService{2}/OPGatewayServiceRouteOPODRest/certificate?getCertificate=true"
                                            , opgUri.Host, opgUri.Port, _MInstName, opgUri.Scheme));

            string result = await MakeGetRestCall(_MODPclient, uri);
            if (result != null)
            {
                var jsonSerializer = new JavaScriptSerializer();

                var opgCert = jsonSerializer.Deserialize<CertificateResp>(result);
                // The uploaded public key comes as base64 and is decoded into an X509Certificate2
                // so its subject distinguished name can be read.
                var cert = new System.Security.Cryptography.X509Certificates.X509Certificate2(Convert.FromBase64String(opgCert.publicKey));
                string uploadedCert = cert.SubjectName.Name;

                // The local certificate is opened with the first 30 characters of OPGID as its
                // password, so a missing certificate or an OPGID shorter than 30 ends the check in
                // red.
                if (_MOPGCert == null || _MOPGCert.OPGCertificate == null || _MOPGCert.OPGID == null || _MOPGCert.OPGID.Length < 30)
                {
                    ShowResult("The VCG certificate is not available, so it cannot be compared. ODP Uploaded certificate: " + uploadedCert, Brushes.Red);
                    return;
                }

                // Opens the local certificate blob with machine key storage, exportable and
                // persisted keys.
                var cert2 = new System.Security.Cryptography.X509Certificates.X509Certificate2(Convert.FromBase64String(_MOPGCert.OPGCertificate), _MOPGCert.OPGID.Substring(0, 30),
                                    System.Security.Cryptography.X509Certificates.X509KeyStorageFlags.MachineKeySet |
                                    System.Security.Cryptography.X509Certificates.X509KeyStorageFlags.Exportable |
                                    System.Security.Cryptography.X509Certificates.X509KeyStorageFlags.PersistKeySet);
                string localCert = cert2.SubjectName.Name;

                // Only the subject name strings are compared, so two different certificates with
                // the same subject count as the same.
                if (localCert == uploadedCert)
                    ShowResult("This VCG certificate is uploaded", Brushes.Green);
                else
                    ShowResult("Another certificate is uploaded. VCG certificate: " + localCert + ". ODP Uploaded certificate: " + uploadedCert, Brushes.Orange);
            }
            else
            {
                TreatError();
            }
        }

        /// <summary>
        /// Checks whether the tunnel mapped to the application instance belongs to this gateway by
        /// comparing OPGIDs.
        /// </summary>
        public async Task CheckTunnelMapped()
        {
            _MRegQueuesErrMsg = string.Empty;
            var opgUri = new Uri(_MOPGAddress);

            Uri uri = new Uri(string.Format("{3}://{0}:{1}/OPGatewayService{2}/OPGatewayServiceRouteOPODRest/applicationInstance/tunnel"
                                            , opgUri.Host, opgUri.Port, _MInstName, opgUri.Scheme));

            string result = await MakeGetRestCall(_MODPclient, uri);
            if (result != null)
            {
                var jsonSerializer = new JavaScriptSerializer();

                TunnelDto tunnelDto = jsonSerializer.Deserialize<TunnelDto>(result);
                string mappedOpGId = tunnelDto.OpgId;
                // The certificate is null when CheckOPGCertificate failed, so no local OPGID is
                // available to compare.
                if (_MOPGCert == null)
                {
                    ShowResult("The VCG certificate is not available, so the local OPGID is unknown. Mapped OPGID: " + mappedOpGId + ".", Brushes.Red);
                    return;
                }
                // This is an exact, case-sensitive string comparison.
                if (_MOPGCert.OPGID == mappedOpGId)
                    ShowResult("This VCG tunnel is mapped to the application instance", Brushes.Green);
                else
                    ShowResult("Another VCG tunnel is mapped to the application instance. Local OPGID: " + _MOPGCert.OPGID + ". Mapped OPGID: " + mappedOpGId + ".", Brushes.Red);
            }
            else
            {
                TreatError();
            }
        }

        /// <summary>
        /// Fetches the local gateway certificate through the OPG client and the
        /// OPGatewayServiceRest route. It only stores the result in _MOPGCert and prints nothing
        /// when the call succeeds.
        /// </summary>
        public async Task CheckOPGCertificate()
        {
            _MRegQueuesErrMsg = string.Empty;
            var opgUri = new Uri(_MOPGAddress);

            Uri uri = new Uri(string.Format("{3}://{0}:{1}/OPGatewayService{2}/OPGatewayServiceRest/v1/Certificate"
                                            , opgUri.Host, opgUri.Port, _MInstName, opgUri.Scheme));

            string result = await MakeGetRestCall(_MOPGclient, uri);
            if (result != null)
            {
                var jsonSerializer = new JavaScriptSerializer();

                _MOPGCert = jsonSerializer.Deserialize<OPGCertificateResponse>(result);
            }
            else
            {
                TreatError();
            }
        }

        /// <summary>
        /// Lists the destination queues the gateway would route a message to for the given
        /// protocol, payload and company ID.
        /// </summary>
        public async Task CheckTrace()
        {
            _MRegQueuesErrMsg = string.Empty;
            var opgUri = new Uri(_MOPGAddress);

            // Protocol, payload and company ID are concatenated into the path without encoding.
            // They are passed as format arguments after scheme, host, port and instance name.
            Uri uri = new Uri(string.Format("{3}://{0}:{1}/OPGatewayService{2}/OPGatewayServiceRouteOPODRest/destinations/{4}/{5}/{6}"
                                            , opgUri.Host, opgUri.Port, _MInstName, opgUri.Scheme, _MMsgProtocol, _MMsgPayload, _MMsgExtCompanyId));

            string result = await MakeGetRestCall(_MODPclient, uri);
            if (result != null)
            {
                var jsonSerializer = new JavaScriptSerializer();

                Destinations destination = jsonSerializer.Deserialize<Destinations>(result);
                // An empty list is a warning, since the inputs may simply match no route.
                if (destination.DestinationList.Count == 0)
                {
                    ShowResult("There are no destination queues for " + _MAppInst + " and " + _MMsgProtocol + "/" + _MMsgPayload + "/" + _MMsgExtCompanyId, Brushes.Orange);
                    return;
                }

                // Removes duplicates by QueueName; the application type shown is the one from the
                // first entry of each queue.
                var uniqueDestinations = destination.DestinationList.GroupBy(test => test.QueueName).Select(grp => grp.First());
                foreach (var element in uniqueDestinations)
                {
                    ShowResult("ApplicationType: " + element.ApplicationTypeName + " ---- Queue: " + element.QueueName, Brushes.Green);
                }
            }
            else
            {
                TreatError();
            }
        }

        /// <summary>
        /// Looks up the company by external ID and lists its ODP company ID, its activated
        /// application types and their roles.
        /// </summary>
        public async Task GetCompanyODP()
        {
            _MRegQueuesErrMsg = string.Empty;
            var opgUri = new Uri(_MOPGAddress);

            Uri uri = new Uri(string.Format("{3}://{0}:{1}/OPGatewayService{2}/OPGatewayServiceRouteOPODRest/company/{4}"
                                            , opgUri.Host, opgUri.Port, _MInstName, opgUri.Scheme, _MMsgExtCompanyId));

            string result = await MakeGetRestCall(_MODPclient, uri);
            if (result != null)
            {
                var jsonSerializer = new JavaScriptSerializer();

                var cmp = jsonSerializer.Deserialize<Company.CompanyLink>(result);
                ShowResult(string.Format("ODPCompanyID: {0}", cmp.OdpCompanyId), Brushes.Green);
                ShowResult("Activated applications:", Brushes.Black);
                foreach (var apptRole in cmp.ActivatedApplications)
                {
                    ShowResult("ApplicationTypeName: " + apptRole.ApplicationType.Name + " ---- DisplayName: " + apptRole.ApplicationType.DisplayName, Brushes.Green);
                    // Roles are listed only when the list is non-null and not empty.
                    if (apptRole.Roles != null && apptRole.Roles.Count > 0)
                    {
                        ShowResult("Roles:", Brushes.Black);
                        foreach (var role in apptRole.Roles)
                        {
                            ShowResult("RoleName: " + role.Name, Brushes.Green);
                        }
                    }
                }
            }
            else
            {
                TreatError();
            }
        }

        /// <summary>
        /// Must run before CheckOPGCertificate, which passes _MOPGclient to MakeGetRestCall.
        /// </summary>
        private void CreateOPGGetRequest()
        {
            _MOPGclient = Utils.CreateOPGClient();
        }

        /// <summary>
        /// Returns the response body for a success status and null otherwise. On a non-success
        /// status the body becomes the error text, and on other exceptions the full exception text
        /// does. When TreatHttpReqEx reports a connection problem itself, the error text stays
        /// empty, so the caller's TreatError adds only an empty red line.
        /// </summary>
        private async Task<string> MakeGetRestCall(HttpClient httpClient, Uri uri)
        {
            try
            {
                HttpResponseMessage res = await httpClient.GetAsync(uri);
                if (res != null)
                {
                    string content = await res.Content.ReadAsStringAsync();

                    // The body is read before the status check so that error bodies are kept for
                    // TreatError.
                    if (res.IsSuccessStatusCode)
                    {
                        // return the result if it is ok
                        return content;
                    }

                    // last error
                    _MRegQueuesErrMsg = content;
                }
            }
            catch (HttpRequestException ex)
            {
                TreatHttpReqEx(ex);
            }
            catch (Exception ex)
            {
                _MRegQueuesErrMsg = ex.ToString();
            }
            return null;
        }

        /// <summary>
        /// Handles request failures whose inner exception is a WebException; any other inner
        /// exception returns without output or error text.
        /// </summary>
        private void TreatHttpReqEx(HttpRequestException httpRequestException)
        {
            var ex = httpRequestException.InnerException as WebException;
            if (ex == null)
                return;
            // if exception has timeout or connection failure
            if (ex.Status == System.Net.WebExceptionStatus.Timeout || ex.Status == System.Net.WebExceptionStatus.ConnectFailure)
            {
                ShowResult("There was a connection error. Please check the status of your VCG and of your network and try again later!", Brushes.Red);
                return;
            }

            // Without a server response nothing can be read, so a generic retry message is shown.
            var response = ex.Response as HttpWebResponse;
            if (response == null)
            {
                ShowResult("Could not get the result. Please try again later!", Brushes.Red);
                return;
            }

            // if we have a server response
            using (var responseStream = response.GetResponseStream())
            using (var reader = new StreamReader(responseStream, new UTF8Encoding(false)))
            {
                // String with error info
                var content = reader.ReadToEnd();
                // The server's error body, read as UTF-8 without BOM, becomes the error text for
                // TreatError to parse.
                _MRegQueuesErrMsg = content;

                return;
            }
        }

        /// <summary>
        /// Runs the whole diagnosis. The handler is async void, so each check is awaited in turn on
        /// the UI thread and the progress bar stays visible until all of them finish.
        /// </summary>
        private async void VI_btnCheck_Click(object sender, RoutedEventArgs e)
        {
            VI_progressBarCheck.Visibility = Visibility.Visible;
            // Saving is disabled during the run so a partial result cannot be saved.
            VI_btnSaveResult.IsEnabled = false;

            _MResult = new List<TextItems>();

            //get the information from input controls
            _MOPGAddress = VI_txtOPGAddress.Text;
            _mLogger.Log(Level.Info, "OPGAddress: " + _MOPGAddress);
            _MAppInst = VI_txtApplicationInstanceUri.Text;
            _mLogger.Log(Level.Info, "ApplicationInstanceUri: " + _MAppInst);
            _MLicKey = VI_txtLicenseKey.Text;
            // Only whether the license key is empty is logged, never its value.
            _mLogger.Log(Level.Info, "LicenseKey: " + (string.IsNullOrEmpty(_MLicKey) ? "<empty>" : "***"));
            _MMsgPayload = VI_txtMessagePayload.Text;
            _mLogger.Log(Level.Info, "MessagePayload: " + _MMsgPayload);
            _MMsgProtocol = VI_txtMessageProtocol.Text;
            _mLogger.Log(Level.Info, "MessageProtocol: " + _MMsgProtocol);
            _MMsgExtCompanyId = VI_txtCompanyExternalID.Text;
            _mLogger.Log(Level.Info, "ExtCompanyId: " + _MMsgExtCompanyId);
            _MInstName = VI_txtInstanceName.Text;
            _mLogger.Log(Level.Info, "InstanceName: " + _MInstName);

            // These settings are not shown in the UI and are passed only to the ODP client.
            _MODPAppType = ConfigurationManager.AppSettings.Get("ODPApplicationType");
            _MODPServiceType = ConfigurationManager.AppSettings.Get("ODPServiceType");
            _MODPServiceRelease = ConfigurationManager.AppSettings.Get("ODPServiceRelease");

            // Inputs are saved before validation, so empty values are saved too.
            SaveInConfig();

            // The instance URI, the license key and the gateway address are all required; without
            // them no request is made and only an error line is shown.
            if (!string.IsNullOrEmpty(_MAppInst) && !string.IsNullOrEmpty(_MLicKey) 
                && !string.IsNullOrEmpty(_MOPGAddress))
            {
                _MODPclient = Utils.CreateODPClient(_MAppInst, _MLicKey, _MODPAppType, _MODPServiceType, _MODPServiceRelease);
                
                ShowResult("Checking application instance uri and license key:", Brushes.Black);
                await CheckApplicationInstUriAndLicense();
                ShowResult("Getting VCG certificate:", Brushes.Black);
                CreateOPGGetRequest();
                // Must come before CheckTunnelMapped and CheckCertificate, which read _MOPGCert.
                await CheckOPGCertificate();
                ShowResult("Check if VCG tunnel is set:", Brushes.Black);
                await CheckTunnelMapped();
                ShowResult("Checking registered queues:", Brushes.Black);
                ShowResult("Primary queue:", Brushes.Black);
                await GetQueuesODP();
                ShowResult("Secondary queues:", Brushes.Black);
                await Get2ndQueuesODP();
                ShowResult("Check if certificate is uploaded:", Brushes.Black);
                await CheckCertificate();
                // Both company checks need the external ID, and the destination check also needs
                // payload and protocol, because all three are path segments of its URI.
                if (!string.IsNullOrEmpty(_MMsgExtCompanyId))
                {
                    if (!string.IsNullOrEmpty(_MMsgPayload) && !string.IsNullOrEmpty(_MMsgProtocol))
                    {
                        ShowResult("Checking the message destination queues:", Brushes.Black);
                        await CheckTrace();
                    }
                    ShowResult("Checking the company:", Brushes.Black);
                    await GetCompanyODP();
                }

                _MODPclient.Dispose();
                _MOPGclient.Dispose();
            }
            else
            {
                ShowResult("ApplicationInstanceUri or LicenseKey or VCG Address is empty!", Brushes.Red);
            }

            VI_progressBarCheck.Visibility = Visibility.Hidden;

            //display result
            var para = new Paragraph();
            // Each item becomes one Run in its own colour; the newline that ShowResult appends
            // separates the lines inside the single paragraph.
            foreach (var item in _MResult)
            {
                para.Inlines.Add(new Run(item.Text) { Foreground = item.TextBrush });
            }
            VI_txtCheckResult.Document = new FlowDocument(para);
            // Enabled even after a validation failure, so the error line can be saved too.
            VI_btnSaveResult.IsEnabled = true;
        }

        /// <summary>
        /// Chooses the error format by looking for a marker field name in the error text. An ODP
        /// error becomes a CustomResponse, a gateway error an IPPExceptionType, and anything else
        /// is shown as raw text.
        /// </summary>
        private void TreatError()
        {
            if (_MRegQueuesErrMsg.Contains("odpErrorCode"))
            {
                var jsonSerializer = new JavaScriptSerializer();

                CustomResponse cr = jsonSerializer.Deserialize<CustomResponse>(_MRegQueuesErrMsg);

                ShowResult("ErrorCode: " + cr.OdpErrorCode.ToString() + Environment.NewLine + 
                    "ErrorName: " + cr.OdpExceptionName + Environment.NewLine +
                    "ErrorDetails: " + cr.DetailedMessage, Brushes.Red);
            }
            else if (_MRegQueuesErrMsg.Contains("ExceptionFaultCode"))
            {
                var jsonSerializer = new JavaScriptSerializer();

                IPPExceptionType ipp = jsonSerializer.Deserialize<IPPExceptionType>(_MRegQueuesErrMsg);
                ShowResult("ErrorId: " + ipp.ExceptionMessageID + Environment.NewLine +
                    "ErrorCode: " + ipp.ExceptionFaultCode + Environment.NewLine +
                    "ErrorMessage: " + ipp.ExceptionMessage + Environment.NewLine +
                    "ErrorDetails: " + ipp.ExceptionDetails, Brushes.Red);
            }
            else
                ShowResult(_MRegQueuesErrMsg, Brushes.Red);
        }

        private void ShowResult(string text, Brush color)
        {
            // Every line goes both to the result list and to the log.
            _MResult.Add(new TextItems(text + Environment.NewLine, color));
            _mLogger.Info(text);
        }

        /// <summary>
        /// Writes the plain text of the result box to a file the user chooses, and logs and shows
        /// any exception.
        /// </summary>
        private void VI_btnSaveResult_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
                // FilterIndex is 1-based, so 2 selects All files.
                saveFileDialog.FilterIndex = 2;
                saveFileDialog.RestoreDirectory = true;
                saveFileDialog.ShowDialog();

                // The dialog result is ignored; FileName stays empty when the dialog is cancelled,
                // so nothing is written.
                if (!string.IsNullOrEmpty(saveFileDialog.FileName))
                {
                    using (StreamWriter saveFile = new StreamWriter(saveFileDialog.FileName))
                    {
                        saveFile.WriteLine(Utils.GetResultText(VI_txtCheckResult));
                        saveFile.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // we just log the exception and show it to user       
                _mLogger.Error(ex.ToString());
                MessageBox.Show(ex.Message, "Error");
            }
        }

        /// <summary>
        /// Enables or disables both buttons whenever the gateway address changes. For any other
        /// host the buttons are enabled.
        /// </summary>
        private void VI_txtOPGAddress_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                var opgAddress = new Uri(VI_txtOPGAddress.Text);

                List<string> list = ServiceUtil.LocalhostAddresses();

                // The host counts as local when it matches the host name, the full machine name,
                // localhost, or any local address, ignoring case.
                if (opgAddress.Host.Equals(ServiceUtil.GetHostName(), StringComparison.InvariantCultureIgnoreCase)
                    || opgAddress.Host.Equals(ServiceUtil.GetFullMachineName(), StringComparison.InvariantCultureIgnoreCase)
                    || opgAddress.Host.Equals("localhost", StringComparison.InvariantCultureIgnoreCase)
                    || list.Exists(element => element.Equals(opgAddress.Host, StringComparison.InvariantCultureIgnoreCase)))
                {

                    // For a local gateway, the instance with an empty InstName is looked up, and
                    // both buttons are disabled when IsNoCredInstall returns true for it. If no
                    // such instance exists, the resulting exception lands in the catch below.
                    if (!CheckMachineUtility.GetOPGInstances().Find(a => string.IsNullOrEmpty(a.InstName)).IsNoCredInstall())
                    {
                        VI_btnCheck.IsEnabled = true;
                        VI_btnSaveResult.IsEnabled = true;
                    }
                    else
                    {
                        VI_btnCheck.IsEnabled = false;
                        VI_btnSaveResult.IsEnabled = false;
                    }
                }
                else
                {
                    VI_btnCheck.IsEnabled = true;
                    VI_btnSaveResult.IsEnabled = true;
                }
            }
            catch (Exception)
            {
                // An address that cannot be parsed as a URI, or any failure in the lookup,
                // disables both buttons.
                VI_btnCheck.IsEnabled = false;
                VI_btnSaveResult.IsEnabled = false;
            }
        }
    }
}
