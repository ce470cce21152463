/*
 * Wraps a ConfigurationPackage for a WPF list view. It exposes the package's display data and
 * keeps a check-box state (IsChecked) in step with the package's install action, raising
 * PropertyChanged on each change so bindings refresh. The constructor seeds IsInstalled, IsChecked
 * and IsEnabled from the package. After that, setting IsChecked derives an action and setting
 * Action derives a check state, each passing a flag that stops the other from calling back.
 * Version-news text is translated on every read from a language tag, and the hyperlink target is
 * built on demand through a stored delegate.
 */
using System.Linq;
using Galbemex.Services.Installer.EmbeddedUI.Base;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;

namespace Galbemex.Services.ApplicationChainer
{
    public class ConfigurationPackageWrapper : INotifyPropertyChanged, IMsiConfigurationPackage
    {
        /// <summary>
        /// Shown by InstalledVersion in place of a version that compares equal to
        /// ConfigurationPackage.EmptyVersion.
        /// </summary>
        private const string EmptyInstalledVersion = "-";

        private readonly ConfigurationPackage m_package;
        private bool m_isChecked;
        private bool m_isEnabled;
        private string m_versionNewsHyperlinkTextLanguageTag;
        private Func<ProcessStartInfo> m_versionNewsHyperlinkGetter;

        /// <summary>
        ///     Creates an observablecollection from a list of configurations.
        /// </summary>
        public static ObservableCollection<ConfigurationPackageWrapper> CreateCollection(
            IEnumerable<ConfigurationPackage> packages)
        {
            // Wrappers are added in the order of the input sequence. A null entry makes the
            // constructor throw, so no collection is returned in that case.
            var packageCollection = new ObservableCollection<ConfigurationPackageWrapper>();
            foreach (
                ConfigurationPackageWrapper p in
                    packages.Select(package => new ConfigurationPackageWrapper(package)))
                packageCollection.Add(p);

            return packageCollection;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public ConfigurationPackageWrapper(ConfigurationPackage package)
        {
            if (package == null)
                throw new ArgumentNullException("package");

            m_package = package;
            // Captured once here and never refreshed; both action/check mappings below read this
            // snapshot.
            IsInstalled = m_package.IsInstalled();
            // Going through the IsChecked property also recomputes the action: for an installed
            // package, checked maps to None, so an Install action here becomes None. The next
            // IsChecked assignment then returns early because the value is already true.
            if (m_package.IsInstalled())
                IsChecked = true;
            if (m_package.Action == PackageAction.Install)
                IsChecked = true;
            // Required packages are shown read-only, so their check state cannot be changed from
            // the list.
            IsEnabled = !m_package.Required;

            if (!string.IsNullOrEmpty(package.VersionNewsLanguageTag))
                VersionNewsHyperlinkTextLanguageTag = package.VersionNewsLanguageTag;

            if (package.VersionNewsStartInfo != null)
                VersionNewsHyperlinkGetter = package.VersionNewsStartInfo;
        }

        #region Properties

        public ConfigurationPackage Package
        {
            get { return m_package; }
        }

        public bool IsInstalled { get; private set; }

        public string ComponentName
        {
            get { return m_package.DisplayName; }
        }

        public string Description
        {
            get { return m_package.Description; }
        }

        public string InstalledVersion
        {
            get
            {
                var installedVersion = m_package.GetInstalledVersion();
                // Any installed version that compares equal to EmptyVersion is displayed as the
                // dash placeholder instead of its own string.
                if (installedVersion.CompareTo(ConfigurationPackage.EmptyVersion) != 0)
                    return installedVersion.ToString();
                return EmptyInstalledVersion;
            }
        }

        public PackageAction Action
        {
            get { return m_package.Action; }
            // Passing true lets the check box follow the new action.
            set { SetAction(value, true); }
        }

        public bool IsChecked
        {
            get { return m_isChecked; }
            set { SetIsChecked(value, true); }
        }

        public bool IsEnabled
        {
            get { return m_isEnabled; }
            set { SetIsEnabled(value); }
        }

        public Visibility Visibility
        {
            get
            {
                if (m_package is EmptySpaceConfigurationPackage)
                    return Visibility.Hidden;
                return Visibility.Visible;
            }
        }

        public string VersionNewsHyperlinkTextLanguageTag
        {
            get { return m_versionNewsHyperlinkTextLanguageTag; }
            set { SetVersionNewsHyperlinkTextLanguageTag(value); }
        }

        public string VersionNewsHyperlinkText
        {
            get
            {
                var textLangTag = VersionNewsHyperlinkTextLanguageTag;
                if (!string.IsNullOrEmpty(textLangTag))
                    return Translator.Instance.TranslateText(textLangTag);

                return string.Empty;
            }

            set
            {
            }
        }

        public Func<ProcessStartInfo> VersionNewsHyperlinkGetter
        {
            get { return m_versionNewsHyperlinkGetter; }
            set { SetVersionNewsHyperlinkGetter(value); }
        }

        /// <summary>
        /// Invokes the getter on every read, so each read may build a new ProcessStartInfo. Returns
        /// null when no getter was set.
        /// </summary>
        public ProcessStartInfo VersionNewsHyperlinkRun
        {
            get
            {
                var getter = VersionNewsHyperlinkGetter;
                if (getter != null)
                    return getter();

                return null;
            }
        }

        public bool RecacheMsi
        {
            get
            {
                // Packages that do not implement IMsiConfigurationPackage report false here and
                // ignore writes.
                var imsi = m_package as IMsiConfigurationPackage;
                return imsi != null && imsi.RecacheMsi;
            }
            set
            {
                var imsi = m_package as IMsiConfigurationPackage;
                if (imsi != null) imsi.RecacheMsi = value;
            }
        }

        #endregion

        #region Setters

        private void SetVersionNewsHyperlinkTextLanguageTag(string versionNewsHyperlinkTextLanguageTag)
        {
            m_versionNewsHyperlinkTextLanguageTag = versionNewsHyperlinkTextLanguageTag;
            RaisePropertyChanged("VersionNewsHyperlinkTextLanguageTag");
            // The text is derived from the tag, so its binding is notified as well.
            RaisePropertyChanged("VersionNewsHyperlinkText");
        }

        private void SetVersionNewsHyperlinkGetter(Func<ProcessStartInfo> versionNewsHyperlinkGetter)
        {
            m_versionNewsHyperlinkGetter = versionNewsHyperlinkGetter;
            RaisePropertyChanged("VersionNewsHyperlinkGetter");
            // The run target is produced by the getter, so its binding is notified as well.
            RaisePropertyChanged("VersionNewsHyperlinkRun");
        }

        /// <summary>
        ///     Sets if listview is checked. Also sets the real action.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="setAlsoAction"> Set also action?</param>
        private void SetIsChecked(bool value, bool setAlsoAction)
        {
            // An unchanged value returns before any notification, which also ends a check/action
            // round trip.
            if (m_isChecked == value)
                return;
            m_isChecked = value;
            // SetIsCheckedIfChangedFromAction passes false here, so a check state derived from an
            // action does not recompute the action.
            if (setAlsoAction)
                SetPackageActionFromIsChecked(m_isChecked);
            RaisePropertyChanged("IsChecked");
        }

        /// <summary>
        ///     Set if listview is read only
        /// </summary>
        private void SetIsEnabled(bool value)
        {
            if (m_isEnabled == value)
                return;
            m_isEnabled = value;
            RaisePropertyChanged("IsEnabled");
        }

        /// <summary>
        ///     Set real action
        /// </summary>
        /// <param name="value"></param>
        /// <param name="shouldSetIsChecked"> Should we set the Listview status as well?</param>
        private void SetAction(PackageAction value, bool shouldSetIsChecked)
        {
            // Returning on an equal action skips both the check-box update and the notification.
            if (m_package.Action == value)
                return;
            m_package.Action = value;

            // SetPackageActionFromIsChecked passes false here, so an action derived from the check
            // box does not reset the check box.
            if (shouldSetIsChecked)
                SetIsCheckedIfChangedFromAction(value);
            RaisePropertyChanged("Action");
        }

        #endregion

        #region Helper methods

        private void SetIsCheckedIfChangedFromAction(PackageAction value)
        {
            // Starts unchecked: Install checks; Unchanged mirrors IsInstalled; Uninstall, None and
            // any other value leave it unchecked. For example, Unchanged on an installed package
            // gives true.
            bool isChecked = false;
            if (value == PackageAction.Install)
                isChecked = true;
            if (value == PackageAction.Uninstall && IsInstalled)
                isChecked = false;
            if (value == PackageAction.Unchanged && IsInstalled)
                isChecked = true;
            if (value == PackageAction.Unchanged && !IsInstalled)
                isChecked = false;

            // Only a real difference is pushed, so no action recomputation or event follows when
            // the box already matches.
            if (isChecked != IsChecked)
                SetIsChecked(isChecked, false);
        }

        private void SetPackageActionFromIsChecked(bool isChecked)
        {
            // Unchecked and installed gives Uninstall; checked and not installed gives Install.
            // Checked and installed, or unchecked and not installed, gives None rather than
            // Unchanged.
            PackageAction action = PackageAction.None;
            if (!isChecked && IsInstalled)
                action = PackageAction.Uninstall;
            if (isChecked && !IsInstalled)
                action = PackageAction.Install;

            SetAction(action, false);
        }

        private void RaisePropertyChanged(string propertyName)
        {
            // The local copy keeps a handler removed between the null check and the call from
            // causing a null invocation.
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
