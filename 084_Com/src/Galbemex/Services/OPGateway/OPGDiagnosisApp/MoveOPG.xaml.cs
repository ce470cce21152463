/*
 * Moves an installed VCG off this machine, and reinstalls it here either from data a previous move
 * left behind or from a fresh installer download. The move asks for share credentials, checks that
 * the share is writable, exports instance certificates, uninstalls VCG while keeping its data, and
 * records the old folder and AMQ flag in info.txt. It then zips the VCG folder and the matching
 * installer files, and copies the whole application directory to the share. The reinstall reads
 * info.txt and both zips, rewrites the old install path to the new one, and runs Setup.exe. The
 * credential fields are set by RunFieldsChecks, and m_opgfolder by ReinstallChecks or
 * DownloadChecks, before anything reads them.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Security.AccessControl;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using Galbemex.Core.Diagnostics.Log;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Galbemex.Services.MGOPGCommon.Shared.Utilities;
using Galbemex.Services.OPGateway.OPIPPPlugin;
using Galbemex.Services.OPGateway.Shared;
using Galbemex.Services.OPGateway.Utils;
using CertificatesClass = Galbemex.Services.MGOPGCommon.Shared.Utilities.CertificatesClass;

namespace Galbemex.Services.OPGateway.OPGDiagnosisApp
{
  /// <summary>
  /// Interaction logic for MoveOPG.xaml
  /// </summary>
  public partial class MoveOPG : UserControl
  {
    /// <summary>
    /// Plain logger; m_liblogger wraps it for the MSMQ and AMQ utility services.
    /// </summary>
    private readonly Logger m_logger;
    private readonly DiagLibLogger m_liblogger;

    /// <summary>
    /// Filled by RunFieldsChecks and read by the NET USE commands in SaveACopyfileToServer and
    /// SaveACopyFolderToServer.
    /// </summary>
    private string m_username;
    private string m_password;
    private string m_sharedfolder;
    /// <summary>
    /// Installer link from the OPGInstallerLink app setting. DownloadVCG downloads only when it
    /// starts with "http".
    /// </summary>
    private readonly string m_opglink;
    /// <summary>
    /// Set by DownloadCompleted on the WebClient's callback and polled by DownloadOPG on a worker
    /// thread.
    /// </summary>
    private bool m_downloadCompleted;
    private bool m_errorAtDownload;
    /// <summary>
    /// Installer folder taken from VI_txtOPGFolder. GetOPGMSIPath and GetOPGSetupExePath search
    /// under it.
    /// </summary>
    private string m_opgfolder;

    public MoveOPG()
    {
      InitializeComponent();
      m_logger = Galbemex.Core.Services.GetLogger("CheckMachineApp");
      m_liblogger = new DiagLibLogger(m_logger);
      m_opglink = ConfigurationManager.AppSettings.Get("OPGInstallerLink");

      // The two checks make the buttons exclusive: move works only while the service is installed,
      // reinstall only while it is not.
      if (!CheckMachineUtility.IsOPGServiceInstalled())
        btnMoveOPG.IsEnabled = false;

      if (CheckMachineUtility.IsOPGServiceInstalled())
        btnReinstallOPG.IsEnabled = false;

      // info.txt is resolved against the working directory. It is written by UninstallVCGandAmq,
      // so its presence means a move has already uninstalled VCG.
      if (File.Exists("info.txt")) //OPG was removed and not reinstalled on the machine
      {
        var appDataPath = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
        // Despite its name, appDataPath holds Program Files. SetInstallDir appends
        // CloudGateway\VCGService and a trailing separator to fill the default target.
        VI_txtOPGToFolder.Text = SetInstallDir(Path.Combine(appDataPath, "Galbemex"));
      }
    }

    private async void btnMoveOPG_Click(object sender, RoutedEventArgs e)
    {
      DisableTabs();
      // Folder of the running assembly. The staging folders and both zips are built here, and this
      // whole folder is later copied to the share.
      var currentdir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);
      try
      {
        // Throws IPPException before the confirmation dialog, so bad input never reaches the
        // destructive steps. The first catch below shows its message.
        RunFieldsChecks();
      
        if (MessageBox.Show("Your VCG will be moved and will not exists on this machine if you proceed. Are you sure you would like to do it?",
            "Question", MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes)
        {
          VI_progressBarCheck.Visibility = Visibility.Visible;
          // Runs on the thread pool so the UI stays responsive. Any exception thrown inside
          // resurfaces at the await and lands in the catches below.
          await Task.Run(() =>
          {
            //Check if can access shared folder
            CopyTestFile(currentdir);
            var opgfolder = CheckMachineUtility.GetOPGFolderPath();
            // Ensures a trailing separator, e.g. "C:\X\VCGService" becomes "C:\X\VCGService\".
            // That is the form stored in info.txt and later searched for in ssh_config and
            // installer files.
            if (!opgfolder.EndsWith(Path.DirectorySeparatorChar.ToString()))
              opgfolder = opgfolder + Path.DirectorySeparatorChar;
            m_logger.Info("VCG folder path " + opgfolder);
            var allopgInstances = CheckMachineUtility.GetOPGInstances();
            foreach (var opgInstance in allopgInstances)
            {
              // Exports a pfx for each instance that lacks one, before the uninstall and before
              // the VCG folder is copied.
              SaveOPGCert(opgInstance);
            }
            //get upgradecode
            var upgradenr = GetUpgradeCode();
            //Uninstall VCG with keep data
            UninstallVCGandAmq(opgfolder);
            System.Threading.Thread.Sleep(new TimeSpan(0, 0, 10));
            //zip VCG 
            var zippath1 = Path.Combine(currentdir, "VCG1.zip");
            var filesForZip1 = Path.Combine(currentdir, "VCGData1");
            System.Threading.Thread.Sleep(new TimeSpan(0, 0, 10));
            //copy files from OPG folder to currentdir
            FilesUtil.CopyFolder(opgfolder, filesForZip1);
            System.Threading.Thread.Sleep(new TimeSpan(0, 0, 10));
            // A failed delete is only logged, so the move goes on even if the old folder remains.
            TryDeleteOPGFolder(opgfolder);
            // ZipFile.CreateFromDirectory throws if the archive already exists, so a zip left by
            // an earlier run is removed first.
            FilesUtil.DeleteFile(zippath1);
            ZipFile.CreateFromDirectory(filesForZip1, zippath1);
            m_logger.Info("Zipped VCG in " + zippath1);
            var filesForZip2 = Path.Combine(currentdir, "ProgDataVI1");
            //copy xml files and ids (only xml with needed upgradecode)
            CopyProgDataFiles(filesForZip2, upgradenr);
            //zip progdata files 
            var zippath2 = Path.Combine(currentdir, "ProgDataVI1.zip");
            FilesUtil.DeleteFile(zippath2);
            ZipFile.CreateFromDirectory(filesForZip2, zippath2);
            m_logger.Info("Zipped Galbemex Installer files in " + zippath2);
            // The staging folders are removed so that only the zips, not the raw copies, travel to
            // the share with the application folder.
            FilesUtil.DeleteFolder(filesForZip1);
            FilesUtil.DeleteFolder(filesForZip2);
            System.Threading.Thread.Sleep(new TimeSpan(0, 0, 10));
            //Copy everything on shared folder from new machine
            var sharedpath = Path.Combine(m_sharedfolder, "MovedDiagnosisApp");
            // Copies the entire application folder, including both zips, into MovedDiagnosisApp on
            // the share.
            SaveACopyFolderToServer(currentdir, sharedpath);
            m_logger.Info("Copyed " + currentdir + " in " + sharedpath);
          });
          MessageBox.Show("Galbemex Cloud Gateway data was moved to the new machine! Please reinstall VCG on the new machine!", "Info");
          m_logger.Info(String.Format("done moving VCG data on new machine"));
        }//end if
      }
      catch (IPPException ex)
      {
        m_logger.Error(ex.ToString());
        MessageBox.Show(ex.Message, "Error");
      }
      catch (Exception ex)
      {
        m_logger.Error(String.Format("Error at uninstall and move VCG on new machine!\r\n{0}", ex));
        MessageBox.Show("Galbemex Cloud Gateway data could not be moved!", "Error");
      }
      // Runs after success and after either catch, so the progress bar is always hidden and the
      // tabs re-enabled.
      VI_progressBarCheck.Visibility = Visibility.Hidden;

      // After a successful move the service is gone, so reinstall becomes available. After an
      // early failure the button stays as it was.
      if (!CheckMachineUtility.IsOPGServiceInstalled())
        btnReinstallOPG.IsEnabled = true; //make visible the reinstall VCG 
      EnableTabs();
    }

    private void TryDeleteOPGFolder(string opgfolder)
    {
      // Swallows the failure and logs it, so the caller never sees an exception from the delete.
      try
      {
        FilesUtil.DeleteFolder(opgfolder);
      }
      catch (Exception e)
      {
        m_logger.Error(
          string.Format("Couldn't delete {0}",
            opgfolder), e);
      }
    }

    private void CopyTestFile(string currentdir)
    {
      var filePath = Path.Combine(currentdir, "test.txt");
      // A small local file that is pushed to the share to prove write access.
      FilesUtil.WriteStreamFile(filePath, "test");
      var savePath = Path.Combine(m_sharedfolder, "test.txt");
      SaveACopyfileToServer("test.txt", savePath);
      m_logger.Info(String.Format("Copyed " + filePath + " in " + savePath));
      // The local copy is deleted before the check, so no test file is left here on either
      // outcome.
      FilesUtil.DeleteFile(filePath);
      // The results of the NET USE and copy commands are not inspected. The file's presence on the
      // share is the only proof of access.
      if (!File.Exists(savePath))
      {
        throw new IPPException(
          "Galbemex Cloud Gateway data could not be moved! Please check the access of the shared folder of the new machine!");
      }
    }

    /// <summary>
    /// Checks run in a fixed order, and the first failure throws an IPPException whose message the
    /// click handler shows.
    /// </summary>
    private void RunFieldsChecks()
    {
      if (!CheckMachineUtility.IsOPGServiceInstalled())
      {
        throw new IPPException(
          "Galbemex Cloud Gateway is not installed!");
      }

      m_username = VI_txtUsername.Text;
      if (String.IsNullOrEmpty(m_username))
      {
        throw new IPPException("User name of the shared folder is empty. Please enter the username that has rights to access the shared folder.");
      }
      m_password = VI_txtPassword.Password;
      if (String.IsNullOrEmpty(m_password))
      {
        throw new IPPException("Password of the shared folder is empty. Please enter the password of the userthat has rights to access the shared folder.");
      }
      m_sharedfolder = VI_txtSharedFolder.Text;
      if (String.IsNullOrEmpty(m_sharedfolder))
      {
        throw new IPPException("Shared folder path is empty. Please create a shared folder on the new machine where VCG data files will be copyed.");
      }
      // The literal is two backslashes, so only UNC paths such as \\host\share pass.
      if (!m_sharedfolder.StartsWith("\\\\"))
      {
        throw new IPPException("Shared folder path is incorrect. Please create a shared folder on the new machine where VCG data files will be copyed.");
      }
      // All three values are wrapped in double quotes on the NET USE command line by
      // QuoteArgument, which does no escaping, so embedded quotes are refused.
      if (m_username.Contains("\"") || m_password.Contains("\"") || m_sharedfolder.Contains("\""))
      {
        throw new IPPException("User name, password and shared folder path may not contain double quotes.");
      }
    }

    private void CopyProgDataFiles(string dir, string upcode)
    {
      if (!Directory.Exists(dir))
        Directory.CreateDirectory(dir);
      // Installer data folder under CommonApplicationData, built by string concatenation with a
      // trailing backslash.
      var path = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) +
         "\\Galbemex\\Galbemex Installer\\";
      foreach (var file in Directory.GetFiles(path, "*.*", SearchOption.AllDirectories)
        .Where(s => s.EndsWith(".xml", StringComparison.OrdinalIgnoreCase))
        .Where(a => a.Contains(upcode.ToUpperInvariant())))
      {
        // Subfolder structure is flattened: files are copied by name only into dir, and a later
        // file with the same name overwrites an earlier one.
        var destinationFile = Path.Combine(dir, Path.GetFileName(file));
        File.Copy(file, destinationFile, true);
      }
      // Every opgid-* file is copied, whatever the upgrade code.
      foreach (var file in Directory.GetFiles(path, "opgid-*", SearchOption.AllDirectories))
      {
        var destinationFile1 = Path.Combine(dir, Path.GetFileName(file));
        File.Copy(file, destinationFile1, true);
      }
      m_logger.Info("Copied Galbemex Installer files in " + dir);
    }

    private void UninstallVCGandAmq(string opgfolder)
    {
      var activeMQUtil = new ActiveMQUtilService(m_liblogger);
      bool isActiveMQ = activeMQUtil.IsActiveMQServiceInstalled();
      m_logger.Info(string.Format("AMQ is installed = {0}", isActiveMQ));
      // info.txt holds two lines: the VCG folder, then "True" or "False" for AMQ.
      // btnReinstallOPG_Click reads them back as lines[0] and lines[1].
      var data = opgfolder;
      data = data + Environment.NewLine + isActiveMQ.ToString();
      FilesUtil.WriteStreamFile("info.txt", data);

      m_logger.Info("Uninstalling VCG with keep data...");
      // Uninstall.exe gets a single quoted argument string asking it to keep data, run quietly and
      // log verbosely to msi.log.
      int exitCode = ProcessUtil.RunProcessCommandWaitForExit(Path.Combine(opgfolder, "Uninstall.exe"), "\"SAVEOPGDATA=1 /qn /l*v msi.log\"");
      // Waits a further 90 seconds after the process exits, before the exit code is even checked.
      System.Threading.Thread.Sleep(new TimeSpan(0, 1, 30));
      if (exitCode != 0)
      {
        throw new IPPException("Galbemex Cloud Gateway couldn't be uninstalled");
      }
      m_logger.Info("Uninstalled VCG ");
      // AMQ is removed only after VCG uninstalled successfully, since a failed uninstall has
      // already thrown.
      if (isActiveMQ) //if activemq is installed remove it      
      {
        activeMQUtil.UninstallActiveMQ(opgfolder);
        m_logger.Info("Uninstalled ActiveMQService");
      }
    }

    private static void SaveOPGCert(OPGInstance opgInstance)
    {
      // An instance that already has OPGCert.pfx is skipped, so a repeated move does not overwrite
      // it.
      if (!File.Exists(Path.Combine(opgInstance.InstanceDir, "OPGCert.pfx")))
      {
        var opgId = opgInstance.GetOPGConfigSettingValue("OPGID");
        // Looks up the certificate by the instance's OPGID as subject name in LocalMachine\My. If
        // none is found, no pfx is written.
        if (CertificatesClass.CertificateExists(StoreName.My, StoreLocation.LocalMachine,
          X509FindType.FindBySubjectName, opgId,
          false))
        {
          // Builds credentials from that id and the key file under the instance's OpenSSH\bin
          // folder, then saves them as OPGCert.pfx in the instance folder.
          var opgCredentials = new OpgCredentials(opgId,
            Path.Combine(opgInstance.InstanceDir, "OpenSSH\\bin\\id_rsa1"),
            StoreName.My, StoreLocation.LocalMachine);
          opgCredentials.SavePfxCertificate(Path.Combine(opgInstance.InstanceDir, "OPGCert.pfx"));
        }
      }
    }

    private void EnableTabs()
    {
      // If the control is not hosted inside a Window1, the tabs are left as they are.
      var ancestor = Utils.FindAncestor<Window1>(this);
      if (ancestor != null)
      {
        ancestor.IsCheckMachineEnabled = true;
        ancestor.IsCheckQueuesEnabled = true;
        ancestor.IsOpTraceEnabled = true;
        ancestor.IsCheckODPDataEnabled = true;
      }
    }

    private void DisableTabs()
    {
      // Called at the start of each button handler and paired with EnableTabs at its end, so no
      // other tab runs during a long operation.
      var ancestor = Utils.FindAncestor<Window1>(this);
      if (ancestor != null)
      {
        ancestor.IsCheckMachineEnabled = false;
        ancestor.IsCheckQueuesEnabled = false;
        ancestor.IsOpTraceEnabled = false;
        ancestor.IsCheckODPDataEnabled = false;
      }
    }

    private static string GetUpgradeCode()
    {
      // The first installed variant wins, in the order production, staging, acceptance. If none is
      // installed, an empty string is returned and CopyProgDataFiles copies every xml.
      if (CheckMachineUtility.IsOPGProductionProductInstalled())
        return "{ec2eaf5c-f083-412a-a41b-45bc29fbdfcc}";
      if (CheckMachineUtility.IsOPGStagingProductInstalled())
        return "{09532196-633F-4478-B18F-0E5F033CF874}";
      if (CheckMachineUtility.IsOPGAcceptanceProductInstalled())
        return "{82BA5C96-E0AF-42B3-BFAB-A7BAAA8A7AFD}";
      return String.Empty;
    }

    private static string QuoteArgument(string value)
    {
      // No escaping is done, which is why RunFieldsChecks refuses double quotes.
      return "\"" + value + "\"";
    }

    public void SaveACopyfileToServer(string filePath, string savePath)
    {
      string dir = Path.GetDirectoryName(savePath).Trim();
      string filename = Path.GetFileName(savePath);
      // For example, savePath "\\host\share\test.txt" gives dir "\\host\share" and filename
      // "\test.txt", and the copy target becomes "\\host\share\test.txt".
      if (!dir.EndsWith(@"\"))
      {
        filename = @"\" + filename;
      }
      // Any existing mapping is dropped first so that the following NET USE applies the entered
      // credentials.
      string command = @"NET USE " + QuoteArgument(dir) + @" /delete";
      ProcessUtil.ExecuteCommand(command);
      command = @"NET USE " + QuoteArgument(dir) + @" /user:" + QuoteArgument(m_username) + @" " + QuoteArgument(m_password);
      ProcessUtil.ExecuteCommand(command);
      m_logger.Info("Created connection with " + dir + " and user " + m_username);
      command = " copy " + "\"" + filePath + "\"  \"" + dir + filename + "\"";
      m_logger.Info("Executing command " + command);
      ProcessUtil.ExecuteCommand(command);
      // The connection is removed again after the copy.
      command = @"NET USE " + QuoteArgument(dir) + @" /delete";
      ProcessUtil.ExecuteCommand(command);
      m_logger.Info("Deleted connection with " + dir);
    }

    public void SaveACopyFolderToServer(string filePath, string savePath)
    {
      // The connection is made to the parent of savePath. For share\MovedDiagnosisApp that is the
      // share itself, and the folder is created inside it.
      string dir = Path.GetDirectoryName(savePath).Trim();
      string command = @"NET USE " + QuoteArgument(dir) + @" /delete";
      ProcessUtil.ExecuteCommand(command);
      m_logger.Info("Created connection with " + dir + " and user " + m_username);
      command = @"NET USE " + QuoteArgument(dir) + @" /user:" + QuoteArgument(m_username) + @" " + QuoteArgument(m_password);
      ProcessUtil.ExecuteCommand(command);
      m_logger.Info("Trying to copy folder " + filePath + " in " + savePath);
      CopyFolder(filePath, savePath, true);
      command = @"NET USE " + QuoteArgument(dir) + @" /delete";
      ProcessUtil.ExecuteCommand(command);
      m_logger.Info("Deleted connection with " + dir);
    }

    /// <summary>
    /// Copy a folder's contents into a new location
    /// </summary>
    /// <param name="sourceFolder">Folder to copy</param>
    /// <param name="destFolder">Destination Folder</param>
    /// <param name="overwrite">Passed on to the copy of each subfolder.</param>
    public void CopyFolder(string sourceFolder, string destFolder, bool overwrite)
    {
      if (!Directory.Exists(destFolder))
        Directory.CreateDirectory(destFolder);

      // Copy files
      string[] files = Directory.GetFiles(sourceFolder);
      foreach (string file in files)
      {
        string name = Path.GetFileName(file);
        string dest = Path.Combine(destFolder, name);
        // Each file goes through a shell copy command rather than File.Copy. Subfolders recurse,
        // so destFolder receives the full tree.
        ProcessUtil.ExecuteCommand(" copy " + "\"" + file + "\"  \"" + dest + "\"");
      }

      // Copy folders recursively
      string[] folders = Directory.GetDirectories(sourceFolder);
      foreach (string folder in folders)
      {
        string name = Path.GetFileName(folder);
        string dest = Path.Combine(destFolder, name);
        CopyFolder(folder, dest, overwrite);
      }
    }

    private async void btnReinstallOPG_Click(object sender, RoutedEventArgs e)
    {
      DisableTabs();
      try
      {
        // Throws if the service is already installed or either path is empty. It returns the
        // target folder text.
        var opgtofolder = ReinstallChecks();

        VI_progressBarCheck.Visibility = Visibility.Visible;

        // Reuse is offered only when both zips and info.txt sit in the working directory.
        // Otherwise, or if the user answers No, only Setup is run again.
        if (File.Exists("VCG1.zip") && File.Exists("ProgDataVI1.zip") && File.Exists("info.txt")) //OPG was removed and not reinstalled on the machine        
        {
          if (MessageBox.Show("Would you like to reuse the existing VCG data?",
            "Question", MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes)
          {
            await Task.Run(() =>
            {
              var lines = File.ReadAllLines("info.txt");
              // The old install folder as written by the move, with its trailing separator.
              var oldinstdir = lines[0];
              var instdir = SetInstallDir(opgtofolder);
              var isactivemq = lines[1];
              // Checked before anything is extracted or created, so a bad target leaves nothing
              // behind.
              CheckInstDirPath(instdir); //Check if VCG can be installed on new machine's selected dir
              m_logger.Info("Extracted VCG will be installed on a new machine");
              FilesUtil.ExtractZip("VCG1.zip", "VCG", true);
              m_logger.Info("Extracted VCG1.zip");
              // Creates the folder if needed and grants full control to the service accounts,
              // administrators and the current user.
              CreateInstDirMove(instdir); //Create the selected instdir      
              //Activate MSCMQ 
              var msmqUtilService = new MSMQUtilService(m_liblogger);
              msmqUtilService.ActivateMSMQ();
              m_logger.Info("MSMQ state is " + msmqUtilService.CheckMSMQ());
              ////AMQ
              TryActivateAMQ(isactivemq, instdir);
              //Add root certif
              AddRootCertif();
              //Replace in ssh_config old inst dir with new inst dir
              CopySshConfigMove(oldinstdir, instdir);
              //Copy the files in the dir
              FilesUtil.CopyFolder("VCG", instdir);
              m_logger.Info("Copyed VCG folder to " + instdir);            
              //copy ids and progdata files
              CopyOldProgData(oldinstdir, instdir);
              //delete temp files and folders
              FilesUtil.DeleteFolder("VCG");
              FilesUtil.DeleteFolder("ProgDataVI1");
              FilesUtil.DeleteFile(@"..\test.txt");
            });
          }
        }
     
        //Run again the setup
        await ReinstallVCG();
      }
      catch (IPPException ex)
      {
        m_logger.Error(ex.ToString());
        MessageBox.Show(ex.Message, "Error");
      }
      catch (Exception ex)
      {
        m_logger.Error(String.Format("Error at reinstall!\r\n{0}", ex));
        MessageBox.Show("Galbemex Cloud Gateway could not be installed!", "Error");
      }
      VI_progressBarCheck.Visibility = Visibility.Hidden;
      EnableTabs();
    }

    private void CheckInstDirPath(string instdir)
    {   
      // Rejects anything that is not a rooted path on a ready, existing, fixed drive.
      if (!CheckPath(instdir)) //Check if VCG can be installed on new machine's selected dir
      {
        throw new IPPException("Galbemex Cloud Gateway can not be installed into the selected folder. Please correct the path and try again.");
      }
    }

    private void CreateInstDirMove(string instdir)
    {      
      if (!Directory.Exists(instdir))
      {
        Directory.CreateDirectory(instdir);
      }
      //add permissions to the new folder
      AddPermissions(instdir);
      m_logger.Info("Added permissions to " + instdir);
    }

    private void CopySshConfigMove(string oldinstdir, string instdir)
    {
      foreach (var file in Directory.GetFiles("VCG\\", "ssh_config", SearchOption.AllDirectories))
      {
        var text = File.ReadAllText(file);
        // A plain, case-sensitive text replace. For example, "C:\Old\VCGService\" becomes
        // "D:\New\CloudGateway\VCGService\" wherever it appears verbatim.
        File.WriteAllText(file, text.Replace(oldinstdir, instdir));
        m_logger.Info("Replaced VCG dir in " + file);
      }
    }

    private async Task ReinstallVCG()
    {
      m_logger.Info("VCG will be installed on existing machine");
      await Task.Run(() =>
      {
        // Setup.exe is located four folders above InstallerSplashScreen.exe inside m_opgfolder.
        var exepath = GetOPGSetupExePath();
        m_logger.Info("Setup exe path: " + exepath);
        ProcessUtil.RunProcessCommandWaitForExit(exepath, null);
        m_logger.Info("Run reinstall on VCG installer " + exepath);
      });
      m_logger.Info("done reinstalling VCG");
      // Back on the UI thread after the await. The zips are deleted only when the service is
      // installed afterwards, so a failed install keeps them for another try.
      if (CheckMachineUtility.IsOPGServiceInstalled())
      {
        MessageBox.Show("Galbemex Cloud Gateway was installed on the machine!", "Info");
        FilesUtil.DeleteFile("VCG1.zip");
        FilesUtil.DeleteFile("ProgDataVI1.zip");
      }
    }

    private void TryActivateAMQ(string isactivemq, string instdir)
    {
      // The value is the second line of info.txt. Convert.ToBoolean accepts "True" or "False" in
      // any case and throws FormatException on other text.
      if (!Convert.ToBoolean(isactivemq))
        return;

      // The AMQ setup is taken from the PreRequisitesInstaller folder next to the gateway msi
      // found in m_opgfolder.
      var setupamq = Path.Combine(Path.GetDirectoryName(GetOPGMSIPath()), "PreRequisitesInstaller");
      var amqService = new ActiveMQUtilService(m_liblogger);
      amqService.ActivateActiveMQ(setupamq, instdir);
      m_logger.Info("Activated AMQ in " + instdir);
      m_logger.Info("ActiveMQ state is " + amqService.CheckActiveMQ());
    }

    private void CopyOldProgData(string oldinstdir, string instdir)
    {
      FilesUtil.ExtractZip("ProgDataVI1.zip", "ProgDataVI1", true);   
        m_logger.Info("Extracted Galbemex Installer files in ProgDataVI1");
      foreach (var f in Directory.GetFiles("ProgDataVI1"))
      {
        var text = File.ReadAllText(f);
        // Every extracted file has the old install folder replaced by the new one, as in
        // CopySshConfigMove.
        File.WriteAllText(f, text.Replace(oldinstdir, instdir));
        m_logger.Info("Replaced VCG dir in " + f);
      }
      var path = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Galbemex\\Galbemex Installer\\";
      if (!Directory.Exists(path))
        Directory.CreateDirectory(path);
      FilesUtil.CopyFolder("ProgDataVI1", path);
      m_logger.Info("Copyed Galbemex Installer files in " + path);

    }

    private string ReinstallChecks()
    {
      if (CheckMachineUtility.IsOPGServiceInstalled())
      {
        throw new IPPException(
          "Galbemex Cloud Gateway is already installed on the machine!");
      }

      // m_opgfolder must be set here, because ReinstallVCG and TryActivateAMQ search it later.
      m_opgfolder = VI_txtOPGFolder.Text;
      m_logger.Info("VCG installer folder " + m_opgfolder);
      if (string.IsNullOrEmpty(m_opgfolder))
      {
        throw new IPPException("Path of the VCG installer is empty!");
      }
      var instdir = VI_txtOPGToFolder.Text;
      if (string.IsNullOrEmpty(instdir))
      {
        throw new IPPException("Path where VCG is to be installed is empty!");
      }
      return instdir;
    }

    public bool CheckPath(string fullPath)
    {
      // Null or relative paths such as "X\Y" return false. For "D:\VCG", drive D: must be ready,
      // exist and be a fixed disk.
      if (fullPath != null && Path.IsPathRooted(fullPath))
      {
        var drive = new DriveInfo(Path.GetPathRoot(fullPath));
        return drive.IsReady && drive.RootDirectory.Exists && drive.DriveType == DriveType.Fixed;
      }
      return false;
    }

    private void AddRootCertif()
    {
      try
      {
        // Loads the certificate from the file named by the RootCert app setting.
        var cert = new X509Certificate2(ConfigurationManager.AppSettings.Get("RootCert"));
        var thumbprint = cert.Thumbprint;
        // If a certificate with the same thumbprint is already in LocalMachine\Root, nothing is
        // added.
        if (CertificatesClass.CertificateExists(StoreName.Root, StoreLocation.LocalMachine, X509FindType.FindByThumbprint,
          thumbprint, true))
          return;

        CertificatesClass.AddCertificate(cert, StoreName.Root, StoreLocation.LocalMachine);
        m_logger.Debug("Added certif to local machine/root");
      }
      catch (Exception ex)
      {
        m_logger.Error(ex.ToString());
      }
    }

    private string GetOPGMSIPath()
    {
      var opgmsiPath = string.Empty;
      // Creating the folder keeps Directory.GetFiles from throwing on a missing path.
      if (!Directory.Exists(m_opgfolder))
      {
        Directory.CreateDirectory(m_opgfolder);
      }
      var files = Directory.GetFiles(m_opgfolder, "*.*", SearchOption.AllDirectories);
      var ipredistfiles = files.Where(s => s.EndsWith(".msi", StringComparison.OrdinalIgnoreCase));
      //take only the gateway service msi
      foreach (var file in ipredistfiles)
      {
        // Returns the first msi whose path ends with either service msi name, compared
        // case-sensitively. If none matches, it returns an empty string, which DownloadVCG reads
        // as "not downloaded yet".
        if (file.EndsWith("OPGatewayService.msi") || file.EndsWith("CloudGatewayService.msi"))
        {
          opgmsiPath = file;
          break;
        }
      }
      return opgmsiPath;
    }

    private string GetOPGSetupExePath()
    {

      if (!Directory.Exists(m_opgfolder))
      {
        Directory.CreateDirectory(m_opgfolder);
      }
      var files = Directory.GetFiles(m_opgfolder, "*.*", SearchOption.AllDirectories);
      var ipredistfiles = files.Where(s => s.EndsWith(".exe", StringComparison.OrdinalIgnoreCase));
      //take only Setup.exe
      if (ipredistfiles.Count(s => s.EndsWith("InstallerSplashScreen.exe", StringComparison.OrdinalIgnoreCase)) > 0)
      {
        // For example, a splash screen in "F:\Inst\VCG_Installer\a\b\c" gives "F:\Inst\Setup.exe".
        // Single throws InvalidOperationException if more than one splash screen is found.
        return
          Path.GetFullPath(Path.Combine(
            Path.GetDirectoryName(
              ipredistfiles.Single(s => s.EndsWith("InstallerSplashScreen.exe", StringComparison.OrdinalIgnoreCase))),
            @"..\..\..\..\Setup.exe"));
      }

      // Reached when no InstallerSplashScreen.exe exists under m_opgfolder.
      return null;
    }

    private void AddPermissions(string sourceFolder)
    {
      try
      {
        // Every grant below is a full-control allow rule, and each passes the same adminrule flag.
        var adminrule = true;
        IdentityReference identityLocalServiceUser = new SecurityIdentifier(WellKnownSidType.LocalServiceSid, null);
        FilesUtil.AddDirSecurity(sourceFolder, identityLocalServiceUser, FileSystemRights.FullControl,
          AccessControlType.Allow, adminrule);
        IdentityReference identityNetworkServiceUser = new SecurityIdentifier(WellKnownSidType.NetworkServiceSid, null);
        FilesUtil.AddDirSecurity(sourceFolder, identityNetworkServiceUser, FileSystemRights.FullControl,
          AccessControlType.Allow, adminrule);
        IdentityReference identitySystemUser = new SecurityIdentifier(WellKnownSidType.LocalSystemSid, null);
        FilesUtil.AddDirSecurity(sourceFolder, identitySystemUser, FileSystemRights.FullControl,
          AccessControlType.Allow, adminrule);
        IdentityReference identityAdministratorsUser = new SecurityIdentifier(WellKnownSidType.BuiltinAdministratorsSid,
          null);
        FilesUtil.AddDirSecurity(sourceFolder, identityAdministratorsUser, FileSystemRights.FullControl,
          AccessControlType.Allow, adminrule);
        //Add the permissions to the logged on user 
        var identityCurrentUser = WindowsIdentity.GetCurrent();
        if (identityCurrentUser != null)
        {
          FilesUtil.AddDirSecurity(sourceFolder, identityCurrentUser.User, FileSystemRights.FullControl,
            AccessControlType.Allow, adminrule);
        }
      }
      catch (Exception ex)
      {
        m_logger.Info("Could not add the rights to directory {0}", sourceFolder);
        m_logger.Error("Could not add the rights to directory " + sourceFolder, ex);
      }
    }

    private async void btnDownloadOPG_Click(object sender, RoutedEventArgs e)
    {
      DisableTabs();
      try
      {
        DownloadChecks();
        // DownloadChecks only requires a non-empty installer folder. DownloadVCG does the rest.
        await DownloadVCG();
      }
      catch (IPPException ex)
      {
        m_logger.Error(ex.ToString());
        MessageBox.Show(ex.Message, "Error");
      }
      catch (Exception ex)
      {
        m_logger.Error(ex.ToString());
        MessageBox.Show(ex.Message, "Error");
      }
      VI_progressBarCheck.Visibility = Visibility.Hidden;
      EnableTabs();
    }

    private async Task DownloadVCG()
    {
      // A gateway msi already in the folder means the installer is present, so no download is
      // started.
      var opgmsipath = GetOPGMSIPath();
      m_logger.Info("VCG msi path: " + opgmsipath);
      if (String.IsNullOrEmpty(opgmsipath))
      {
        // A link not starting with "http" is shown to the user as the place to copy the installer
        // from.
        if (m_opglink.StartsWith("http"))
        {
          m_logger.Info("VCG link: " + m_opglink);
          VI_progressBarCheck.Visibility = Visibility.Visible;
          await Task.Run(() =>
          {
            try
            {
              var opgPath = Path.Combine(m_opgfolder, "vcg_installer.zip");
              DownloadOPG(opgPath);
              //delete zip archive after extraction
              if (File.Exists(opgPath))
                File.Delete(opgPath);
            }
            catch (Exception ex)
            {
              // Any failure here, including IPPExceptions from DownloadOPG, is replaced by a
              // single generic IPPException.
              m_logger.Error(ex.ToString());
              throw new IPPException("An error occured during downloading VCG. Please try to download it from browser.");
            }
          });
          m_logger.Info("Galbemex Cloud Gateway was downloaded!");
          MessageBox.Show("Galbemex Cloud Gateway was downloaded!", "Info");
        }
        else
        {
          throw new IPPException("This version of Galbemex Cloud Gateway can not be downloaded! Please copy it from " + m_opglink);
        }
      }
      else
      {
        MessageBox.Show("VCG is already downloaded in this folder please select another folder!", "Info");
      }

    }

    private void DownloadChecks()
    {
      m_opgfolder = VI_txtOPGFolder.Text;
      if (String.IsNullOrEmpty(m_opgfolder))
      {
        throw new IPPException("Path of the VCG installer is empty!");
      }
    }

    private void DownloadOPG(string zipPath)
    {
      m_logger.Info("VCG will be downloaded");
      m_downloadCompleted = false;
      m_errorAtDownload = false;
      // This runs on a worker thread, so the progress controls are changed through the Dispatcher.
      Dispatcher.Invoke(() =>
      {
        VI_progressBarCheck.IsIndeterminate = false;
        VI_progressBarCheck.Minimum = 0;
        VI_progressBarCheck.Maximum = 100;
        VI_textBlock.Visibility = Visibility.Visible;
      });
      // Only starts the asynchronous download. The loop below waits for DownloadCompleted to set
      // m_downloadCompleted.
      DownloadOPG(zipPath, DownloadProgressCallback, DownloadCompleted);

      //block the thread until DownloadComplete
      while (!m_downloadCompleted)
      {
        Thread.Sleep(500);
      }
      if (m_errorAtDownload)
      {
        // A partial zip is removed so that a retry starts clean.
        if (File.Exists(zipPath))
          File.Delete(zipPath);
        throw new IPPException("An error occured during downloading VCG. Please try to download it again");
      }
      FilesUtil.ExtractZip(zipPath, m_opgfolder, true);
      File.Delete(zipPath);

      if (Directory.Exists(Path.Combine(m_opgfolder, "OPG_Installer")))
      {
        // The extracted OPG_Installer folder is renamed to VCG_Installer. Directory.Move throws if
        // VCG_Installer already exists.
        Directory.Move(Path.Combine(m_opgfolder, "OPG_Installer"), Path.Combine(m_opgfolder, "VCG_Installer"));
      }
    }
    
    public void DownloadOPG(string zipPath, System.Net.DownloadProgressChangedEventHandler downloadProgressCallback, AsyncCompletedEventHandler downloadCompleted)
    {
      using (var client = new System.Net.WebClient())
      {
        if (downloadCompleted != null)
          client.DownloadFileCompleted += downloadCompleted;
        if (downloadProgressCallback != null)
          client.DownloadProgressChanged += downloadProgressCallback;
        if (zipPath != null)
          client.DownloadFileAsync(new Uri(m_opglink), zipPath);
      }
    }

    private void DownloadProgressCallback(object sender, System.Net.DownloadProgressChangedEventArgs e) //events
    {
      m_logger.Info(String.Format("VCG {0} downloaded {1} of {2} bytes. {3} % complete...", e.UserState, e.BytesReceived, e.TotalBytesToReceive, e.ProgressPercentage));
      Dispatcher.Invoke(() =>
      {
        // ProgressPercentage runs from 0 to 100, matching the bar's range set in DownloadOPG.
        VI_progressBarCheck.Value = e.ProgressPercentage;
      });
    }

    private void DownloadCompleted(object sender, AsyncCompletedEventArgs e) //events
    {
      Dispatcher.Invoke(() =>
      {
        VI_progressBarCheck.IsIndeterminate = true;
        VI_textBlock.Visibility = Visibility.Hidden;
      });
      if (e.Error != null)
      {
        // The error flag is set before m_downloadCompleted, so the waiting loop sees the error as
        // soon as it exits.
        m_errorAtDownload = true;
        m_logger.Error(String.Format("VCG download error {0}", e.Error));
      }
      else
      {
        m_logger.Info(String.Format("VCG download completed"));
      }
      m_downloadCompleted = true;
    }

    public string SetInstallDir(string path)
    {
      var instdir = path;
      string temp = path;
      // Empty input falls back to a fixed VCGService folder under Program Files.
      if (string.IsNullOrEmpty(temp))
      {
        instdir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), @"Galbemex\CloudGateway\VCGService");
      }
      else if (!temp.EndsWith(@"\CloudGateway\VCGService") && !temp.EndsWith(@"\CloudGateway\VCGService\"))
      {
        // "D:\Apps\CloudGateway" becomes "D:\Apps\CloudGateway\VCGService", and "D:\Apps" becomes
        // "D:\Apps\CloudGateway\VCGService". Paths already ending in CloudGateway\VCGService are
        // kept.
        if (temp.EndsWith(@"\CloudGateway") || temp.EndsWith(@"\CloudGateway\"))
          instdir = Path.Combine(temp, "VCGService");
        else
          instdir = Path.Combine(temp, @"CloudGateway\VCGService");
      }
      //Add \ at the end
      if (!instdir.EndsWith(Path.DirectorySeparatorChar.ToString(System.Globalization.CultureInfo.InvariantCulture)))
      {
        // Every result ends with a separator, e.g. "D:\Apps\CloudGateway\VCGService\". This
        // matches the form of the old folder stored in info.txt.
        instdir = instdir + Path.DirectorySeparatorChar;
      }
      return instdir;
    }

  }
}
