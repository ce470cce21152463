/*
 * Lets the user pick a standard or custom installation and records the choice in the shared
 * InstallProperties instance when the page is left. The constructor assigns default language tags
 * to the radio buttons, the heading and the info box, and turns the heading on. On entry, the page
 * shows the current value of a named MSI folder property when folder display is enabled, and
 * otherwise collapses that text. On leave, the checked button sets InstallationType, and leaving
 * forward with Standard also blanks the folder property. HideInfo drives both the info box's
 * visibility and its grid column's width.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Galbemex.Services.Installer.EmbeddedUI.Base;
using Galbemex.Services.Installer.EmbeddedUI.StandardPages.Controls;
using Page = Galbemex.Services.Installer.EmbeddedUI.Base.Page;

namespace Galbemex.Services.Installer.EmbeddedUI.StandardPages
{
    using Galbemex.Services.PlatformValidator.Core;

    public partial class InstallationType : Page
    {
        #region Constants

        /// <summary>
        /// Default tags assigned in the constructor; each can be replaced later through the
        /// matching LanguageTag property.
        /// </summary>
        private const string defaultLanguageTagStandard = "VI_standard";
        private const string defaultLanguageTagCustom = "VI_custom";
        private const string defaultLanguageTagInstallationType = "VI_installationType";
        private const string defaultLanguageTagInfo = "VI_installationTypeInfo";

        #endregion

        #region Constructors

        public InstallationType()
        {
            InitializeComponent();

            LanguageTagCustom = defaultLanguageTagCustom;
            LanguageTagStandard = defaultLanguageTagStandard;
            LanguageTagInstallationType = defaultLanguageTagInstallationType;
            LanguageTagInfo = defaultLanguageTagInfo;

            // Defaults to true so the heading is shown; OnEnterCore reads this flag on each entry
            // to set the heading's Visibility.
            this.DisplayInstallationTypeText = true;
        }

        #endregion

        #region Properties: Public

        public string LanguageTagStandard
        {
            get { return Page.GetVRI(radioButtonStandard); }
            set { Page.SetVRI(radioButtonStandard, value); }
        }

        public string LanguageTagCustom
        {
            get { return Page.GetVRI(radioButtonCustom); }
            set { Page.SetVRI(radioButtonCustom, value); }
        }

        public string LanguageTagInstallationType
        {
            get { return Page.GetVRI(textInstallationType); }
            set { Page.SetVRI(textInstallationType, value); }
        }

        /// <summary>
        /// Delegates to the info box control's own tag instead of going through GetVRI and SetVRI
        /// like the other tags.
        /// </summary>
        public string LanguageTagInfo
        {
            get { return infoBox.LanguageTagText; }
            set { infoBox.LanguageTagText = value; }
        }

        private bool m_hideInfo = false;
        public bool HideInfo
        {
            get { return m_hideInfo; }
            set
            {
                m_hideInfo = value;
                if (infoBox != null)
                {
                    // Makes the binding already set on infoBox's Visibility re-read its source, so
                    // the box appears or disappears at once; the null check covers a call made
                    // before infoBox is assigned.
                    BindingOperations.GetBindingExpressionBase(infoBox, UIElement.VisibilityProperty).UpdateTarget();
                }

                // When hidden, Auto lets the column shrink to its content; when shown, 0.5* gives
                // it half the weight of a 1* column, so beside a single 1* column it takes one
                // third of the width.
                columnInfoBox.Width = m_hideInfo ? GridLength.Auto : new GridLength(0.5, GridUnitType.Star);
            }
        }

        public Visibility InfoVisibility
        {
            // Collapsed rather than Hidden, so a hidden info box takes no layout space.
            get { return this.HideInfo ? Visibility.Collapsed : Visibility.Visible; }
        }

        [Obsolete("This property will be removed ! Set the DisplayInstallationFolder and MsiPropertyInstallationFolder properties instead")]
        public string DefaultInstallationProperty
        {
            set {
                // A null or empty value is ignored, leaving folder display and the property name
                // unchanged; otherwise folder display is turned on and the name is stored.
                if (string.IsNullOrEmpty(value))
                {
                    return;
                }

                this.DisplayInstallationFolder = true;
                this.MsiPropertyInstallationFolder = value;
            }
        }

        public bool DisplayInstallationFolder { get; set; }

        public string MsiPropertyInstallationFolder { get; set; }

        public RadioButton RadioButtonStandard
        {
            get
            {
                return radioButtonStandard;
            }
        }

        public RadioButton RadioButtonCustom
        {
            get
            {
                return radioButtonCustom;
            }
        }

        public bool DisplayInstallationTypeText { get; set; }

        #endregion

        #region Methods: Protected

        protected override void OnEnterCore(IPageChangedContext context)
        {
            // The path is shown only when the flag is true and a property name is set; in every
            // other case the path text is collapsed.
            if (this.DisplayInstallationFolder && !string.IsNullOrEmpty(this.MsiPropertyInstallationFolder))
            {
                this.defaultInstallationPath.Text = InstallProperties.Instance.GetProperty(this.MsiPropertyInstallationFolder);
            }
            else
            {
                this.defaultInstallationPath.Visibility = Visibility.Collapsed;
            }

            this.textInstallationType.Visibility = this.DisplayInstallationTypeText ? Visibility.Visible : Visibility.Collapsed;
        }

        protected override void OnLeaveCore(IPageChangedContext context)
        {
            // Custom is tested first, so it takes precedence if both buttons report checked; if
            // neither is checked, InstallationType keeps its previous value.
            if (radioButtonCustom.IsChecked == true)
            {                
                InstallProperties.Instance.InstallationType = InstallType.Custom;
            }
            else if (radioButtonStandard.IsChecked == true)
            {
                InstallProperties.Instance.InstallationType = EmbeddedUI.Base.InstallType.Standard;
                // Only leaving forward clears the folder property, so a standard install falls
                // back to the default location; going back keeps any value already set.
                if (context.Direction == OriginOfChange.Next &&
                    !string.IsNullOrEmpty(this.MsiPropertyInstallationFolder))
                {
                    InstallProperties.Instance.SetProperty(this.MsiPropertyInstallationFolder, string.Empty);
                }
            }
        }
        #endregion
    }
}
