using System.Collections.Generic;
using System.IO;
using Galbemex.Core.Deployment;
using Xunit;

namespace GalbemexCore.Tests
{
    public class DeploymentTests
    {
        private static void AddProperty(InstallationPackage package, string name, string value)
        {
            InstallationProperty property = new InstallationProperty();
            property.UniqueName = name;
            property.Value = value;
            package.InstallationProperties.Add(property);
        }

        [Fact]
        public void ExePackageInstallerRunsTheSetupWithItsArgumentsAndReportsItsProgress()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "payload");
            InstallationPackage package = new InstallationPackage();
            package.Name = "ExampleApp";
            package.FileSource = "DeploymentExample.exe";
            AddProperty(package, "INSTALLDIR", folder);
            AddProperty(package, "EXE.TARGET", "$(INSTALLDIR)/app dir");
            AddProperty(package, "EXE.@1", file);
            AddProperty(package, "OTHER", "not an argument");
            List<string> progress = new List<string>();
            InstallationPackage childPackage = new InstallationPackage();
            childPackage.Name = "LeftChild";
            PackageInstaller activeWhileCopying = null;

            bool installed;
            using (ExePackageInstaller installer = new ExePackageInstaller(package))
            {
                // Once its children are done, the installer reports itself as the active one.
                installer.AddChild(new ExePackageInstaller(childPackage));
                installer.ProgressEvent += delegate(InstallationPackage source, InstallProgressEventArgs info)
                {
                    lock (progress) progress.Add(info.ToString());
                    // A throw here would end the reader of the setup's output and leave the install waiting.
                    try { if (info.ToString().Contains("copying")) activeWhileCopying = installer.ActivePackageInstaller; }
                    catch (System.Exception) { }
                };
                installed = installer.Install(false);
                Assert.Equal(PackageInstaller.StateName.CompletedSuccess, installer.State);
                Assert.Same(installer, activeWhileCopying);
            }

            Assert.True(installed);
            Assert.Equal("payload", File.ReadAllText(Path.Combine(folder, "app dir", Path.GetFileName(file))));
            Assert.Equal("ExampleApp InstallationStarted", progress[0]);
            Assert.Contains("ExampleApp 50% copying " + Path.GetFileName(file), progress);
            Assert.Equal("ExampleApp InstallationEnded", progress[progress.Count - 1]);
        }
    }
}
