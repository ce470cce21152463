/*
 * Static helpers for the diagnosis window: a visual-tree ancestor search, plain-text extraction
 * from a RichTextBox, JSON HttpClient factories, and routines that stop and start gateway
 * instances and the ActiveMQ broker. The panel methods map the status string from
 * ActiveMQUtilService.CheckActiveMQ onto enabled buttons. They read config files under the
 * activemq_5.10.0 folder of CheckMachineUtility.GetOPGFolderPath. ActivateAmq and UninstallAmq
 * work on a pool thread: they change the broker, write every instance's ActiveMQPort setting, then
 * call RestartOPG, whose sleeps keep that thread busy for at least 50 s.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Documents;
using System;
using System.Collections.Generic;
using Galbemex.Services.OPGateway.OPIPPPlugin;
using System.Net.Http;
using Galbemex.Services.OPGateway.Shared;
using Galbemex.Services.OPGateway.Utils;
using System.IO;
using System.Net.Http.Headers;
using System.Text;
using System.Web;
using System.Threading.Tasks;

namespace Galbemex.Services.OPGateway.OPGDiagnosisApp
{
    public static class Utils
    {
        #region TextBox

        /// <summary>
        /// The search starts at the parent, so the given object is never returned even when it is a
        /// T. It stops at the first ancestor that is a T, or returns null once the root is passed
        /// without a match.
        /// </summary>
        public static T FindAncestor<T>(DependencyObject dependencyObject) where T : class
        {
            DependencyObject target = dependencyObject;
            do
            {
                target = VisualTreeHelper.GetParent(target);
            }
            while (target != null && !(target is T));
            return target as T;
        }

        /// <summary>
        /// Concatenates the Text of every Run that is a direct child of a top-level Paragraph, with
        /// no separator, so paragraphs "ab" and "cd" give "abcd". Runs inside spans such as Bold or
        /// Hyperlink contribute nothing, and neither do line breaks or blocks that are not
        /// paragraphs.
        /// </summary>
        public static string GetResultText(RichTextBox richTextBox)
        {
            StringBuilder resultText = new StringBuilder();

            foreach (Block block in richTextBox.Document.Blocks)
            {
                if (block is Paragraph)
                {
                    Paragraph p = block as Paragraph;
                    foreach (Inline inline in p.Inlines)
                    {
                        if (inline is Run)
                        {
                            Run run = inline as Run;
                            resultText.Append(run.Text);

                        }
                    }
                }
            }

            return resultText.ToString();
        }
        #endregion


        /// <summary>
        /// Returns a new client that the caller owns and disposes. It has no base address, so every
        /// request needs an absolute URI.
        /// </summary>
        public static HttpClient CreateODPClient(string appInst, string licKey, string odpAppType, string odpServiceType, string odpServiceRelease)
        {
            HttpClient client = new HttpClient();
            client.Timeout = new TimeSpan(0, 2, 0);
            client.DefaultRequestHeaders.Accept.Clear();
            client.DefaultRequestHeaders.Accept.Add(
                new MediaTypeWithQualityHeaderValue("application/json"));
            // Decoding before encoding keeps an already encoded value from being encoded twice.
            // Both "a b" and "a%20b" become "a+b", because HttpUtility.UrlEncode writes a space as
            // a plus sign.
            client.DefaultRequestHeaders.Add("X-GALBEMEX-URI", HttpUtility.UrlEncode(HttpUtility.UrlDecode(appInst)));
            client.DefaultRequestHeaders.Add("X-GALBEMEX-LICENSE-KEY", licKey);
            client.DefaultRequestHeaders.Add("ipp-application-type", odpAppType);
            client.DefaultRequestHeaders.Add("ipp-service-type", odpServiceType);
            client.DefaultRequestHeaders.Add("ipp-service-release", odpServiceRelease);
            return client;
        }
        public static HttpClient CreateOPGClient()
        {
            HttpClient client = new HttpClient();
            client.Timeout = new TimeSpan(0, 2, 0);
            client.DefaultRequestHeaders.Accept.Clear();
            client.DefaultRequestHeaders.Accept.Add(
                new MediaTypeWithQualityHeaderValue("application/json"));
            return client;
        }

        /// <summary>
        /// All instances are stopped before any is started. The gap is 10 s, and there is another
        /// 40 s after the starts, so this blocks the calling thread for at least 50 s. An exception
        /// is written to the console and rethrown, so the remaining instances are not stopped or started.
        /// </summary>
        public static void RestartOPG()
        {
            try
            {
                List<OPGInstance> opgInstances = CheckMachineUtility.GetOPGInstances();
                foreach (var item in opgInstances)
                {
                    item.StopOPGInstance();
                }
                System.Threading.Thread.Sleep(new TimeSpan(0, 0, 10));
                foreach (var item in opgInstances)
                {
                    // StartOPGInstance adds its own wait for each instance: 5 s for a service and
                    // 10 s for a started process. Two service instances therefore take 10 + 5 + 5
                    // + 40 = 60 s in total.
                    StartOPGInstance(item);
                }
                System.Threading.Thread.Sleep(40000); //wait 40 seconds for it to start
            }
            catch (Exception exc)
            {
                Console.WriteLine(exc);
                throw;
            }
        }
        /// <summary>
        /// An instance with a ServiceName is started through the service controller. An instance
        /// without one is launched as a process, but only when Started is true; otherwise nothing
        /// happens.
        /// </summary>
        public static void StartOPGInstance(OPGInstance opgInstance)
        {
            string opgFolder = CheckMachineUtility.GetOPGFolderPath();
            if (!String.IsNullOrEmpty(opgInstance.ServiceName)) //service. we need to start it
            {
                ServiceUtilCommon sc = new ServiceUtilCommon(opgInstance.ServiceName);
                sc.StartService();
                System.Threading.Thread.Sleep(new TimeSpan(0, 0, 5));
            }
            else
            {
                if (opgInstance.Started)
                {
                    string opgServicePath = System.IO.Path.Combine(opgFolder, "Galbemex.Services.OPGateway.OPGatewayService.exe");
                    // For an instance named Inst2 the arguments are "--start
                    // --instanceName=Inst2".
                    ProcessUtil.RunProcessCommandNoTimeout(opgServicePath, "--start --instanceName=" + opgInstance.InstName, true);
                    System.Threading.Thread.Sleep(new TimeSpan(0, 0, 10));
                }
            }
        }

        #region Amq Admin Panel
        /// <summary>
        /// Sets the tab's buttons, port boxes and web console label from the broker status. Stopped
        /// and Started are handled the same way, except that Activate is enabled only when the
        /// status is Stopped. NotInstalled and Unknown disable every control and clear both port
        /// boxes. Any other string, including null under these == comparisons, leaves the controls
        /// unchanged. The method sets WPF control properties, so it must run on the tab's UI
        /// thread.
        /// </summary>
        public static void ControlAMQAdminButtons(AmqAdminister tab)
        {
            ActiveMQUtilService amqService = new ActiveMQUtilService();
            String opgBinFolderPath = CheckMachineUtility.GetOPGFolderPath();
            String amqFolderPath = System.IO.Path.Combine(opgBinFolderPath, "activemq_5.10.0");
            String amqConfPath = System.IO.Path.Combine(amqFolderPath, "conf\\activemq.xml");
            String amqStatus = amqService.CheckActiveMQ();
            //if activemq is not installed, we can only activate it
            if (amqStatus == "NotInstalled")
            {
                tab.VI_btnActivateAMQ.IsEnabled = true;
                tab.VI_btnDeactivateAMQ.IsEnabled = false;
                tab.VI_btnPortAMQ.IsEnabled = false;
                tab.VI_btnWebPortAMQ.IsEnabled = false;
                tab.VI_btnEnableAMQWeb.IsEnabled = false;
                tab.VI_btnDisableAMQWeb.IsEnabled = false;
                tab.VI_btnUserAMQ.IsEnabled = false;
                tab.VI_btnPasswordChangeAMQ.IsEnabled = false;
                tab.VI_ShowPasswordCharsCheckBox.IsEnabled = false;
                tab.VI_txtPort.Text = string.Empty;
                tab.VI_txtWebPort.Text = string.Empty;
                tab.VI_lblWebConsole.Content = "Configure AMQ Web console settings";
                return;
            }
            //if activemq is stopped we can activate or deactivate it
            if (amqStatus == "Stopped")
            {
                tab.VI_btnActivateAMQ.IsEnabled = true;
                tab.VI_btnDeactivateAMQ.IsEnabled = true;
                tab.VI_btnPortAMQ.IsEnabled = true;
                tab.VI_btnWebPortAMQ.IsEnabled = true;
                // When the console is disabled, no credentials are loaded, so the user and
                // password boxes keep whatever they held before.
                bool ampWebStatus = GetWebConsoleStatus();
                tab.VI_btnEnableAMQWeb.IsEnabled = !ampWebStatus;
                tab.VI_btnDisableAMQWeb.IsEnabled = ampWebStatus;
                if (ampWebStatus)
                {
                    GetWebConsoleCredentials(tab);
                }
                tab.VI_btnUserAMQ.IsEnabled = ampWebStatus;
                tab.VI_btnPasswordChangeAMQ.IsEnabled = ampWebStatus;
                tab.VI_ShowPasswordCharsCheckBox.IsEnabled = ampWebStatus;
                tab.VI_txtPort.Text = amqService.GetActiveMQPort(amqConfPath).ToString();

                String jettyPath = System.IO.Path.Combine(amqFolderPath, "conf\\jetty.xml");
                tab.VI_txtWebPort.Text = amqService.GetOldJettyPort(jettyPath);
                tab.VI_lblWebConsole.Content = "Configure AMQ Web console settings: http://localhost:" + tab.VI_txtWebPort.Text;
            }
            //if activemq is running we can only deactivate it
            else if (amqStatus == "Started")
            {
                tab.VI_btnActivateAMQ.IsEnabled = false;
                tab.VI_btnDeactivateAMQ.IsEnabled = true;
                tab.VI_btnPortAMQ.IsEnabled = true;
                tab.VI_btnWebPortAMQ.IsEnabled = true;
                bool ampWebStatus = GetWebConsoleStatus();
                tab.VI_btnEnableAMQWeb.IsEnabled = !ampWebStatus;
                tab.VI_btnDisableAMQWeb.IsEnabled = ampWebStatus;
                if (ampWebStatus)
                {
                    GetWebConsoleCredentials(tab);
                }
                tab.VI_btnUserAMQ.IsEnabled = ampWebStatus;
                tab.VI_btnPasswordChangeAMQ.IsEnabled = ampWebStatus;
                tab.VI_ShowPasswordCharsCheckBox.IsEnabled = ampWebStatus;
                tab.VI_txtPort.Text = amqService.GetActiveMQPort(amqConfPath).ToString();

                String jettyPath = System.IO.Path.Combine(amqFolderPath, "conf\\jetty.xml");
                tab.VI_txtWebPort.Text = amqService.GetOldJettyPort(jettyPath);
                tab.VI_lblWebConsole.Content = "Configure AMQ Web console settings: http://localhost:" + tab.VI_txtWebPort.Text;
            }
            //if its unknown we cannot do anything
            else if (amqStatus == "Unknown")
            {
                tab.VI_btnActivateAMQ.IsEnabled = false;
                tab.VI_btnDeactivateAMQ.IsEnabled = false;
                tab.VI_btnPortAMQ.IsEnabled = false;
                tab.VI_btnWebPortAMQ.IsEnabled = false;
                tab.VI_btnEnableAMQWeb.IsEnabled = false;
                tab.VI_btnDisableAMQWeb.IsEnabled = false;
                tab.VI_btnUserAMQ.IsEnabled = false;
                tab.VI_btnPasswordChangeAMQ.IsEnabled = false;
                tab.VI_ShowPasswordCharsCheckBox.IsEnabled = false;
                tab.VI_txtPort.Text = string.Empty;
                tab.VI_txtWebPort.Text = string.Empty;
                tab.VI_lblWebConsole.Content = "Configure AMQ Web console settings";
            }
        }
        /// <summary>
        /// The first line of activemq.xml that contains both "jetty.xml" and "&lt;import" decides
        /// the result. A line like &lt;!-- &lt;import resource="jetty.xml"/&gt; --&gt; gives false
        /// and the bare import gives true. Comment markers on neighbouring lines are not seen, and
        /// if no such line exists the result is false. A missing file makes File.ReadAllLines
        /// throw.
        /// </summary>
        private static bool GetWebConsoleStatus()
        {
            String opgBinFolderPath = CheckMachineUtility.GetOPGFolderPath();
            String amqFolderPath = System.IO.Path.Combine(opgBinFolderPath, "activemq_5.10.0");
            String amqConfPath = System.IO.Path.Combine(amqFolderPath, "conf\\activemq.xml");


            foreach (string line in File.ReadAllLines(amqConfPath))
            {
                if (line.Contains("jetty.xml") && line.Contains("<import"))
                {
                    //if line has comment -> disabled, else enabled 
                    if (line.Contains("<!--") || line.Contains("-->"))
                        return false;

                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Takes the first line of jetty-realm.properties that contains ", admin" and splits it on
        /// ": " and ", ". For example, "user1: pw1, admin" gives user1 as the user and pw1 for both
        /// password fields. If no line matches, the controls keep their values. A line that yields
        /// fewer than two parts, such as ", admin", makes split[1] throw.
        /// </summary>
        private static void GetWebConsoleCredentials(AmqAdminister tab)
        {
            string opgBinFolderPath = CheckMachineUtility.GetOPGFolderPath();
            string amqFolderPath = Path.Combine(opgBinFolderPath, "activemq_5.10.0");
            string jettyFilePath = Path.Combine(amqFolderPath, "conf\\jetty-realm.properties");
            string[] delimiter = new string[] { ": ", ", " };

            foreach (string line in File.ReadAllLines(jettyFilePath))
            {
                if (line.Contains(", admin"))
                {
                    string[] split = line.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);

                    // UserName: split[0]
                    tab.VI_txtUser.Text = split[0];
                    // Password: split[1]
                    tab.VI_txtTextBox.Text = split[1];
                    tab.VI_txtPasswordBox.Password = split[1];
                    return;
                }
            }
        }
        #endregion

        #region CheckMachine Panel
        /// <summary>
        /// Sets only the Activate and Deactivate buttons, from the same status strings as
        /// ControlAMQAdminButtons. Because the status is compared with Equals, a null status throws
        /// NullReferenceException. An unrecognised string leaves both buttons unchanged.
        /// </summary>
        public static void ControlAMQButtons(CheckMachine checkMachineNew)
        {
            ActiveMQUtilService amqService = new ActiveMQUtilService();
            String amqStatus = amqService.CheckActiveMQ();
            //if activemq is not installed, we can only activate it
            if (amqStatus.Equals("NotInstalled"))
            {
                checkMachineNew.VI_btnActivateAMQ.IsEnabled = true;
                checkMachineNew.VI_btnDeactivateAMQ.IsEnabled = false;
                return;
            }
            //if activemq is stopped we can activate or deactivate it
            if (amqStatus.Equals("Stopped"))
            {
                checkMachineNew.VI_btnActivateAMQ.IsEnabled = true;
                checkMachineNew.VI_btnDeactivateAMQ.IsEnabled = true;
                return;
            }
            //if activemq is running we can only deactivate it
            else if (amqStatus.Equals("Started"))
            {
                checkMachineNew.VI_btnActivateAMQ.IsEnabled = false;
                checkMachineNew.VI_btnDeactivateAMQ.IsEnabled = true;
                return;
            }
            //if its unknown we cannot do anything
            else if (amqStatus.Equals("Unknown"))
            {
                checkMachineNew.VI_btnActivateAMQ.IsEnabled = false;
                checkMachineNew.VI_btnDeactivateAMQ.IsEnabled = false;
                return;
            }
        }

        /// <summary>
        /// Blocks the calling thread for at least the 5 s between stop and start.
        /// </summary>
        public static void RestartAmqService()
        {
            ActiveMQUtilService amqService = new ActiveMQUtilService();
            //stop amq service
            amqService.StopActiveMQService();
            //wait a bit
            System.Threading.Thread.Sleep(new TimeSpan(0, 0, 5)); //wait 5sec
            //start it again
            amqService.StartActiveMQService();

        }

        /// <summary>
        /// Runs the whole activation on a pool thread, so the caller's thread stays free during the
        /// 55 s or more of restarts. Any exception is shown in a message box and swallowed, so the
        /// returned task completes normally even when activation fails.
        /// </summary>
        public static async Task ActivateAmq()
        {
            int amqPort = 0;
            await Task.Run(() =>
            {
                try
                {
                    //install amq
                    ActiveMQUtilService amqService = new ActiveMQUtilService();
                    String opgBinFolderPath = CheckMachineUtility.GetOPGFolderPath();
                    String amqConfFolderPath = System.IO.Path.Combine(opgBinFolderPath, "activemq_5.10.0");
                    String jettyFilePath = System.IO.Path.Combine(amqConfFolderPath, "conf\\jetty-realm.properties");
                    String opgPath = opgBinFolderPath;
                    // Both arguments receive the same folder path. The returned port is written
                    // below into every instance's ActiveMQPort setting.
                    amqPort = amqService.ActivateActiveMQ(opgBinFolderPath, opgPath);
                    //change OPG Config to match new port
                    List<OPGInstance> instanceList = CheckMachineUtility.GetOPGInstances();
                    // The default instance is the one with a null or empty InstName. If there is
                    // none, Find returns null and the next line throws after ActivateActiveMQ has
                    // already run, but before any instance setting is written.
                    OPGInstance defaultInstance = instanceList.Find(obj => string.IsNullOrEmpty(obj.InstName));
                    String opgId = defaultInstance.GetOPGConfigSettingValue("OPGID");
                    foreach (OPGInstance opgInst in instanceList)
                    {
                        opgInst.SetOPGConfigSettingValue("ActiveMQPort", amqPort.ToString());
                    }

                    // Credentials and the broker restart come after the port is written to every
                    // instance, and RestartOPG comes last, so each instance restarts with the new
                    // port already set.
                    amqService.SetNewCredentials(jettyFilePath, null, opgId);
                    RestartAmqService();
                    RestartOPG();
                }
                catch (Exception)
                {
                    MessageBox.Show("An error happened during activation of ActiveMQ. Please contact support", "Error");
                }
            });
        }

        /// <summary>
        /// Mirrors ActivateAmq, but sets every instance's ActiveMQPort to "0". If UninstallActiveMQ
        /// throws, no setting changes and nothing restarts; the error shows only in a message box,
        /// and the returned task completes normally.
        /// </summary>
        public static async Task UninstallAmq()
        {

            await Task.Run(() =>
            {
                try
                {
                    //Uninstall amq
                    ActiveMQUtilService amqService = new ActiveMQUtilService();
                    String opgBinFolderPath = CheckMachineUtility.GetOPGFolderPath();
                    amqService.UninstallActiveMQ(opgBinFolderPath);
                    //get list of opg instances -> change amq port to 0
                    List<OPGInstance> instanceList = CheckMachineUtility.GetOPGInstances();
                    foreach (OPGInstance opgInst in instanceList)
                    {
                        opgInst.SetOPGConfigSettingValue("ActiveMQPort", "0");
                    }
                    RestartOPG();
                }
                catch (Exception)
                {
                    MessageBox.Show("An error happened during deactivation of ActiveMQ. Please contact support", "Error");
                }
            });
        }
        #endregion



    }
}
