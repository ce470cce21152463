/*
 * Lets the user choose between changing, uninstalling or repairing an existing installation, and
 * turns that choice into package actions when the page is left going forward. Checking a radio
 * button raises the matching public event, and checking or unchecking Change also updates the
 * ChangeIsChecked dependency property. On leaving, the checked option rewrites the Action of the
 * packages passed to the constructor and stores the option name under the ChainerType install
 * property. The Change and Repair options first clear Uninstall and Install actions that an
 * earlier forward pass may have set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Base = Galbemex.Services.Installer.EmbeddedUI.Base;

namespace Galbemex.Services.ApplicationChainer.Pages
{
    /// <summary>
    /// Interaction logic for ChangeUninstallPage.xaml
    /// </summary>
    public partial class ChangeUninstallPage
    {
        #region public variables
        /// <summary>
        /// Raised from the radioUninstall Checked handler with the original routed event args; the
        /// Change and Repair events below work the same way for their buttons.
        /// </summary>
        public event EventHandler<RoutedEventArgs> UninstallChecked;
        public event EventHandler<RoutedEventArgs> ChangeChecked;
        public event EventHandler<RoutedEventArgs> RepairChecked;

        /// <summary>
        /// The language tag properties pass straight through to GetVRI and SetVRI on the named
        /// control, except LanguageTagInfo, which uses the info box's own LanguageTagText.
        /// </summary>
        public string LanguageTagRapair
        {
            get { return GetVRI(radioRepair); }
            set { SetVRI(radioRepair, value); }
        }

        public string LanguageTagUninstall
        {
            get { return GetVRI(radioUninstall); }
            set { SetVRI(radioUninstall, value); }
        }

        public string LanguageTagChange
        {
            get { return GetVRI(radioChange); }
            set { SetVRI(radioChange, value); }
        }
        
        public string LanguageTagInfo
        {
            get
            {
                return infoBox.LanguageTagText;
            }
            set
            {
                infoBox.LanguageTagText = value;
            }
        }

        public string LanguageTagTitle
        {
            get { return GetVRI(textTitle); }
            set { SetVRI(textTitle, value); }
        }
        #endregion public variables

        #region Public Properties
        public bool RepairVisible
        {
            get { return radioRepair.Visibility == Visibility.Visible; }
            // Collapsed rather than Hidden, so a hidden Repair option takes up no layout space.
            set { radioRepair.Visibility = value ? Visibility.Visible : Visibility.Collapsed; }
        }

        private bool m_hideInfo;
        public bool HideInfo
        {
            get { return m_hideInfo; }
            set
            {
                // The field is stored before the refreshes below, so anything re-reading HideInfo
                // or InfoVisibility during them sees the new value.
                m_hideInfo = value;

                //Force an update of the DataBinding
                if (infoBox != null)
                {
                    // InfoVisibility raises no change notification, so a binding on the info box's
                    // Visibility is refreshed by hand; if no such binding exists the expression is
                    // null and nothing happens.
                    var visibilityExpression = BindingOperations.GetBindingExpressionBase(infoBox, UIElement.VisibilityProperty);
                    if (visibilityExpression != null)
                    {
                        visibilityExpression.UpdateTarget();
                    }
                }

                if (columnInfoBox != null)
                {
                    // When the info box is hidden its column shrinks to its content; otherwise it
                    // takes a half-star share of the grid width.
                    columnInfoBox.Width = m_hideInfo ? GridLength.Auto : new GridLength(0.5, GridUnitType.Star);
                }
            }
        }

        public Visibility InfoVisibility
        {
            get { return HideInfo ? Visibility.Collapsed : Visibility.Visible; }
        }

        public bool ChangeIsChecked
        {
            // The property is registered as bool?, so an unset or null value reads as false.
            get { return (bool?)GetValue(ChangeIsCheckedProperty) ?? false; }
            // Only the radioChange Checked and Unchecked handlers write this, so it follows that
            // button's state.
            private set { SetValue(ChangeIsCheckedProperty, value); }
        }

        /// <summary>
        /// Determines whether to display the header for this page or not.
        /// </summary>
        public bool DisplayInstallationTypeText { get; set; }

        private bool m_usePageTitleStyleForTitle;
        public bool UsePageTitleStyleForTitle
        {
            get { return this.m_usePageTitleStyleForTitle; }
            set 
            {
                m_usePageTitleStyleForTitle = value;

                var resourceName = m_usePageTitleStyleForTitle ? "PageTitle" : "StandardHeaderStyle";
                // A resource reference is looked up by key at run time, so the title picks up
                // whichever "PageTitle" or "StandardHeaderStyle" style the resources define.
                this.textTitle.SetResourceReference(FrameworkElement.StyleProperty, resourceName);
            }
        }

        /// <summary>
        /// Registered without metadata, so its default value is null, which the getter maps to
        /// false.
        /// </summary>
        public static readonly DependencyProperty ChangeIsCheckedProperty =
                    DependencyProperty.Register("ChangeIsChecked", typeof(bool?), typeof(ChangeUninstallPage));
        #endregion Public Properties

        #region Private variables
        private const string defaultLanguageTagInfo = "VI_ChangeUninstall_Info";
        private const string defaultLanguageTagChange = "VI_Change";
        private const string defaultLanguageTagUninstall = "VI_Uninstall";
        private const string defaultLanguageTagTitle = "VI_ChangeUninstall_Title";
        private const string defaultLanguageTagRepair = "VI_Repair";

        private const string chainerTypePropertyName = "ChainerType";
        private const string chainerTypeUninstall = "Uninstall";
        private const string chainerTypeChange = "Change";
        private const string chainerTypeRepair = "Repair";

        private readonly IEnumerable<ConfigurationPackage> m_packages;
        #endregion private variables
        
        #region Constructors
        /// <summary>
        /// Constructor for the ChangeUninstallPage.xaml-page
        /// </summary>
        public ChangeUninstallPage(IEnumerable<ConfigurationPackage> packages)
        {
            // The named controls only exist after InitializeComponent, so the tag setters below
            // must run after it.
            InitializeComponent();
            m_packages = packages;
            LanguageTagTitle = defaultLanguageTagTitle;
            LanguageTagInfo = defaultLanguageTagInfo;
            LanguageTagChange = defaultLanguageTagChange;
            LanguageTagUninstall = defaultLanguageTagUninstall;
            LanguageTagRapair = defaultLanguageTagRepair;
            DisplayInstallationTypeText = true;
        }

        /// <summary>
        /// With an empty package list the loops in OnLeaveCore do nothing, but the ChainerType
        /// property is still set.
        /// </summary>
        public ChangeUninstallPage()
            : this(new List<ConfigurationPackage>())
        {
        }

        #endregion Constructors
        
        #region Eventhandlers
        protected override void OnEnterCore(Base.IPageChangedContext context)
        {
            base.OnEnterCore(context);

            // Runs on every entry, so a change to DisplayInstallationTypeText takes effect the
            // next time the page is shown.
            textTitle.Visibility = DisplayInstallationTypeText ? Visibility.Visible : Visibility.Collapsed;
        }

        protected override void OnLeaveCore(Base.IPageChangedContext context)
        {
            // Going back leaves the packages and the ChainerType property as they were.
            if (context.Direction == Base.OriginOfChange.Back)
            {
                return;
            }

            // The options are tested in the order Uninstall, Change, Repair, and the first checked
            // one wins; if none is checked, nothing is changed.
            if (radioUninstall.IsChecked.HasValue && radioUninstall.IsChecked.Value)
            {
                //set all packages which are install to remove
                foreach (var package in m_packages.Where(package => package.IsInstalled()))
                {
                    package.Action = PackageAction.Uninstall;
                }
                // This runs after the loop above: every installed package now has Uninstall, so
                // only packages that are not installed and were marked Install drop to None.
                ResetActionToNoneForThoseWithInstallAction();
                Base.InstallProperties.Instance.SetProperty(chainerTypePropertyName, chainerTypeUninstall);
                return;
            }
            if (radioChange.IsChecked.HasValue && radioChange.IsChecked.Value)
            {
                // Clears Uninstall from installed packages, which undoes an earlier Uninstall pass
                // if the user came back and picked Change; Install actions on other packages stay
                // as they are.
                ResetActionToNoneForInstalledPackages();
                Base.InstallProperties.Instance.SetProperty(chainerTypePropertyName, chainerTypeChange);
                return;
            }
            if (radioRepair.IsChecked.HasValue && radioRepair.IsChecked.Value)
            {
                // Both resets run before the loop, so the result does not depend on a previous
                // pass: with A installed and B not installed but marked Install, Repair leaves A
                // as Install and B as None.
                ResetActionToNoneForInstalledPackages();
                ResetActionToNoneForThoseWithInstallAction();
                foreach (var package in m_packages.Where(pack => pack.IsInstalled()))
                {
                    package.Action = PackageAction.Install;
                    var msiPackage = package as IMsiConfigurationPackage;
                    if (msiPackage != null)
                    {
                        // Only packages that implement IMsiConfigurationPackage get this flag;
                        // other installed packages are just set to Install.
                        msiPackage.RecacheMsi = true;
                    }

                }
                Base.InstallProperties.Instance.SetProperty(chainerTypePropertyName, chainerTypeRepair);
            }
        }


        protected virtual void OnChangeChecked(RoutedEventArgs e)
        {
            // The delegate is copied to a local first, so a handler removed between the null check
            // and the call cannot cause a null invocation.
            var handler = ChangeChecked;
            if (handler != null) handler(this, e);
        }

        protected virtual void OnUninstallChecked(RoutedEventArgs e)
        {
            var handler = UninstallChecked;
            if (handler != null) handler(this, e);
        }

        protected virtual void OnRepairChecked(RoutedEventArgs e)
        {
            var handler = RepairChecked;
            if (handler != null) handler(this, e);
        }
        #endregion Eventhandlers

        private void ResetActionToNoneForThoseWithInstallAction()
        {
            // Any package marked Install drops to None, whether it is installed or not.
            foreach (var package in m_packages.Where(package => package.Action == PackageAction.Install))
            {
                package.Action = PackageAction.None;
            }
        }

        private void ResetActionToNoneForInstalledPackages()
        {
            // Only installed packages are touched, and only when they are marked Uninstall;
            // installed packages with None or Install keep their action.
            foreach (var package in m_packages.Where(package => package.IsInstalled() && package.Action == PackageAction.Uninstall))
            {
                package.Action = PackageAction.None;
            }
        }

        private void radioChange_Checked(object sender, RoutedEventArgs e)
        {
            ChangeIsChecked = true;
            OnChangeChecked(e);
        }

        private void radioChange_Unchecked(object sender, RoutedEventArgs e)
        {
            // There are no Unchecked handlers for Uninstall or Repair, and none of these buttons
            // raises an event when it is unchecked.
            ChangeIsChecked = false;
        }

        private void radioUninstall_Checked(object sender, RoutedEventArgs e)
        {
            OnUninstallChecked(e);
        }

        private void radioRepair_Checked(object sender, RoutedEventArgs e)
        {
            OnRepairChecked(e);
        }
    }
}
