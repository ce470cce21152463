/*
 * Shows a package selection page: already-installed packages as code-built checkboxes and
 * installable packages as ConfigurationPackageWrapper entries in ComponentsCollection. Whenever
 * something is checked, its direct dependencies are checked and locked, and the DependencyFlags on
 * each package record which changes this logic made, so they can be undone when it is unchecked.
 * Every check change also refreshes the page's validity and reapplies group disabling, based on
 * the groups of all checked packages. Leaving the page turns the final checkbox states into
 * PackageAction values, adding Install for every transitive dependency that is not installed.
 */
namespace Galbemex.Services.ApplicationChainer.Pages
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Input;
    using Galbemex.Services.Installer.EmbeddedUI.Base;

    /// <summary>
    /// Interaction logic for PackageSelectionPage.xaml
    /// </summary>
    public partial class PackageSelectionPage : Galbemex.Services.Installer.EmbeddedUI.Base.Page
    {
        /// <summary>
        /// Default translation tags that SetDefaultLanguageTags applies from the constructor; the
        /// two column header tags also end up in the fields below.
        /// </summary>
        private const string defaultLanguageTagRead = "VI_Read";
        private const string defaultLanguageTagInfo = "VI_PackagesInfo";
        private const string defaultLanguageTagTitleInstalled = "VI_TitleInstalledPack";
        private const string defaultLanguageTagDescriptionInstalled = "VI_DescriptionInstalledPack";
        private const string defaultLanguageTagTitleAvailable = "VI_TitleAvailablePack";
        private const string defaultLanguageTagDescriptionAvailable = "VI_DescriptionAvailablePack";
        private const string defaultLanguageTagComponentColumnHeader = "VI_ComponentsSelection_ComponentHeader";
        private const string defaultLanguageTagVersionNewsColumnHeader = "VI_ComponentsSelection_VersionNewsHeader";

        /// <summary>
        /// Column header tags kept so OnEnterCore can assign them again, which translates the
        /// headers anew each time the page is entered.
        /// </summary>
        private string m_languageTagComponentColumnHeader;
        private string m_languageTagVersionNewsColumnHeader;
        /// <summary>
        /// Created on the first read of RunHyperlinkCommand and reused after that.
        /// </summary>
        private RelayCommand<ProcessStartInfo> m_runHyperlinkCommand;

        /// <summary>
        /// Holds wrappers only for packages that are neither installed nor hidden; it is filled
        /// once in the constructor, and the dependency and group logic reads and writes IsChecked
        /// and IsEnabled on these wrappers.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<ConfigurationPackageWrapper> ComponentsCollection { get; private set; }

        /// <summary>
        /// gets the command to run a hyperlink.
        /// </summary>
        public ICommand RunHyperlinkCommand
        {
            get
            {
                // Null-coalescing assignment builds the command once, so every binding that reads
                // the property shares one instance.
                return m_runHyperlinkCommand ?? ( m_runHyperlinkCommand = new RelayCommand<ProcessStartInfo>( RunHyperlink ) );
            }
        }

        /// <summary>
        /// Starts a process.
        /// </summary>
        /// <param name="processStartInfo">The process to run.</param>
        private void RunHyperlink( ProcessStartInfo processStartInfo )
        {
            // A null ProcessStartInfo is ignored rather than starting a process with no settings.
            if ( processStartInfo == null )
            {
                return;
            }

            var process = new Process
                          {
                              StartInfo = processStartInfo
                          };
            // The Process object is not kept, so nothing waits for the started program or observes
            // its exit.
            process.Start();
        }

        /// <summary>
        /// The order matters: InitializeComponent creates the named controls, ComponentsCollection
        /// must exist before GenerateCheckBoxes reads it, and SetDefaultLanguageTags writes into
        /// the named elements.
        /// </summary>
        public PackageSelectionPage( IEnumerable<ConfigurationPackage> packages )
        {
            InitializeComponent();
            DataContext = this;

            // Installed packages get plain checkboxes in GenerateCheckBoxes instead, and hidden
            // packages appear in neither list.
            var availablePackages = ConfigurationPackageWrapper.CreateCollection(
                packages.Where( p => !p.IsInstalled() 
                    && !p.Hidden ) );

            foreach ( var cpw in availablePackages )
            {
                // Required and default-selected packages start checked, so dependency propagation
                // and validation treat them as the user's choice from the first render.
                if ( cpw.Package.Required || cpw.Package.SelectedByDefault )
                {
                    cpw.IsChecked = true;
                }
            }

            // Assigned before GenerateCheckBoxes, which looks up wrappers and checked state in
            // this collection.
            ComponentsCollection = availablePackages;
            GenerateCheckBoxes( packages );
            SetDefaultLanguageTags();
        }

        protected override void OnEnterCore( Galbemex.Services.Installer.EmbeddedUI.Base.IPageChangedContext context )
        {
            // Assigning the stored tags back to the properties runs their setters again, which
            // translates the column headers with the translator's current state.
            LanguageTagComponentColumnHeader = m_languageTagComponentColumnHeader;
            LanguageTagVersionNewsColumnHeader = m_languageTagVersionNewsColumnHeader;

            foreach( var clp in ComponentsCollection )
            {
                // Each value is assigned back to the same wrapper property so that its setter runs
                // again with the unchanged value.
                var langTag = clp.VersionNewsHyperlinkTextLanguageTag;
                clp.VersionNewsHyperlinkTextLanguageTag = langTag;

                var vnhg = clp.VersionNewsHyperlinkGetter;
                clp.VersionNewsHyperlinkGetter = vnhg;
            }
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

        public string LanguageTagTitleInstalled
        {
            get
            {
                return GetVRI( textTitleInstalled );
            }
            set
            {
                SetVRI( textTitleInstalled, value );
            }
        }

        public string LanguageTagDescriptionInstalled
        {
            get
            {
                return GetVRI( textDescriptionInstalled );
            }
            set
            {
                SetVRI( textDescriptionInstalled, value );
            }
        }

        public string LanguageTagTitleAvailable
        {
            get
            {
                return GetVRI( textTitleAvailable );
            }
            set
            {
                SetVRI( textTitleAvailable, value );
            }
        }

        public string LanguageTagDescriptionAvailable
        {
            get
            {
                return GetVRI( textDescriptionAvailable );
            }
            set
            {
                SetVRI( textDescriptionAvailable, value );
            }
        }

        public string LanguageTagComponentColumnHeader
        {
            get
            {
                return m_languageTagComponentColumnHeader;
            }
            set
            {
                m_languageTagComponentColumnHeader = value;

                // A null or empty tag is stored but leaves the current header text unchanged.
                if ( !string.IsNullOrEmpty( m_languageTagComponentColumnHeader ) )
                {
                    componentColumn.Header = Galbemex.Services.Installer.EmbeddedUI.Base.Translator.Instance.TranslateText( m_languageTagComponentColumnHeader );
                }
            }
        }

        public string LanguageTagVersionNewsColumnHeader
        {
            get
            {
                return m_languageTagVersionNewsColumnHeader;
            }
            set
            {
                m_languageTagVersionNewsColumnHeader = value;

                if ( !string.IsNullOrEmpty( m_languageTagVersionNewsColumnHeader ) )
                {
                    versionNewsColumn.Header = Galbemex.Services.Installer.EmbeddedUI.Base.Translator.Instance.TranslateText( m_languageTagVersionNewsColumnHeader );
                }
            }
        }

        protected override void OnLeaveCore( Galbemex.Services.Installer.EmbeddedUI.Base.IPageChangedContext context )
        {
            // Check states are turned into package actions only when the user moves off this page.
            MarkSelectedPackages();
        }

        protected override bool ValidatePageInput()
        {
            // If no installed package is unchecked, nothing would be uninstalled, so the page is
            // valid only when at least one available package is checked. For example, two
            // installed packages both checked and no available package checked gives false. An
            // empty installed list also falls into this branch. An indeterminate checkbox (null)
            // is not counted as unchecked.
            if ( !listInstalledPackages.Items.OfType<CheckBox>().Any( cb => cb.IsChecked == false ) )
            {
                return ComponentsCollection.Any( cpw => cpw.IsChecked );
            }

            return true;
        }

        private void MarkSelectedPackages()
        {
            // Installed packages: checked means Keep and unchecked means Uninstall; an
            // indeterminate checkbox leaves the package's existing Action as it was.
            foreach ( var checkBox in listInstalledPackages.Items.OfType<CheckBox>() )
            {
                var package = checkBox.Content as ConfigurationPackage;
                if ( package != null )
                {
                    if ( checkBox.IsChecked != null )
                    {
                        package.Action = checkBox.IsChecked == true ? PackageAction.Keep : PackageAction.Uninstall;
                    }
                }
            }

            //Keep track of the packages that the packages to be installed depend on.
            var dependentPackages = new List<ConfigurationPackage>();

            // Every wrapper gets an action here: checked means Install and unchecked means Keep.
            // Checked wrappers also add their full dependency tree to dependentPackages, which may
            // contain repeats.
            foreach ( var package in ComponentsCollection )
            {
                PackageAction userSelectedPackageAction = package.IsChecked ? PackageAction.Install : PackageAction.Keep;

                if ( userSelectedPackageAction == PackageAction.Install )
                {
                    //For the package that is to be installed (user selected), find all dependent packages.
                    dependentPackages.AddRange( GetAllDependentPackages( package.Package ) );
                }

                //For every package in this component packages list, set the appropriate package action.
                package.Package.Action = userSelectedPackageAction;
            }

            //Set the package action for all dependent packages that are not installed, to PackageAction.Install.
            dependentPackages.ForEach( cp =>
                                       {
                                           // This runs after the wrapper loop, so an unchecked
                                           // wrapper that a checked one depends on has its Keep
                                           // replaced by Install. Installed dependencies keep the
                                           // Keep or Uninstall set from their checkboxes.
                                           if ( cp.IsInstalled() == false )
                                           {
                                               cp.Action = PackageAction.Install;
                                           }
                                       } );
        }

        /// <summary>
        /// Depth-first walk that returns every direct and indirect dependency. If A depends on B
        /// and B on C, the result is [B, C]. A package that is reachable along two paths appears
        /// twice.
        /// </summary>
        private IEnumerable<ConfigurationPackage> GetAllDependentPackages( ConfigurationPackage configurationPackage )
        {
            List<ConfigurationPackage> configurationPackages = new List<ConfigurationPackage>();

            // A null or empty DependsOn ends the recursion with an empty list.
            if ( configurationPackage.DependsOn != null && configurationPackage.DependsOn.Count > 0 )
            {
                foreach ( ConfigurationPackage dependentPackage in configurationPackage.DependsOn )
                {
                    configurationPackages.Add( dependentPackage );
                    configurationPackages.AddRange( GetAllDependentPackages( dependentPackage ) );
                }
            }

            return configurationPackages;
        }

        private void GenerateCheckBoxes( IEnumerable<ConfigurationPackage> list )
        {
            // Keep track of all packages that can be installed and are selected by default.
            var availablePackages = new List<ConfigurationPackage>();

            // Hidden packages get no checkbox and take no part in the default-selection handling
            // below.
            foreach ( ConfigurationPackage package in list.Where( p => !p.Hidden ) )
            {
                // Installed packages become checkboxes whose Content is the package itself, which
                // is how GetConfigurationPackage later finds it. They are created checked before
                // their handlers are attached, so no handler runs during setup.
                if ( package.IsInstalled() == true )
                {
                    var cb = new CheckBox
                                 {
                                     Content = package,
                                     ToolTip = package.Description,
                                     IsChecked = true
                                 };
                    cb.Unchecked += checkBoxIsInstalled_Unchecked;
                    cb.Checked += checkBoxIsInstalled_Checked;
                    listInstalledPackages.Items.Add( cb );
                }
                else if ( package.CanBeInstalled() && package.SelectedByDefault )
                {
                    // Only default-selected packages that CanBeInstalled approves go on to the
                    // group handling below.
                    availablePackages.Add( package );
                }
            }

            // The installed panel is hidden when no installed package was added. Its height limit
            // depends on whether the available panel is visible at this moment: 317 if it is, 651
            // if it is not.
            CollapseElementIfNoItems( panelInstalledPackages, listInstalledPackages );
            panelInstalledPackages.MaxHeight = panelAvailablePackages.Visibility == Visibility.Visible ? 317 : 651;

            // Group disabling is applied for each default-selected package. The selected groups
            // are recomputed every time, because an earlier call may have changed check states.
            foreach ( var package in availablePackages )
            {
                var cpw = ComponentsCollection.FirstOrDefault( c => c.Package == package );
                if ( cpw != null )
                {
                    DisableGroups( GetCurrentSelectedGroups(), cpw.Package, cpw, new List<ConfigurationPackage>() );
                }
            }

            // Group disabling is applied once per installed checkbox, with an empty dependency
            // list.
            foreach ( CheckBox checkBox in listInstalledPackages.Items.OfType<CheckBox>() )
            {
                DisableGroups( GetCurrentSelectedGroups(), checkBox );
            }

            // Locks the dependencies of every wrapper that starts checked, across both lists, so
            // the first screen already shows them as forced.
            foreach ( var cpw in ( from cpw in ComponentsCollection where cpw.IsChecked select cpw ) )
            {
                SelectDependentAvailablePackages( cpw.Package, cpw );
                // No checkbox is passed, so no installed checkbox is skipped as "the current one".
                SelectDependentInstalledPackages( cpw.Package );
            }

            // Installed checkboxes that are checked and hold a ConfigurationPackage also force
            // their dependencies.
            foreach ( CheckBox checkBox in listInstalledPackages.Items.OfType<CheckBox>()
                .Where( checkBox => checkBox.Content != null && checkBox.IsChecked == true )
                .Select( checkBox => new { checkBox, Package = ( checkBox.Content as ConfigurationPackage ) } )
                .Where( a => a.Package != null )
                .Select( a => a.checkBox ) )
            {
                SelectDependentAvailablePackages( checkBox );
                SelectDependentInstalledPackages( checkBox );
            }
            
        }

        /// <summary>
        /// Validity and group state are refreshed first, then the dependencies are locked. Setting
        /// an installed dependency's IsChecked to true raises this handler for that checkbox too,
        /// so the locking spreads down the dependency chain.
        /// </summary>
        private void checkBoxIsInstalled_Checked( object sender, RoutedEventArgs e )
        {
            CheckBox currentCheckbox = sender as CheckBox;
            // The cast result is passed on even when sender is not a CheckBox; the methods called
            // next return early when GetConfigurationPackage finds no package.
            if ( sender == null )
            {
                return;
            }

            checkBox_CheckedChanged( currentCheckbox );

            SelectDependentAvailablePackages( currentCheckbox );
            SelectDependentInstalledPackages( currentCheckbox );
        }

        /// <summary>
        /// Unchecking an installed package refreshes validity and groups, then releases
        /// dependencies that no other checked package still needs.
        /// </summary>
        private void checkBoxIsInstalled_Unchecked( object sender, RoutedEventArgs e )
        {
            CheckBox currentCheckbox = sender as CheckBox;
            if ( sender == null )
            {
                return;
            }

            checkBox_CheckedChanged( currentCheckbox );

            EnableDependentAvailablePackages( currentCheckbox );
            EnableDependentInstalledPackages( currentCheckbox );
        }

        /// <summary>
        /// Overload without dependencies; it passes an empty list.
        /// </summary>
        private void DisableGroups( IEnumerable<int> currentSelectedGroups,
                                    CheckBox checkBox )
        {
            DisableGroups( currentSelectedGroups, checkBox, new List<ConfigurationPackage>() );
        }

        /// <summary>
        /// Same release steps as for installed checkboxes, applied when an available package's
        /// checkbox is unchecked.
        /// </summary>
        private void checkBoxCanBeInstalled_Unchecked( object sender, RoutedEventArgs e )
        {
            CheckBox currentCheckbox = sender as CheckBox;
            if ( sender == null )
            {
                return;
            }

            checkBox_CheckedChanged( currentCheckbox );

            EnableDependentAvailablePackages( currentCheckbox );
            EnableDependentInstalledPackages( currentCheckbox );
        }

        /// <summary>
        /// Returns a wrapper only when the checkbox's DataContext is one; in every other case,
        /// including checkboxes in the installed list, it returns null.
        /// </summary>
        private ConfigurationPackageWrapper GetConfigurationPackageWrapper( CheckBox checkBox )
        {
            if ( checkBox == null )
            {
                return null;
            }

            if ( checkBox.DataContext != null && checkBox.DataContext is ConfigurationPackageWrapper )
            {
                return checkBox.DataContext as ConfigurationPackageWrapper;
            }

            return null;
        }

        /// <summary>
        /// A wrapper in DataContext takes precedence. Otherwise the package is taken from Content,
        /// which is where GenerateCheckBoxes stores it.
        /// </summary>
        private ConfigurationPackage GetConfigurationPackage( CheckBox checkBox )
        {
            if ( checkBox == null )
            {
                return null;
            }

            if ( checkBox.DataContext != null && checkBox.DataContext is ConfigurationPackageWrapper )
            {
                return ( checkBox.DataContext as ConfigurationPackageWrapper ).Package;
            }

            if ( checkBox.Content != null )
            {
                return checkBox.Content as ConfigurationPackage;
            }

            return null;
        }

        /// <summary>
        /// Ensures, that checkboxes in the ComponentsCollection that where chosen because of the currently unchecked
        /// checkbox, is enabled.
        /// This is of course assuming, that they are not needed by other checked checkboxes.
        /// </summary>
        /// <param name="currentCheckbox"></param>
        private void EnableDependentAvailablePackages( CheckBox currentCheckbox )
        {
            // Nothing can be released without a package, so the method does nothing in that case.
            var currentPackage = GetConfigurationPackage( currentCheckbox );
            if ( currentPackage == null )
            {
                return;
            }
            var currentWrapper = GetConfigurationPackageWrapper( currentCheckbox );

            // Holds the direct dependencies of every package that is still checked in either list.
            // An unchecked installed checkbox is already false when its Unchecked handler runs, so
            // its own dependencies do not count here.
            var packagesStillNeeded = new List<ConfigurationPackage>();

            // Go through the ComponentsCollection, for every checked item, add its dependencies to
            // the packagesStillNeeded list.
            foreach ( var dependent in from cb in ComponentsCollection where cb.IsChecked select cb.Package )
            {
                packagesStillNeeded.AddRange( dependent.DependsOn );
            }

            // Also check installed packages, in case of other packages checked.
            foreach ( var dependent in listInstalledPackages.Items.OfType<CheckBox>().Where( cb => cb.Content != null && cb.IsChecked == true ).Select( cb => cb.Content ).OfType<ConfigurationPackage>() )
            {
                packagesStillNeeded.AddRange( dependent.DependsOn );
            }

            // Go through all items in the Components collection. Find the ones marked as disabled/checked by the
            // current packages dependency, and determine if they are still needed.
            foreach ( var cb in
                ComponentsCollection.Where( w => w != currentWrapper ) )
            {
                var package = cb.Package;

                if ( package != null )
                {
                    // Despite its name, isNeeded is true when the current package directly depends
                    // on this entry and no other checked package does, so it is the entry that can
                    // be released.
                    var isNeeded = ( currentPackage.DependsOn.Contains( package )
                                     && !packagesStillNeeded.Contains( package ) );
                    if ( isNeeded )
                    {
                        // The flags make sure only changes this logic made are undone. An entry
                        // that was already disabled, or checked by the user, before being forced
                        // stays as it is.
                        if ( package.DisabledFromDependency && !cb.IsEnabled )
                        {
                            cb.IsEnabled = true;
                            package.DisabledFromDependency = false;
                        }
                        if ( package.CheckedFromDependency && cb.IsChecked )
                        {
                            // The check is removed only if dependency propagation added it.
                            // Clearing the flag keeps a later release from acting on the entry a
                            // second time.
                            cb.IsChecked = false;
                            package.CheckedFromDependency = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Ensures, that chekcboxes in the listInstalledPackages that was chosen because of the currently
        /// unchecked checkbox, is enabled.
        /// This is of course assuming, that they are not needed by other checked checkboxes.
        /// </summary>
        /// <param name="currentCheckbox"></param>
        private void EnableDependentInstalledPackages( CheckBox currentCheckbox )
        {
            // Same release logic as EnableDependentAvailablePackages, applied to the installed
            // list and skipping the checkbox being unchecked.
            ConfigurationPackage currentPackage = GetConfigurationPackage( currentCheckbox );
            if ( currentPackage == null )
            {
                return;
            }

            var packagesStillNeeded = new List<ConfigurationPackage>();

            // Go through the ComponentsCollection, for every checked item, add its dependencies to
            // the packagesStillNeeded list.
            foreach ( ConfigurationPackage dependent in ComponentsCollection.Where( cb => cb.IsChecked ).Select( cb => cb.Package ) )
            {
                packagesStillNeeded.AddRange( dependent.DependsOn );
            }

            // Also check installed packages, in case of other packages checked.
            foreach ( ConfigurationPackage dependent in listInstalledPackages.Items.OfType<CheckBox>().Where( cb => cb.Content != null && cb.IsChecked == true ).Select( cb => cb.Content ).OfType<ConfigurationPackage>() )
            {
                packagesStillNeeded.AddRange( dependent.DependsOn );
            }

            // Go through all items in the installed packages list. Find the ones marked as disabled/checked by the
            // current packages dependency, and determine if they are still needed.
            foreach ( CheckBox cb in listInstalledPackages.Items.OfType<CheckBox>().Where( cb => cb != currentCheckbox && cb.Content != null && cb.Content is ConfigurationPackage ) )
            {
                // The Where clause has already filtered out checkboxes whose Content is not a
                // ConfigurationPackage, so this cast yields a package.
                var package = cb.Content as ConfigurationPackage;

                if ( package != null )
                {
                    // True only for direct dependencies of the current package that no other
                    // checked package still lists.
                    var isNeeded = ( currentPackage.DependsOn.Contains( package )
                                     && !packagesStillNeeded.Contains( package ) );
                    if ( isNeeded )
                    {
                        if ( package.DisabledFromDependency && !cb.IsEnabled )
                        {
                            cb.IsEnabled = true;
                            package.DisabledFromDependency = false;
                        }
                        if ( package.CheckedFromDependency
                            && cb.IsChecked == true )
                        {
                            // Setting IsChecked to false raises that checkbox's Unchecked handler,
                            // which in turn releases its own dependencies.
                            cb.IsChecked = false;
                            package.CheckedFromDependency = false;
                        }
                    }
                }
            }
        }

        private void checkBoxCanBeInstalled_Checked( object sender, RoutedEventArgs e )
        {
            CheckBox currentCheckbox = sender as CheckBox;
            if ( sender == null )
            {
                return;
            }

            checkBox_CheckedChanged( currentCheckbox );

            SelectDependentAvailablePackages( currentCheckbox );
            SelectDependentInstalledPackages( currentCheckbox );
        }

        /// <summary>
        /// Ensures, that checkboxes in the ComponentsCollection needed by the current package
        /// is disabled and checked.
        /// </summary>
        /// <param name="currentPackage"></param>
        /// <param name="currentWrapper"></param>
        private void SelectDependentAvailablePackages( ConfigurationPackage currentPackage, ConfigurationPackageWrapper currentWrapper )
        {
            // A checkbox with no package makes this a no-op.
            if ( currentPackage == null )
            {
                return;
            }

            // The current package's own wrapper is skipped, so a package never locks itself.
            foreach ( var cb in ComponentsCollection.Where( wrapper => wrapper != currentWrapper ) )
            {
                var package = cb.Package;
                if ( package != null )
                {
                    var isNeeded = currentPackage.DependsOn.Contains( package );
                    if ( isNeeded )
                    {
                        // The flag is set only when this code actually disables the entry. An
                        // entry that was already disabled keeps DisabledFromDependency unchanged,
                        // so Enable will not turn it back on.
                        if (cb.IsEnabled)
                        {
                            package.DisabledFromDependency = true;
                            cb.IsEnabled = false;
                        }
                        // Likewise, CheckedFromDependency is set only when this code adds the
                        // check. If the user had already checked B, unchecking A later leaves B
                        // checked.
                        if ( cb.IsChecked == false )
                        {
                            package.CheckedFromDependency = true;
                            cb.IsChecked = true;
                        }
                    }
                }
            }
        }

        private void SelectDependentAvailablePackages( CheckBox currentCheckbox )
        {
            // For an installed checkbox the wrapper is null, so no wrapper is skipped in the loop.
            var currentPackage = GetConfigurationPackage( currentCheckbox );
            var currentWrapper = GetConfigurationPackageWrapper( currentCheckbox );

            SelectDependentAvailablePackages( currentPackage, currentWrapper );
        }

        /// <summary>
        /// Ensures, that checkboxes in the listInstalledPackages needed by the current package
        /// is disabled and checked.
        /// </summary>
        /// <param name="currentPackage"></param>
        private void SelectDependentInstalledPackages( ConfigurationPackage currentPackage )
        {
            // Passing a null checkbox means no installed checkbox is excluded; this path is used
            // for wrapper packages, which have no checkbox in the installed list.
            SelectDependentInstalledPackages( null, currentPackage );
        }

        private void SelectDependentInstalledPackages( CheckBox currentCheckbox )
        {
            var currentPackage = GetConfigurationPackage( currentCheckbox );

            SelectDependentInstalledPackages( currentCheckbox, currentPackage );
        }

        private void SelectDependentInstalledPackages( CheckBox currentCheckbox, ConfigurationPackage currentPackage )
        {
            if ( currentPackage == null )
            {
                return;
            }

            // Only direct dependencies are handled here. Deeper levels follow because checking a
            // box raises its Checked handler.
            foreach ( CheckBox cb in listInstalledPackages.Items.OfType<CheckBox>().Where( cb => cb != currentCheckbox && cb.Content != null && cb.Content is ConfigurationPackage ) )
            {
                var package = cb.Content as ConfigurationPackage;

                if ( package != null )
                {
                    var isNeeded = ( currentPackage.DependsOn.Contains( package ) );
                    if ( isNeeded )
                    {
                        if ( cb.IsEnabled )
                        {
                            package.DisabledFromDependency = true;
                            cb.IsEnabled = false;
                        }
                        if ( cb.IsChecked == false )
                        {
                            package.CheckedFromDependency = true;
                            // Setting IsChecked to true raises checkBoxIsInstalled_Checked on that
                            // checkbox, which locks its dependencies in turn.
                            cb.IsChecked = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Collapses the panel if there are no items inside it.
        /// </summary>
        /// <param name="panel">The container panel to collapse</param>
        private static void CollapseElementIfNoItems( UIElement panel, ItemsControl list )
        {
            // Visible when the list has at least one item, collapsed otherwise.
            panel.Visibility = list.Items.Count > 0 ? Visibility.Visible : Visibility.Collapsed;
        }

        private void SetDefaultLanguageTags()
        {
            // The property setters push the tags into the named elements; the two column header
            // setters also translate them right away and keep the tags for OnEnterCore.
            LanguageTagInfo = defaultLanguageTagInfo;
            LanguageTagTitleInstalled = defaultLanguageTagTitleInstalled;
            LanguageTagDescriptionInstalled = defaultLanguageTagDescriptionInstalled;
            LanguageTagTitleAvailable = defaultLanguageTagTitleAvailable;
            LanguageTagDescriptionAvailable = defaultLanguageTagDescriptionAvailable;

            LanguageTagComponentColumnHeader = defaultLanguageTagComponentColumnHeader;
            LanguageTagVersionNewsColumnHeader = defaultLanguageTagVersionNewsColumnHeader;
        }

        private void checkBox_CheckedChanged( CheckBox currentCheckbox )
        {
            // Validity is re-evaluated first, then group disabling runs with the current groups
            // and the dependencies of the other checked wrappers.
            RaiseValidChangedIfChanged();
            DisableGroups( GetCurrentSelectedGroups(),
                           currentCheckbox, GetCurrentDependencies( currentCheckbox ) );
        }

        private IEnumerable<ConfigurationPackage> GetCurrentDependencies( CheckBox currentCheckbox )
        {
            // The checkbox's own wrapper is excluded. For an installed checkbox the wrapper is
            // null, so every checked wrapper contributes.
            var currentWrapper = GetConfigurationPackageWrapper( currentCheckbox );
            var dependencies = new List<ConfigurationPackage>();

            foreach ( var wrapper in from wrapper in ComponentsCollection where wrapper != currentWrapper where wrapper.IsChecked select wrapper )
            {
                dependencies.AddRange( wrapper.Package.DependsOn );
            }

            // Repeats are removed: if two checked wrappers both list package C, C appears once.
            return dependencies.Distinct();
        }

        private void DisableGroups(
            IEnumerable<int> currentSelectedGroups, CheckBox currentCheckbox, IEnumerable<ConfigurationPackage> dependencies )
        {
            // Group disabling runs on the installed list first, then on the available wrappers.
            DisableGroupsForInstalledPackages( currentCheckbox, currentSelectedGroups );
            DisableGroupsForAvailablePackages( currentCheckbox, currentSelectedGroups, dependencies );
        }

        private void DisableGroups(
            IEnumerable<int> currentSelectedGroups, ConfigurationPackage currentPackage, ConfigurationPackageWrapper currentWrapper,
            IEnumerable<ConfigurationPackage> dependencies )
        {
            // Used at setup, when there is no current checkbox, so null is passed for the
            // installed list.
            DisableGroupsForInstalledPackages( null, currentSelectedGroups );
            DisableGroupsForAvailablePackages( currentPackage, currentWrapper, currentSelectedGroups, dependencies );
        }

        private void DisableGroupsForAvailablePackages( CheckBox currentCheckbox, IEnumerable<int> currentSelectedGroups,
                                                        IEnumerable<ConfigurationPackage> dependencies )
        {
            // Resolves package and wrapper from the checkbox, so installed and available
            // checkboxes both reach the same overload.
            var currentPackage = GetConfigurationPackage( currentCheckbox );
            var currentWrapper = GetConfigurationPackageWrapper( currentCheckbox );
            DisableGroupsForAvailablePackages( currentPackage, currentWrapper, currentSelectedGroups, dependencies );
        }

        private IEnumerable<int> GetCurrentSelectedGroups()
        {
            var groups = new List<int>();

            // Collects the group ids of checked installed packages and of checked wrappers. For
            // example, installed X with groups [1,2] and wrapper Y with groups [2,3], both
            // checked, give 1, 2, 3 after Distinct.
            groups.AddRange( listInstalledPackages.Items.OfType<CheckBox>()
                .Where( checkBox => checkBox.IsChecked == true && checkBox.Content != null && checkBox.Content is ConfigurationPackage )
                .Select( checkBox => checkBox.Content ).OfType<ConfigurationPackage>().SelectMany( cp => cp.BelongsToGroups ) );

            groups.AddRange( ComponentsCollection.Where( wrapper => wrapper.IsChecked ).Select( wrapper => wrapper.Package )
                .SelectMany( cp => cp.BelongsToGroups ) );

            // The list is filled when the method runs; Distinct then removes repeated ids when the
            // result is enumerated.
            return groups.Distinct();
        }
    }
}
