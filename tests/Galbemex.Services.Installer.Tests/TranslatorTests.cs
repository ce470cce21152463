using System;
using System.Globalization;
using System.Threading;
using Galbemex.Services.ApplicationChainer;
using Galbemex.Services.Installer.EmbeddedUI.Base;
using Xunit;

namespace Galbemex.Services.Installer.Tests
{
    public class TranslatorTests
    {
        private static readonly string[] tags = { "VI_ChangeUninstall_Title", "VI_FinishInstall", "VI_InstallationGuide", "VI_ValidationPage_Header", "VRI:VI_ExePackageEnded", "VI_NoSuchText" };

        [Fact]
        public void TheChainerTurnsTranslationOnAndFindsThePagesTextsInTheInstallerAssembly()
        {
            // Translator and the globalization settings are process-wide (the splash screen test
            // sets them too), so the chainer's start runs in a domain of its own.
            AppDomain domain = AppDomain.CreateDomain("Translator test", null, AppDomain.CurrentDomain.SetupInformation);
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            try
            {
                domain.DoCallBack(TranslateAsTheChainerStarts);

                Assert.Equal(new object[] { "Change, repair or uninstall", "Installed", "Installation guide", "Checking the system", "The program has finished.", "VI_NoSuchText" },
                    Array.ConvertAll(tags, tag => domain.GetData(tag)));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
                Thread.CurrentThread.CurrentUICulture = culture;
                AppDomain.Unload(domain);
            }
        }

        private static void TranslateAsTheChainerStarts()
        {
            try
            {
                // The logger turns on Windows Installer's own log (msi.dll), which is not here.
                var logger = InstallerLogger.Instance;
            }
            catch (DllNotFoundException)
            {
            }
            // As GalbemexApplicationChainer.Run does, with the chainer's assembly.
            Translator.Instance.Initialize(typeof(MaintenanceApplicationChainer).Assembly);
            foreach (string tag in tags)
            {
                AppDomain.CurrentDomain.SetData(tag, Translator.Instance.TranslateText(tag));
            }
        }
    }
}
