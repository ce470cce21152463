/*
 * Wires the ActiveMQ tab's buttons. Activate and deactivate await Utils calls and then refresh the
 * tab's buttons, while both credential buttons go through ChangeWebConsoleCredentials, the
 * password-only one passing a null user.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using Galbemex.Services.OPGateway.OPIPPPlugin;
using Galbemex.Services.OPGateway.Shared;

namespace Galbemex.Services.OPGateway.OPGDiagnosisApp
{
    /// <summary>The ActiveMQ tab of the start window (Window1).</summary>
    public partial class AmqAdminister : UserControl
    {
        public AmqAdminister()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The button refresh runs only after activation has finished.
        /// </summary>
        private async void VI_btnActivateAMQ_Click(object sender, RoutedEventArgs e)
        {
            await Utils.ActivateAmq();
            Utils.ControlAMQAdminButtons(this);
        }

        private async void VI_btnDeactivateAMQ_Click(object sender, RoutedEventArgs e)
        {
            await Utils.UninstallAmq();
            Utils.ControlAMQAdminButtons(this);
        }

        private async void VI_btnUserAMQ_Click(object sender, RoutedEventArgs e)
        {
            await ChangeWebConsoleCredentials(VI_txtUser.Text);
        }

        /// <summary>
        /// A null user makes SetNewCredentials keep the current admin line's name, or "admin" if
        /// the realm file has no such line.
        /// </summary>
        private async void VI_btnPasswordChangeAMQ_Click(object sender, RoutedEventArgs e)
        {
            await ChangeWebConsoleCredentials(null);
        }

        /// <summary>
        /// Writes the web console's admin login (a null user keeps its name) and restarts the broker,
        /// which reads jetty-realm.properties only at its start.
        /// </summary>
        private async Task ChangeWebConsoleCredentials(string user)
        {
            try
            {
                string realmPath = Path.Combine(CheckMachineUtility.GetOPGFolderPath(), "activemq_5.10.0", "conf\\jetty-realm.properties");
                new ActiveMQUtilService().SetNewCredentials(realmPath, user, VI_txtPasswordBox.Password);
                // Task.Run moves the restart off the UI thread, and the await resumes on the UI
                // thread for the button refresh.
                await Task.Run(() => Utils.RestartAmqService());
            }
            catch (Exception ex)
            {
                // Failures from writing the file or from the restart are shown, and the buttons
                // are still refreshed afterwards.
                MessageBox.Show(ex.Message, "Error");
            }
            Utils.ControlAMQAdminButtons(this);
        }
    }
}
