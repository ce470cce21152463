/*
 * Runs an .msi through msiexec, or runs an .exe directly, on a BackgroundWorker. Both pass this
 * process's id to the installer as a property and wait for it to exit. The worker's result is a
 * message string, which is empty on success. The completion handler shows any message or
 * exception, then closes the splash window it was given. StartAsyncBackgroundWorker must be called
 * once per instance, because the worker cannot run twice at the same time.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Windows;

namespace InstallerSplashScreenWpf
{
    class SplashUtils
    {
        /// <summary>
        /// Passed to the installer as a property holding this process's id, so the install can
        /// identify the splash process.
        /// </summary>
        private const string msiPropertySplashScreenPid = "VI_SPLASHSCREENPID";
        /// <summary>
        /// Appended to the common application data folder to form the log directory.
        /// </summary>
        private const string rootLogPath = "\\Contoso\\Contoso Installer\\Log";
        private const string logFileName = "msiLog_{0}_{1}.log";
        private const string bundleChainerProperty = "VI_FROMBUNDLECHAINER";

        private readonly Window Splash;
        private readonly BackgroundWorker m_backgroundWorker;

        public SplashUtils(Window splash)
        {
            m_backgroundWorker = new BackgroundWorker();
            m_backgroundWorker.DoWork += m_backgroundWorker_DoWork;
            m_backgroundWorker.RunWorkerCompleted += m_backgroundWorker_RunWorkerCompleted;
            Splash = splash;
        }

        public void StartAsyncBackgroundWorker(string pathToMsi, string options)
        {
            // The worker receives a two-element array, path first and options second, which DoWork
            // unpacks by position.
            m_backgroundWorker.RunWorkerAsync(new[] { pathToMsi, options });
        }

        /// <summary>
        /// The splash is hidden before any exception or non-empty message is shown, so the message
        /// box is not covered. The splash is closed in every case, and Dispatcher.Invoke runs these
        /// window calls on the UI thread.
        /// </summary>
        void m_backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                Splash.Dispatcher.Invoke(Splash.Hide);
                MessageBox.Show(e.Error.Message);
            }
            else if (e.Result != null)
            {
                var strResult = e.Result.ToString();
                if (!String.IsNullOrEmpty(strResult))
                {
                    Splash.Dispatcher.Invoke(Splash.Hide);
                    MessageBox.Show(e.Result.ToString());
                }

            }
            Splash.Dispatcher.Invoke(Splash.Close);
            
        }

        /// <summary>
        /// Runs on a pool thread. An empty result means success with nothing to report, and an
        /// exception thrown here, such as a failed process start, arrives in the completion handler
        /// as e.Error.
        /// </summary>
        static void m_backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            var arrText = e.Argument as string[];
            if (arrText == null)
            {
                e.Result = "Invalid argumetn sent to background worker"; return;
            }
            // The extension match is case-sensitive, so "setup.MSI" falls to the default branch
            // and is reported as invalid.
            switch (Path.GetExtension(arrText[0]))
            {
                case ".msi":
                    e.Result = RunMsi(arrText[0], arrText[1]);
                    break;
                case ".exe":
                    e.Result = RunExe(arrText[0], arrText[1]);
                    break;
                default:
                    e.Result = String.Format("Invalid extension: {0}", e.Argument);
                    break;
            }


        }

        private static string RunExe(string fileName, string options)
        {
            var p = new Process();
            p.StartInfo.RedirectStandardOutput = true;
            p.StartInfo.RedirectStandardError = true;
            p.StartInfo.UseShellExecute = false;

            p.StartInfo.FileName = fileName;
            p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            // The PID property comes first, then the caller's options, e.g. id 1234 and "/quiet"
            // give "VI_SPLASHSCREENPID=1234 /quiet".
            p.StartInfo.Arguments = String.Format("{0}={1} {2}",
                 msiPropertySplashScreenPid, Process.GetCurrentProcess().Id, options);
            p.Start();
            // Standard error is drained asynchronously and standard output is read to the end
            // before WaitForExit, so neither pipe can fill and block the child while this thread
            // waits.
            p.BeginErrorReadLine();
            var output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            if (p.ExitCode == 0)
                return string.Empty;

            // On a non-zero exit, returns the output with NUL characters removed; if that output
            // is empty, the completion handler shows nothing.
            return output.Replace("\0", "");
        }


        private static string RunMsi(string fileName, string options)
        {
            var p = new Process();
            p.StartInfo.RedirectStandardOutput = true;
            p.StartInfo.RedirectStandardError = true;
            p.StartInfo.UseShellExecute = false;

            p.StartInfo.FileName = "msiexec.exe";
            p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            // For example, C:\a\setup.msi with options "/qn" becomes /i "C:\a\setup.msi" /l*v
            // "<log>" VI_SPLASHSCREENPID=<pid> /qn, which writes a separate verbose log for each
            // run.
            p.StartInfo.Arguments = String.Format(" /i \"{0}\" /l*v \"{1}\" {2}={3} {4}",
                fileName, GetLogFileName(fileName), 
                msiPropertySplashScreenPid, Process.GetCurrentProcess().Id, options);
            p.Start();
            p.BeginErrorReadLine();
            var output = p.StandardOutput.ReadToEnd().Replace("\0","");
            p.WaitForExit();
            if (p.ExitCode == 0)
                return string.Empty;

            // 3010 and 1641 mean success with a restart required or started.
            if (String.IsNullOrEmpty(output) && p.ExitCode != 3010 && p.ExitCode != 1641)
                return String.Format("Installation failed with exit code {0}", p.ExitCode);
            // Non-empty output is returned whatever the exit code; an exit code of 3010 or 1641
            // with empty output returns empty, so no message appears.
            return output;
        }

        private static string GetLogFileName(string fileName)
        {
            var f = Path.GetFileName(fileName);
            // Creates the log directory, together with any missing parent folders, before it is
            // first used.
            var rootDir = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + rootLogPath;
            if (!Directory.Exists(rootDir))
            {
                Directory.CreateDirectory(rootDir);
            }
            // Uses local time with a 12-hour hour field and trailing zero fractional digits
            // dropped, e.g. setup.msi gives msiLog_setup.msi_<timestamp>.log.
            return Path.Combine(rootDir, String.Format(logFileName, f, DateTime.Now.ToString("yyyy-MM-dd-hh-mm-ss.FFFFFFF", CultureInfo.InvariantCulture)));
        }

    }
}
