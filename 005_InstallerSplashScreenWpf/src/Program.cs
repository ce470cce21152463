/*
 * Shows a WPF splash window and runs an installer in the background through SplashUtils while the
 * window's message loop runs. The first argument is the package to run. A second argument, if
 * present, is treated as the splash image path and also turns on a localized wait label. Installer
 * options come from whichever argument starts with the option prefix.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace InstallerSplashScreenWpf
{
    class Program
    {
        private const string useCommandOptions = "-o";
        private const string useTextOption = "-t";
        private const string languageTagWait = "Wait";

        /// <summary>
        /// WPF windows must be created on a single-threaded apartment thread, so this attribute is
        /// needed before any window is built.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("Usage: InstallerSplashScreen.exe mypackage.msi [splashImage]");
                return;
            }
            var splash = new MainWindow();
            var app = new App();
            app.MainWindow = splash;
            // Any second argument counts here, even an option argument, so it is also tried as an
            // image path; if the load fails, the window keeps its default image.
            if (args.Length > 1)
            {
                var splashFilePath = args[1];
                TrySetImage(splash.SpashImage, splashFilePath);

                var resourceUtils = new ResourceUtils();
                var text = resourceUtils.GetString(languageTagWait);
                splash.StatusLabel.Content = text;
                splash.StatusLabel.Visibility = Visibility.Visible;
            }
            app.MainWindow.Visibility = Visibility.Visible;
            var utils = new SplashUtils(splash);
            // The worker starts before app.Run so installation begins at once; its completion
            // handler closes the splash through the dispatcher.
            utils.StartAsyncBackgroundWorker(args[0], GetCommandOptions(args));
            app.Run();
        }

        /// <summary>
        /// Returns the text after the prefix of the first argument that starts with it, e.g.
        /// "-o/qn" gives "/qn". With one argument, or no matching argument, it returns an empty
        /// string.
        /// </summary>
        private static string GetCommandOptions(ICollection<string> args)
        {
            if (args == null || args.Count <= 1)
                return string.Empty;
            foreach (var arg in args)
            {
                if (arg.StartsWith(useCommandOptions))
                    return arg.Remove(0,useCommandOptions.Length);
            }
            return string.Empty;
        }
        private static bool UseTextOptionSet(ICollection<string> args)
        {
            if (args == null || args.Count <= 1)
                return false;
            foreach(var arg in args) {
                if (string.Compare(arg.ToLower(), useTextOption) == 0)
                {
                    return true;
                }

            }
            return false;
        }

        private static void TrySetImage(System.Windows.Controls.Image image, string path)
        {
            if (!String.IsNullOrEmpty(path))
            {
                try
                {
                    var converter = new System.Windows.Media.ImageSourceConverter();
                    var img = converter.ConvertFromString(path) as System.Windows.Media.ImageSource;
                    if (img != null)
                    {
                        image.Source = img;
                    }
                }
                catch { }

            }
        }
    }
}
