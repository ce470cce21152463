/*
 * Shows the given packages in a list with translated column headers and decides whether the page
 * input is valid. Each package is shown through a ConfigurationPackageWrapper, and the page
 * listens to the wrappers' Action changes so that RaiseValidChangedIfChanged can re-evaluate
 * validity whenever the user picks a different action.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Controls;
using System.Windows;
using Galbemex.Services.Installer.EmbeddedUI.Base;

namespace Galbemex.Services.ApplicationChainer.Pages
{
    /// <summary>
    /// Interaction logic for ComponentsSelection.xaml
    /// </summary>
    public partial class ComponentsSelection
    {
        #region Private variables
        /// <summary>
        /// Stays false until at least one wrapper has been subscribed, so Page_Loaded skips
        /// subscribing again on later loads.
        /// </summary>
        private bool m_handlerRegistered;
        #endregion Private variables
        
        #region Constructors
        /// <summary>
        /// Default constructor for the ComponentsSelection.xaml-page
        /// </summary>
        public ComponentsSelection()
        {
            InitializeComponent();
            TranslateHeaders();
        }

        /// <summary>
        /// Lists the given packages, each with its installed version and action.
        /// </summary>
        public ComponentsSelection(IEnumerable<ConfigurationPackage> packages)
            : this()
        {
            // The chained parameterless constructor has already run InitializeComponent and
            // TranslateHeaders before the item source is set here.
            listComponents.ItemsSource = ConfigurationPackageWrapper.CreateCollection(packages);
        }

        #endregion Constructors
        
        #region Public functions
        protected override bool ValidatePageInput()
        {
            // An empty list is treated as valid, so the page never blocks when there is nothing to
            // choose.
            if (listComponents.Items.Count == 0)
            {
                return true;
            }

            // Otherwise at least one item must be set to Install or Uninstall; for example, three
            // items with None, None and Uninstall are valid, while three with None are not.
            return listComponents.Items.OfType<ConfigurationPackageWrapper>().Any(package =>
                    package.Action == PackageAction.Install || package.Action == PackageAction.Uninstall);
        }
        #endregion Public functions

        #region Private functions
        
        private void TranslateHeaders()
        {
            componentColumn.Header = Translator.Instance.TranslateText("VI_ComponentsSelection_ComponentHeader");
            versionColumn.Header = Translator.Instance.TranslateText("VI_ComponentsSelection_VersionHeader");
            actionColumn.Header = Translator.Instance.TranslateText("VI_ComponentsSelection_ActionHeader");
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // Loaded can fire more than once, for example when the page is shown again, and this
            // guard stops handlers from being attached twice.
            if (m_handlerRegistered)
            {
                return;
            }
            foreach (var package in listComponents.Items.OfType<ConfigurationPackageWrapper>())
            {
                package.PropertyChanged += this.package_PropertyChanged;
                // Set inside the loop, so with no items the flag stays false and the next load
                // tries again.
                m_handlerRegistered = true;
            }
        }

        private void package_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var package = sender as ConfigurationPackageWrapper;
            // Only Action changes matter for validity; a null property name also compares non-zero
            // and is ignored.
            if (string.Compare(e.PropertyName, "Action") != 0 || package == null)
            {
                return;
            }
            RaiseValidChangedIfChanged();
        }

        #endregion Private functions
    }
}
