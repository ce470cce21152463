using System;
using System.Collections.Generic;
using System.Globalization;
using Galbemex.Services.ApplicationChainer;
using Galbemex.Services.Installer.EmbeddedUI.Base;
using Xunit;

namespace Galbemex.Services.Installer.Tests
{
    /// <summary>
    /// InstallProperties is set up once per process, here over a chainer session of an uninstall.
    /// </summary>
    public class InstallPropertiesTests
    {
        static InstallPropertiesTests()
        {
            try
            {
                // The logger turns on Windows Installer's own log (msi.dll), which is not here; the
                // logger is ready after that first call.
                var logger = InstallerLogger.Instance;
            }
            catch (DllNotFoundException)
            {
            }
            InstallProperties.Instance.Initialize(new ChainerSession(new[]
            {
                "ProductState=5", "REMOVE=ALL", "VI_SELECTEDCULTURE=sv-SE", "MsiHiddenProperties=SECRET", "OriginalDatabase=/media/setup/app.msi"
            }));
        }

        [Fact]
        public void SessionOfAnInstalledProductWithRemoveAllIsAnUninstall()
        {
            InstallProperties properties = InstallProperties.Instance;

            Assert.Equal(InstallActionType.Uninstall, properties.InstallActionType);
            Assert.Equal("VI_NextButtonUninstall", properties.GetProperty(DefaultMsiPropertyNames.LanguageTagForNextButton));
            Assert.Equal(new CultureInfo("sv-SE"), properties.SelectedCulture);
            Assert.Equal("SECRET;VI_USERCREDENTIALS_PASSWORD", properties.GetProperty(DefaultMsiPropertyNames.HiddenPropertiesPropertyName));
            Assert.Equal("/media/setup", properties.MsiDirectoryPath);
            Assert.Throws<InvalidOperationException>(() => properties.Initialize(new ChainerSession()));
        }

        [Fact]
        public void TheChoiceOfTheChangePageHidesThePagesThatDoNotApply()
        {
            // The chainer's package selection shows only when both show it.
            IPageDisplayStrategy notRepair = new NotRepairDisplayStrategy(), notUninstall = new NotUninstallDisplayStrategy();
            var shown = new List<bool[]>();
            foreach (string chainerType in new[] { "Repair", "Uninstall", "Change", "repair" })
            {
                InstallProperties.Instance.SetProperty("ChainerType", chainerType);
                shown.Add(new[] { notRepair.ShouldPageBeDisplayed(), notUninstall.ShouldPageBeDisplayed() });
            }

            Assert.Equal(new[] { new[] { false, true }, new[] { true, false }, new[] { true, true }, new[] { true, true } }, shown);
        }
    }
}
