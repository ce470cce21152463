/*
 * Checks the application chainer's building blocks: how ChainerSession reads name=value arguments,
 * the order packages run in, a version comparer that ignores revisions, and how a composite
 * package reports its installation. Package is a test double whose installed version can be set
 * and changed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galbemex.Services.ApplicationChainer;
using Galbemex.Services.Installer.EmbeddedUI.Base;
using Xunit;

namespace Galbemex.Services.Installer.Tests
{
    public class ChainerTests
    {
        /// <summary>
        /// Counts as installed exactly when Installed differs from EmptyVersion, which the
        /// constructor uses in place of null.
        /// </summary>
        private class Package : ConfigurationPackage
        {
            public Package(string name, PackageAction action, Version installed = null) : base(name)
            {
                Action = action;
                Installed = installed ?? EmptyVersion;
            }

            public Version Installed { get; set; }

            public override bool IsInstalled()
            {
                return Installed != EmptyVersion;
            }

            public override Version GetInstalledVersion()
            {
                return Installed;
            }
        }

        [Fact]
        public void ChainerSessionTakesTheFirstValueOfEachNameValueArgument()
        {
            // "A=2" repeats a name, "=3" has no name, "D" has no '=', and "B=x=y" holds a second
            // '='.
            var chainerSession = new ChainerSession(new[] { "A=1", "A=2", "B=x=y", "=3", "C=", "D" });
            ISession session = chainerSession;

            Assert.Equal("1", session["A"]);
            // The value stops at the second '=', so "B=x=y" gives "x".
            Assert.Equal("x", session["B"]);
            Assert.Equal(string.Empty, session["C"]);
            // "C=" yields an empty value but no listed name; only A and B are listed, in argument
            // order.
            Assert.Equal(new[] { "A", "B" }, chainerSession.GetAllPropertyNames());
            session["C"] = "set";
            Assert.Equal("set", session["C"]);
            // A chainer session has no installer database, so reading it throws.
            Assert.Throws<InvalidOperationException>(() => session.Database);
        }

        [Fact]
        public void PackagesRunUninstallsLastFirstThenInstallsInChainOrder()
        {
            var packages = new[]
            {
                new Package("a", PackageAction.Install),
                new Package("b", PackageAction.Uninstall),
                new Package("c", PackageAction.Keep),
                new Package("d", PackageAction.Install),
                new Package("e", PackageAction.Uninstall),
                new Package("f", PackageAction.None),
            };

            var order = GalbemexApplicationChainer.GetPackagesInRunOrder(packages).Select(package => package.ToString());

            // Uninstalls come first in reverse order (e before b), then installs in chain order
            // (a, d); Keep and None packages do not run.
            Assert.Equal(new[] { "e", "b", "a", "d" }, order);
        }

        [Fact]
        public void MajorMinorBuildComparerIgnoresTheRevision()
        {
            var comparer = new MajorMinorBuildVersionComparer();

            Assert.Equal(0, comparer.Compare(new Version(1, 2, 3, 4), new Version(1, 2, 3, 9)));
            Assert.True(comparer.Compare(new Version(1, 2, 4, 0), new Version(1, 2, 3, 9)) > 0);
            // new Version(1, 2) has build -1, which sorts below build 0.
            Assert.True(comparer.Compare(new Version(1, 2), new Version(1, 2, 0)) < 0);
        }

        [Fact]
        public void CompositeIsInstalledWhenAllChildrenAreAndTakesTheFirstInstalledVersion()
        {
            var composite = new CompositeConfigurationPackage();
            composite.Children.Add(new Package("exe", PackageAction.Install));
            composite.Children.Add(new Package("msi", PackageAction.Install, new Version(2, 1)));

            // "exe" is not installed yet, so the composite is not either; the version still comes
            // from the first installed child, msi's 2.1.
            Assert.False(composite.IsInstalled());
            Assert.Equal(new Version(2, 1), composite.GetInstalledVersion());
            Assert.False(((IMsiConfigurationPackage)composite).RecacheMsi);

            ((Package)composite.Children.First()).Installed = new Version(1, 0);
            // Once exe reports 1.0, all children are installed, and exe, being first, supplies the
            // version.
            Assert.True(composite.IsInstalled());
            Assert.Equal(new Version(1, 0), composite.GetInstalledVersion());
        }
    }
}
