/*
 * Tests the package installer tree. A recording subclass logs its installs and uninstalls, so the
 * first fact can check that a failing child rolls back only what this run installed and leaves the
 * parent in CompletedFailure. The second fact runs ExePackageInstaller on a setup executable. Its
 * EXE.-prefixed installation properties, with $(...) references filled in, give the setup its
 * arguments, and the fact checks the copied file and the progress messages raised through
 * ProgressEvent.
 */
using System.Collections.Generic;
using System.IO;
using Galbemex.Core.Deployment;
using Xunit;

namespace GalbemexCore.Tests
{
    public class DeploymentTests
    {
        /// <summary>
        /// Appends one name/value pair to the package's installation properties. The second fact
        /// uses it for INSTALLDIR and the EXE.* entries.
        /// </summary>
        private static void AddProperty(InstallationPackage package, string name, string value)
        {
            InstallationProperty property = new InstallationProperty();
            property.UniqueName = name;
            property.Value = value;
            package.InstallationProperties.Add(property);
        }

        /// <summary>
        /// Its outcome is fixed by the constructor flags. Installed makes DoIsInstalled report the
        /// package as present, fails makes DoInstall throw an IOException, and every install that
        /// succeeds and every uninstall is logged to the shared list.
        /// </summary>
        private class RecordingInstaller : PackageInstaller
        {
            private readonly bool m_installed;
            private readonly bool m_fails;
            private readonly List<string> m_log;

            public RecordingInstaller(string name, bool installed, bool fails, List<string> log)
                : base(new InstallationPackage { Name = name, InstallAction = InstallActionType.Install })
            {
                m_installed = installed;
                m_fails = fails;
                m_log = log;
            }

            /// <summary>
            /// The package name is used as its code.
            /// </summary>
            public override string PackageCode { get { return InstallationPackage.Name; } }

            /// <summary>
            /// Throws before logging, so a failing child leaves no install entry.
            /// </summary>
            protected override bool DoInstall()
            {
                if (m_fails) throw new IOException("setup failed");
                m_log.Add("install " + InstallationPackage.Name);
                return true;
            }

            protected override bool DoUninstall()
            {
                m_log.Add("uninstall " + InstallationPackage.Name);
                return true;
            }

            protected override bool DoIsInstalled() { return m_installed; }
        }

        [Fact]
        public void AFailingChildRollsBackOnlyWhatThisRunInstalledAndFailsItsParent()
        {
            List<string> log = new List<string>();
            // The parent is not installed yet. Its children are one already present, one new and
            // one that throws.
            using (RecordingInstaller parent = new RecordingInstaller("Parent", false, false, log))
            {
                parent.AddChild(new RecordingInstaller("Present", true, false, log));
                parent.AddChild(new RecordingInstaller("New", false, false, log));
                parent.AddChild(new RecordingInstaller("Broken", false, true, log));

                Assert.False(parent.Install(false));
                Assert.Equal(PackageInstaller.StateName.CompletedFailure, parent.State);
            }
            // Present was installed before, so it is never installed or uninstalled. New is
            // installed and then rolled back once Broken throws. No entry exists for Parent, so
            // its own DoInstall never ran.
            Assert.Equal(new[] { "install New", "uninstall New" }, log);
        }

        [Fact]
        public void ExePackageInstallerRunsTheSetupWithItsArgumentsAndReportsItsProgress()
        {
            // Only a name is made here. The folder does not exist yet, and the setup is expected
            // to create "app dir" inside it.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "payload");
            InstallationPackage package = new InstallationPackage();
            package.Name = "ExampleApp";
            package.FileSource = "DeploymentExample.exe";
            AddProperty(package, "INSTALLDIR", folder);
            // $(INSTALLDIR) is replaced by the INSTALLDIR value, so the target is the folder plus
            // "app dir".
            AddProperty(package, "EXE.TARGET", "$(INSTALLDIR)/app dir");
            // The file to copy is passed as EXE.@1. OTHER lacks the EXE. prefix and is expected
            // not to be passed on.
            AddProperty(package, "EXE.@1", file);
            AddProperty(package, "OTHER", "not an argument");
            List<string> progress = new List<string>();
            // A child with only a name. It finishes before the parent's copy runs.
            InstallationPackage childPackage = new InstallationPackage();
            childPackage.Name = "LeftChild";
            PackageInstaller activeWhileCopying = null;

            bool installed;
            using (ExePackageInstaller installer = new ExePackageInstaller(package))
            {
                // Once its children are done, the installer reports itself as the active one.
                installer.AddChild(new ExePackageInstaller(childPackage));
                // The handler can run while the setup's output is being read, hence the lock
                // around the shared list.
                installer.ProgressEvent += delegate(InstallationPackage source, InstallProgressEventArgs info)
                {
                    lock (progress) progress.Add(info.ToString());
                    // A throw here would end the reader of the setup's output and leave the install waiting.
                    try { if (info.ToString().Contains("copying")) activeWhileCopying = installer.ActivePackageInstaller; }
                    catch (System.Exception) { }
                };
                installed = installer.Install(false);
                Assert.Equal(PackageInstaller.StateName.CompletedSuccess, installer.State);
                // While the copy is reported, the parent itself is the active installer.
                Assert.Same(installer, activeWhileCopying);
            }

            Assert.True(installed);
            Assert.Equal("payload", File.ReadAllText(Path.Combine(folder, "app dir", Path.GetFileName(file))));
            // Messages read "name event" or "name percent action file". The first is
            // InstallationStarted, the last is InstallationEnded, and the copy is reported at 50%.
            Assert.Equal("ExampleApp InstallationStarted", progress[0]);
            Assert.Contains("ExampleApp 50% copying " + Path.GetFileName(file), progress);
            Assert.Equal("ExampleApp InstallationEnded", progress[progress.Count - 1]);
        }
    }
}
