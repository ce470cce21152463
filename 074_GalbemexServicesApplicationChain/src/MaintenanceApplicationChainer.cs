/*
 * Builds the maintenance run of the chain. When any chained package reports itself installed, the
 * base chainer's packages and page sequence are used unchanged. When none is installed, only the
 * application entry package is chained. The pages are then a language page, a page announcing the
 * uninstall and a progress page tracking that one package. Both overrides check installed state on
 * their own, so each call queries the installer again.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using Galbemex.Services.ApplicationChainer.Pages;
using Galbemex.Services.Installer.EmbeddedUI.Base;
using Galbemex.Services.Installer.EmbeddedUI.StandardPages;

namespace Galbemex.Services.ApplicationChainer
{
    public class MaintenanceApplicationChainer : GalbemexApplicationChainer
    {
        private const string languageTagNextToUninstall = "VI_ChainerNextUninstall";

        protected override void SetComponents(Collection<ConfigurationPackage> chainedPackages)
        {
            // For MSI packages, IsInstalled is true when the same version or a newer one is
            // present.
            if (ExistsInstalledPackage())
            {
                // Go the standard way
                foreach (var package in ChainedPackages)
                {
                    chainedPackages.Add(package);
                }
            }
            else
            {
                if (ApplicationEntry != null)
                {
                    // Without an application entry nothing is added, and the collection stays
                    // empty of packages from this branch.
                    chainedPackages.Add((ConfigurationPackage)ApplicationEntry);
                }
            }
        }

        protected override void SetPageSequence(IPageSequenceDefinition pageSequence)
        {
            if (ExistsInstalledPackage())
            {
                // Go the standard maintaince way
                base.SetPageSequence(pageSequence);
                return;
            }

            // Checked here, while SetComponents just adds nothing in the same case.
            if (ApplicationEntry == null)
            {
                throw new ArgumentNullException("GalbemexApplicationChainer.ApplicationGuid", "ApplicationGuid not set !");
            }

            // Show the Language page (enabling the user to change the installation language)
            var languagePage = new LanguagePage(new List<CultureInfo>{
                                             new CultureInfo("en"), 
                                             new CultureInfo("no"), 
                                             new CultureInfo("sv"), 
                                             new CultureInfo("fi"), 
                                             new CultureInfo("da")}, LanguageChanged) { PhaseIndex = 0 };
            pageSequence.PagesBeforeProgress.Add(languagePage);

            // Show a page telling the user that the product will be uninstalled firest
            pageSequence.PagesBeforeProgress.Add(new BasicPage(languageTagNextToUninstall));

            // Show a page showing the status of the task chain
            var applicationEntry = (ConfigurationPackage)ApplicationEntry;
            // The progress page lists only the application entry, matching what SetComponents
            // chains in this branch.
            var chainedPackages = new List<ConfigurationPackage>(){applicationEntry};
            var progressPage = new ChainerProgressPage(chainedPackages) {PhaseIndex = 3};
            pageSequence.ProgressPage = progressPage;
        }

        private static void LanguageChanged(CultureInfo obj)
        {
        }

        private bool ExistsInstalledPackage()
        {
            return ChainedPackages.Any(package => package.IsInstalled());
        }
    }
}
