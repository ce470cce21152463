/*
 * Before the install starts, lists every package that is not hidden and has an Install or
 * Uninstall action in two read-only check box lists. The lists are rebuilt each time the page is
 * entered, so they reflect actions set on earlier pages. Each list's panel is collapsed when it is
 * empty, and the height limit of the remove panel depends on whether the install panel is shown.
 */
using System.Windows.Controls;
using Galbemex.Services.Installer.EmbeddedUI.Base;

namespace Galbemex.Services.ApplicationChainer.Pages
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls.Primitives;

    /// <summary>
    /// Interaction logic for ConfirmationPage.xaml
    /// </summary>
    public partial class ConfirmationPage
    {
        #region Private page constants
        private const string defaultLanguageTagRemove = "VI_ConfirmationRemove";
        private const string defaultLanguageTagInfo = "VI_ConfirmationInfo";
        private const string defaultLanguageTagInstall = "VI_ConfirmationInstall";
        #endregion Private page constants
        
        #region public variables
        /// <summary>
        /// Like the other language tag properties, this passes through to GetVRI and SetVRI on its
        /// text element; LanguageTagInfo uses the info box's LanguageTagText instead.
        /// </summary>
        public string LanguageTagRemove
        {
            get { return GetVRI(textRemove); }
            set { SetVRI(textRemove, value); }
        }
        
        public string LanguageTagInfo
        {
            get { return infoBox.LanguageTagText; }
            set { infoBox.LanguageTagText = value; }
        }

        public string LanguageTagInstall
        {
            get { return GetVRI(textInstall); }
            set { SetVRI(textInstall, value); }
        }
        #endregion public variables

        #region public properties
        private bool m_usePageTitleStyleForStatus;
        public bool UsePageTitleStyleForStatus
        {
            get { return this.m_usePageTitleStyleForStatus; }
            set
            {
                m_usePageTitleStyleForStatus = value;

                // Both status headings share one style key, which is looked up in the resources at
                // run time through a resource reference.
                var resourceName = m_usePageTitleStyleForStatus ? "PageTitle" : "StandardHeaderStyle";
                this.textInstall.SetResourceReference(FrameworkElement.StyleProperty, resourceName);
                this.textRemove.SetResourceReference(FrameworkElement.StyleProperty, resourceName);
            }
        }
        #endregion public properties

        #region private variables
        private readonly IEnumerable<ConfigurationPackage> m_packages;
        #endregion private variables

        #region Constructors
        /// <summary>
        /// Constructor for the ConfirmationPage.xaml-page
        /// </summary>
        public ConfirmationPage(IEnumerable<ConfigurationPackage> packages)
        {
            // The named text elements and the info box are created by InitializeComponent, so the
            // tag setters below must come after it.
            InitializeComponent();
            m_packages = packages;
            LanguageTagRemove = defaultLanguageTagRemove;
            LanguageTagInfo = defaultLanguageTagInfo;
            LanguageTagInstall = defaultLanguageTagInstall;
        }

        #endregion Constructors
        
        protected override void OnEnterCore(IPageChangedContext context)
        {
            // Built on entry rather than in the constructor because package actions can change on
            // other pages after this page is created.
            GenerateCheckBoxes(m_packages);
        }
        
        /// <summary>
        /// Make sure listboxes are empty.
        /// Filter packages, which has the specified action,
        /// and are not marked as hidden.
        /// </summary>
        private void GenerateCheckBoxes(IEnumerable<ConfigurationPackage> list)
        {
            // Clearing first keeps repeated visits from adding the same packages again.
            listRemove.Items.Clear();
            listInstall.Items.Clear();
            // Packages with None or any other action, and every hidden package, are left out of
            // both lists.
            var filteredList = list.Where(package => !package.Hidden && 
                (package.Action == PackageAction.Install || package.Action == PackageAction.Uninstall));
            foreach (var package in filteredList)
            {
                var listItem = GetListItem(package);
                switch (package.Action)
                {
                    case PackageAction.Install:
                        listInstall.Items.Add(listItem);
                        break;
                    case PackageAction.Uninstall:
                        listRemove.Items.Add(listItem);
                        break;
                }
            }
            // The panels are collapsed after both lists are filled, so the install panel's
            // visibility is final before the height check below.
            CollapseElementIfNoItems(panelRemove, listRemove);
            CollapseElementIfNoItems(panelInstall, listInstall);
            // When both panels are shown, the remove panel is capped at 178; when only it remains,
            // it may grow to 397.
            panelRemove.MaxHeight = panelInstall.Visibility == Visibility.Visible ? 178 : 397;
        }

        private static void CollapseElementIfNoItems(UIElement panel, ItemsControl list)
        {
            panel.Visibility = list.Items.Count > 0 ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Each check box is checked and disabled, so it only shows the package and cannot change
        /// its action; the tooltip shows the package description.
        /// </summary>
        private static ToggleButton GetListItem(ConfigurationPackage package)
        {
            return new CheckBox
            {
                Content = package,
                ToolTip = package.Description,
                IsEnabled = false,
                IsChecked = true
            };
        }
    }
}
