/*
 * Checks that, once the globalization settings name the InstanceLoader storage and the
 * InstallerSplashScreen root, the default ResourceManager returns the English text for the Wait
 * tag.
 */
using Galbemex.Core.Globalization;
using Xunit;

namespace Galbemex.Services.Installer.Tests
{
    public class SplashScreenTextTests
    {
        [Fact]
        public void InstanceLoaderReadsTheTextsEmbeddedInTheNamedAssembly()
        {
            // As the splash screen's ResourceUtils sets it up.
            GlobalizationConfig config = GlobalizationConfig.GetInstance();
            config.ResourceType = ResourceStorageType.InstanceLoader;
            config.ResourceRootString = "InstallerSplashScreen";

            Assert.Equal("Please wait...", ResourceManager.DefaultInstance.GetText("Wait", "en", "gb"));
        }
    }
}
