/*
 * Wraps one Windows Installer package for the application chain. It finds the package file on
 * disk, decides from the installed products whether to install it, reinstall it or leave it, and
 * runs the install or removal through the Windows Installer API. RelativePath is shared state that
 * CheckRelativePath and BrowseForFile may overwrite, and Install resolves it before any other
 * step. The package version comes from ProductVersion when that is set, otherwise from the msi
 * Property table. It is compared with the products found by product code and by upgrade code.
 * Caller-supplied entries in MSIProperties are serialized into the property string of each
 * install, reinstall and removal call.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Permissions;
using System.Text;
using System.Windows.Forms;
using Microsoft.Deployment.WindowsInstaller;
using Galbemex.Services.Installer.EmbeddedUI.Base;

namespace Galbemex.Services.ApplicationChainer
{
    /// <summary>
    /// Implementation of a configuration package that represents a msi package
    /// </summary>
    public class MSIConfigurationPackage : ConfigurationPackage, IMsiConfigurationPackage
    {
        /// <summary>
        /// Translation keys given to Translator for the browse dialog's filter and title, and for
        /// the message box shown when a wrong package is chosen.
        /// </summary>
        private const string languageTagFiles = "VI_files";
        private const string languageTagOpenTitle = "VI_openTitle";
        private const string languageTagWrongMSI = "VI_wrongMsi";
        private const string languageTagError = "VI_error";
        private const string languageTagOpenTitleProductCode = "VI_openTitleProductCode";
        /// <summary>
        /// File name of the prerequisite bootstrapper, looked up in the same folder as the msi.
        /// </summary>
        private const string bootstrapper = "setup.exe";
        /// <summary>
        /// Backing store for MSIProperties; it is created empty and never replaced, so callers fill
        /// it through the property.
        /// </summary>
        private readonly IDictionary<string, string> m_msiProperties;

        /// <summary>
        /// The log file sits in the folder of the shared installer log and is named from
        /// displayName plus a timestamp to tenths of a second, so each constructed package gets its
        /// own verbose msi log.
        /// </summary>
        public MSIConfigurationPackage(string path, Guid productGuid, string displayName) :
            base(displayName)
        {
            RelativePath = path;
            ProductGuid = productGuid;
            
            m_msiProperties = new Dictionary<string, string>();
            LogFile = Path.Combine(Path.GetDirectoryName(InstallerLogger.Instance.File()), 
                string.Format("{0}_{1}.log", displayName, DateTime.Now.ToString("yy-MM-dd-HH-mm-ss.F")));
            
        }

        /// <summary>
        /// Path of the msi as configured. CheckRelativePath resolves a relative value against the
        /// current directory or the executing assembly's folder, and it or BrowseForFile may
        /// overwrite it with a found or picked file.
        /// </summary>
        public string RelativePath
        {
            get; 
            set;
        }

        public Guid ProductGuid
        {
            get; 
            set;
        }

        /// <summary>
        /// Returns the ProductGuid in the string format with the { and } characters around
        /// Is needed to search for the installed products
        /// </summary>
        public string ProductGuidAsString
        {
            get
            {
                // Guid.ToString() gives the hyphenated form in lower case; upper-casing it and
                // adding braces gives the {XXXXXXXX-XXXX-XXXX-XXXX-XXXXXXXXXXXX} form used in the
                // installer queries and in CheckGuid.
                var sb = new StringBuilder("{");
                sb.Append(ProductGuid.ToString().ToUpperInvariant());
                sb.Append("}");

                return sb.ToString();
            }
        }

        /// <summary>
        /// Entries added here are passed to each InstallProduct and ConfigureProduct call after
        /// DumpMSIProperties turns them into KEY="value" pairs.
        /// </summary>
        public IDictionary<string, string> MSIProperties
        {
           get
            {
                return m_msiProperties;
            }
        }

        /// <summary>
        /// Needed to search for previous installations
        /// </summary>
        public string UpgradeCode
        {
            get;
            set;
        }

        /// <summary>
        /// Version of the package; when not set it is read from the msi database
        /// </summary>
        public Version ProductVersion
        {
            get;
            set;
        }

        /// <summary>
        /// Determines if the MSI needs to install previously a prerequisite
        /// </summary>
        public bool HasPrerequisites
        {
            get; 
            set;
        }

        /// <summary>
        /// Chooses between the silent and the default internal installer UI for both install and
        /// uninstall.
        /// </summary>
        public bool SilentInstall
        {
            get;
            set;
        }

        /// <summary>
        /// Optional comparer used to decide whether two versions are the same.
        /// When it is not set, the versions are compared completely.
        /// </summary>
        public IComparer<Version> SameVersionComparer
        {
            // Used only by AreSameVersion; ExistsVersion and ExistsSameMinorVersion compare
            // versions without it.
            get;
            set;
        }

        /// <summary>
        /// When set, an already installed package is reinstalled so that the msi is cached again.
        /// </summary>
        public bool RecacheMsi
        {
            get;
            set;
        }

        /// <summary>
        /// If the product is not installed, this does a plain install. If it is installed with a
        /// different exact version and nothing newer exists, it reinstalls. RecacheMsi adds one
        /// more reinstall on top of either case.
        /// </summary>
        [SecurityPermission(SecurityAction.LinkDemand)]
        public override void Install()
        {
            // Runs first so that RelativePath names an existing file, or InstallCanceledException
            // is thrown from the browse dialog, before the database reads and InstallProduct use
            // it.
            CheckRelativePath();
            // EnableLog and SetInternalUI set process-wide installer state, so they apply to every
            // installer call that follows, including the reinstall runs.
            Microsoft.Deployment.WindowsInstaller.Installer.EnableLog(InstallLogModes.Verbose, LogFile);
            Microsoft.Deployment.WindowsInstaller.Installer.SetInternalUI(SilentInstall ? InstallUIOptions.Silent : InstallUIOptions.Default);
            // Each pair ends with a space, so the REINSTALL properties below can be appended
            // directly.
            var properties = DumpMSIProperties();
            
            try
            {
                if (HasPrerequisites)
                {
                    InstallPrerequisites();
                }

                // The redirector receives info, action-start and progress messages, while the
                // internal UI still follows SilentInstall.
                if (UseProgressRedirection && ProgressRedirector != null)
                {
                    Microsoft.Deployment.WindowsInstaller.Installer.SetExternalUI(ProgressRedirector, InstallLogModes.Info | InstallLogModes.ActionStart | 
                        InstallLogModes.Progress);
                }

                if (this.IsProductInstalled())
                {
                    // Reinstalls only when no installed copy of this product code has exactly the
                    // msi's version text and no related or same-code product is newer. For
                    // example, msi 1.3.0 over installed 1.2.0 reinstalls, while an installed 1.4.0
                    // skips the reinstall.
                    if (!ExistsSameMinorVersion() && 
                        !ExistsVersion(FoundHigherVersion))
                    {
                        // REINSTALLMODE=vomus recaches the package from source (v), replaces
                        // missing or older files (o), rewrites machine and user registry entries
                        // (m, u) and reinstalls shortcuts (s).
                        Microsoft.Deployment.WindowsInstaller.Installer.InstallProduct(RelativePath, properties + "REINSTALL=ALL REINSTALLMODE=vomus");
                    }

                    // Runs even when the reinstall above has just run, so a RecacheMsi package can
                    // be reinstalled twice in one call.
                    if (RecacheMsi)
                    {
                        // Execute the installation again if the package is supposed to be "forced" reCached.
                        // Additional properties have to be considered
                        Microsoft.Deployment.WindowsInstaller.Installer.InstallProduct(RelativePath, properties + "REINSTALL=ALL REINSTALLMODE=vomus");
                        return;
                    }
                }
                else
                {
                    Microsoft.Deployment.WindowsInstaller.Installer.InstallProduct(RelativePath, properties);
                }
            }
            catch (InstallerException ex)
            {
                // Windows Installer raises 1638 when another version of the product is already
                // installed; with RecacheMsi this is retried as a reinstall instead of failing.
                if (ex.ErrorCode == 1638 && RecacheMsi)
                {
                    // ERROR_PRODUCT_VERSION
                    try
                    {
                        Microsoft.Deployment.WindowsInstaller.Installer.InstallProduct(RelativePath, 
                            properties + "REINSTALL=ALL REINSTALLMODE=vomus");
                    }
                    catch (InstallerException e)
                    { 
                        // The log message is built from the first exception, while the retry's
                        // exception is attached and rethrown.
                        InstallerLogger.Instance.Error(
                            string.Format(CultureInfo.InvariantCulture, 
                            "Exception installing msi package: {0}, {1} {2}",
                            DisplayName, ex.Message, ex.ErrorCode), e);
                        throw;
                    }   
                    return;
                }
                else
                {
                    InstallerLogger.Instance.Error(
                        string.Format(CultureInfo.InvariantCulture, "Exception installing msi package: {0}, {1} {2}",
                    DisplayName, ex.Message, ex.ErrorCode), ex);
                    throw;
                }
                
            }
            
        }
        
        /// <summary>
        /// Removes the product found by FindExistingInstallation by setting it Absent at install
        /// level 0, passing the same serialized properties used for install.
        /// </summary>
        public override void Uninstall()
        {
            try
            {
                var properties = DumpMSIProperties();
                
                // Search for the installation of this product
                ProductInstallation productToRemove = FindExistingInstallation();
                
                if (productToRemove != null)
                {
                    // Remove the installation
                    Microsoft.Deployment.WindowsInstaller.Installer.EnableLog(InstallLogModes.Verbose, LogFile);
                    Microsoft.Deployment.WindowsInstaller.Installer.SetInternalUI(SilentInstall ? InstallUIOptions.Silent : InstallUIOptions.Default);

                    // Uninstall forwards only info and progress messages, without action-start
                    // messages.
                    if (UseProgressRedirection && ProgressRedirector != null)
                    {
                        Microsoft.Deployment.WindowsInstaller.Installer.SetExternalUI(ProgressRedirector, InstallLogModes.Info | InstallLogModes.Progress);
                    }

                    InstallerLogger.Instance.Info(
                        String.Format("Removing product installation. Product code={0}, Product id={1}",
                        productToRemove.ProductCode, productToRemove.ProductId));
                    Microsoft.Deployment.WindowsInstaller.Installer.ConfigureProduct(productToRemove.ProductCode, 0, InstallState.Absent, properties);
                }
                else
                {
                    // This is not an InstallerException, so it reaches the caller without being
                    // logged here.
                    throw new InvalidOperationException("Can not uninstall a prodouct that is not installed !");
                }
            }
            catch (InstallerException ex)
            {
                InstallerLogger.Instance.Error(
                    String.Format(CultureInfo.InvariantCulture, "Exception uninstalling msi package: {0}, {1} {2}",
                DisplayName, ex.Message, ex.ErrorCode), ex);
                throw;
            }
        }

        /// <summary>
        /// Search for the installation corresponding to this package, or if an upgrade code was given
        /// for an installation that "contains" this one
        /// </summary>
        /// <returns></returns>
        private ProductInstallation FindExistingInstallation()
        {
            // The exact product code is checked first. Otherwise the first product sharing the
            // upgrade code is returned, or null when there is none, which makes Uninstall throw.
            var product = new ProductInstallation(ProductGuidAsString);
            if (product.IsInstalled)
            {
                return product;
            }
            else
            {
                InstallerLogger.Instance.Info(
                    String.Format("ProductInstallation.GetRelatedProducts: UpgradeCode={0}", UpgradeCode));
                var products = ProductInstallation.GetRelatedProducts(UpgradeCode);
                return products.FirstOrDefault();
            }
        }

        /// <summary>
        /// True when this product code is installed and the package is newer than some installed
        /// copy, or when it is not installed and nothing found is newer. For example, package 2.0
        /// with a related 3.0 installed returns false.
        /// </summary>
        public override bool CanBeInstalled()
        {
            return IsProductInstalled() && ExistsVersion(FoundLowerVersion) ||
                (!IsProductInstalled() && !ExistsVersion(FoundHigherVersion));
        }

        /// <summary>
        /// Counts as installed when the same version, per AreSameVersion, is present under this
        /// product code or when a newer related or same-code product exists; an older installed
        /// copy on its own returns false.
        /// </summary>
        public override bool IsInstalled()
        {
            return (SameVersionIsInstalled()) || (ExistsVersion(FoundHigherVersion));
        }

        /// <summary>
        /// Checks the exact product code first, then the first related product. Any exception is
        /// logged as info and gives EmptyVersion, the same result as finding nothing.
        /// </summary>
        public override Version GetInstalledVersion()
        {
            try
            {
                // First look for specific installation
                var specificProductInstalled = new ProductInstallation(ProductGuidAsString);
                if (specificProductInstalled.IsInstalled)
                {
                    return specificProductInstalled.ProductVersion;
                }

                // Otherwise look for an upgrade
                var products = ProductInstallation.GetRelatedProducts(UpgradeCode);
                foreach (var installedProduct in products)
                {
                    // Returns on the first element, so only the first related product counts.
                    return installedProduct.ProductVersion;
                }
            }
            catch (Exception ex)
            {
                InstallerLogger.Instance.Info("Exception when searching the installed version", ex);
            }

            return EmptyVersion;
        }

        /// <summary>
        /// Installer errors are logged and rethrown, so callers such as CanBeInstalled and
        /// IsInstalled propagate them.
        /// </summary>
        private bool IsProductInstalled()
        {
            try
            {
                var product = new ProductInstallation(ProductGuidAsString);
                return product.IsInstalled;
            }
            catch (InstallerException ex)
            {
                InstallerLogger.Instance.Error(
                    String.Format(CultureInfo.InvariantCulture, 
                        "Exception checking if the msi package: {0} guid: {1} is installed, error code: {2}",
                    DisplayName, ProductGuidAsString, ex.ErrorCode), ex);
                throw;
            }
        }

        /// <summary>
        /// Returns false when this product code is not installed. Otherwise it compares the
        /// installed copy's version with ProductVersion, or with the msi's ProductVersion property
        /// when that is unset and a path is configured.
        /// </summary>
        private bool SameVersionIsInstalled()
        {
            if (!IsProductInstalled())
            {
                return false;
            }

            var product = new ProductInstallation(ProductGuidAsString);
            if (ProductVersion != null)
            {
                if (AreSameVersion(ProductVersion, product.ProductVersion))
                {
                    return true;
                }
            }
            else if (!string.IsNullOrEmpty(RelativePath))
            {
                Database db = null;

                try
                {
                    CheckRelativePath();
                    db = new Database(RelativePath, DatabaseOpenMode.ReadOnly);
                    // A missing row or text that is not a version makes new Version throw an
                    // exception other than InstallerException, which passes through without
                    // logging.
                    var result = (string)db.ExecuteScalar("SELECT `Value` FROM `Property` WHERE `Property` = 'ProductVersion'");
                    var version = new Version(result);
                    if (AreSameVersion(version, product.ProductVersion))
                    {
                        return true;
                    }
                }
                catch (InstallerException ex)
                {
                    InstallerLogger.Instance.Error(
                        String.Format(CultureInfo.InvariantCulture, 
                        "Exception at the msi package: {0}",
                        DisplayName), ex);
                    throw;
                }
                finally
                {
                    // Closing in finally releases the read-only database handle on every exit,
                    // including the early return.
                    if (db != null)
                    {
                        db.Close();
                    }
                }
            }
            return false;
        }

        private bool AreSameVersion(Version versionA, Version versionB)
        {
            if (SameVersionComparer != null)
            {
                if (SameVersionComparer.Compare(versionA, versionB) == 0)
                {
                    return true;
                }
            } 
            else if (versionA.CompareTo(versionB) == 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Applies searcher to the package version, first against related products by upgrade code
        /// (skipped when UpgradeCode is empty), then against products with this product code in
        /// every user context. Returns true as soon as either search matches.
        /// </summary>
        private bool ExistsVersion(Func<Version, IEnumerable<ProductInstallation>, bool> searcher)
        {
            Database db = null;

            try
            {
                Version packVersion;
                if (ProductVersion != null)
                {
                    packVersion = ProductVersion;
                }
                else
                {
                    CheckRelativePath();
                    db = new Database(RelativePath, DatabaseOpenMode.ReadOnly);
                    var result = (string) db.ExecuteScalar("SELECT `Value` FROM `Property` WHERE `Property` = 'ProductVersion'");
                    packVersion = new Version(result);
                }

                if (!string.IsNullOrEmpty(UpgradeCode) &&
                    searcher(packVersion, ProductInstallation.GetRelatedProducts(UpgradeCode)))
                {
                    return true;
                }

                if (searcher(packVersion,
                    ProductInstallation.GetProducts(ProductGuidAsString, null, UserContexts.All)))
                {
                    return true;
                }
                
                return false;
            }
            catch (InstallCanceledException ex)
            {
                // Logged as info because it comes from a user cancel, for example in the browse
                // dialog opened by CheckRelativePath, then rethrown to stop the caller.
                InstallerLogger.Instance.Info("User canceled", ex);
                throw;
            }
            catch (InstallerException ex)
            {
                InstallerLogger.Instance.Error(
                    String.Format(CultureInfo.InvariantCulture, 
                    "Exception at the msi package: {0}, error code: {1}", 
                    DisplayName, ex.ErrorCode), ex);
                throw;
            }
            finally
            {
                if (db != null)
                {
                    db.Close();
                }
            }
        }

        private static bool FoundLowerVersion(Version packVersion, IEnumerable<ProductInstallation> products)
        {
            // True if the package is newer than any installed product; for example, package 2.1
            // against installed 2.0 and 3.0 returns true.
            return products.Any(installation => packVersion.CompareTo(installation.ProductVersion) > 0);
        }

        private static bool FoundHigherVersion(Version packVersion, IEnumerable<ProductInstallation> products)
        {
            // True if any installed product is newer than the package; for example, package 2.1
            // against installed 3.0 returns true.
            return products.Any(installation => packVersion.CompareTo(installation.ProductVersion) < 0);
        }

        // In some cases the installer will not be able to locate the MSI from the databse. 
        // Ensure that it is checked while installing.
        private void CheckRelativePath()
        {
            // File.Exists resolves a relative path against the current directory, which is the
            // first place searched.
            if (!File.Exists(RelativePath))
            {
                // The second try is relative to the executing assembly's folder. On success,
                // RelativePath becomes the combined path, so later calls skip the search.
                var joinedPath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), RelativePath);
                if (!File.Exists(joinedPath))
                {
                    InstallerLogger.Instance.Error(String.Format(CultureInfo.InvariantCulture,
                            "Could not found msi package: {0}. Current directory: {1}. Running assembly: {2} Start the browse window",
                            RelativePath, Directory.GetCurrentDirectory(), Assembly.GetExecutingAssembly().CodeBase));
                    // This either sets RelativePath to a file whose ProductCode matches or throws
                    // InstallCanceledException; any other dialog result returns with RelativePath
                    // unchanged.
                    BrowseForFile();
                }
                else
                {
                    RelativePath = joinedPath;
                }
            }
        }

        /// <summary>
        /// Builds the installer property string: each pair becomes KEY="value" followed by a space,
        /// with embedded quotes doubled. For example, A with value x"y gives A="x""y" followed by a
        /// space. A null value gives A="", and an empty dictionary gives an empty string.
        /// </summary>
        private string DumpMSIProperties()
        {
            var sb = new StringBuilder();
            foreach (var kvp in MSIProperties)
            {
                sb.Append(kvp.Key);
                sb.Append("=\"");
                sb.Append(kvp.Value == null ? null : kvp.Value.Replace("\"", "\"\""));
                sb.Append("\" ");
            }
            return sb.ToString();
        }

        private void BrowseForFile()
        {
            // The filter lists only .msi files, and the title shows the display name and the
            // expected product code.
            var openFile = new OpenFileDialog
                               {
                                   CheckFileExists = true,
                                   RestoreDirectory = true,
                                   Filter = string.Format(CultureInfo.CurrentCulture, "MSI {0}|*.msi",
                                   Translator.Instance.TranslateText(languageTagFiles)),
                                   Title = string.Format(CultureInfo.CurrentCulture, "{0} {1} {2} {3}", 
                                   Translator.Instance.TranslateText(languageTagOpenTitle), DisplayName, 
                                   Translator.Instance.TranslateText(languageTagOpenTitleProductCode), ProductGuidAsString)
                               };
            var dialogResult = openFile.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                // check that the msi has the correct code inside
                if (CheckGuid(ProductGuidAsString, openFile.FileName))
                {
                    RelativePath = openFile.FileName;
                }
                else
                {
                    MessageBox.Show(string.Format(CultureInfo.CurrentCulture, "{0}:{1}", 
                        Translator.Instance.TranslateText(languageTagWrongMSI), 
                        ProductGuidAsString), 
                        Translator.Instance.TranslateText(languageTagError), MessageBoxButtons.OK);
                    // Reopens the dialog after a wrong package, repeating until a matching file is
                    // chosen or the user cancels.
                    BrowseForFile();
                }
            }
            else if (dialogResult == DialogResult.Cancel)
            {
                // Propagates out through CheckRelativePath, ending the install or version check
                // that needed the file.
                throw new InstallCanceledException("User canceled the installation when browsing for the msi package");
            }
        }

        /// <summary>
        /// Compares the file's ProductCode property with guid ignoring case, so a lower-case code
        /// in the msi still matches the upper-case form.
        /// </summary>
        private static bool CheckGuid(string guid, string file)
        {
            Database db = null;

            try
            {
                db = new Database(file, DatabaseOpenMode.ReadOnly);
                var code = (string)db.ExecuteScalar("SELECT `Value` FROM `Property` WHERE `Property` = 'ProductCode'");
                if (string.Compare(guid, code, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    return true;
                }

                return false;
            }
            catch (InstallerException ex)
            {
                InstallerLogger.Instance.Error(
                    String.Format(CultureInfo.InvariantCulture,
                    "Exception, error code: {0}", ex.ErrorCode), ex);
                throw;
            }
            finally
            {
                if (db != null)
                {
                    db.Close();
                }
            }
        }

        /// <summary>
        /// Compares the msi's ProductVersion text with the version of each installed copy of this
        /// product code as strings, ignoring case; versions that are equal as numbers but written
        /// differently do not match.
        /// </summary>
        private bool ExistsSameMinorVersion()
        {
            Database db = null;

            try
            {
                // Opens RelativePath directly, relying on Install having called CheckRelativePath
                // before it gets here.
                db = new Database(RelativePath, DatabaseOpenMode.ReadOnly);
                var version = (string)db.ExecuteScalar("SELECT `Value` FROM `Property` WHERE `Property` = 'ProductVersion'");
                return (ProductInstallation.GetProducts(ProductGuidAsString, null, UserContexts.All).Any(installation =>
                    String.Compare(installation.ProductVersion.ToString(), version, StringComparison.OrdinalIgnoreCase) == 0));
            }
            catch (InstallerException ex)
            {
                InstallerLogger.Instance.Error(
                    String.Format(CultureInfo.InvariantCulture,
                    "Exception at the msi package: {0}, error code: {1}", 
                    DisplayName, ex.ErrorCode), ex);
                throw;
            }
            finally
            {
                if (db != null)
                {
                    db.Close();
                }
            }
        }

        /// <summary>
        /// Runs setup.exe from the msi's folder through ExeConfigurationPackage with "/q" and an
        /// empty string as arguments. Install calls it before any InstallProduct call when
        /// HasPrerequisites is set.
        /// </summary>
        private void InstallPrerequisites()
        {
            var exePackage = new ExeConfigurationPackage(Path.Combine(Path.GetDirectoryName(RelativePath), bootstrapper), "/q", "");
            exePackage.Install();
        }
    }
}
