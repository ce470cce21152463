/*
 * Writes a client settings section into a configuration file. The caller's delegate fills in the
 * values. Save opens either the running executable's configuration or a named file, and both paths
 * end in UpdateConfigurationFile. That method creates the group and section if they are absent,
 * applies the delegate, encrypts the section and saves the file.
 */
namespace Galbemex.BusinessServices.Client
{
    using System;
    using System.Configuration;
    using System.Globalization;

    /// <summary>
    /// Base for the client's settings sections, all stored under the galbemex.businessServices
    /// group and encrypted with the RSA provider on save.
    /// </summary>
    internal abstract class ConfigurationSectionBase : ConfigurationSection
    {
        internal ConfigurationSectionBase()
        {
        }

        /// <summary>
        /// Gets the section being saved, which may be newly created or already loaded from the
        /// file, and sets its properties in place.
        /// </summary>
        internal delegate void CopyValues<T>(T destinationSection) where T : ConfigurationSectionBase;

        internal static void Save<T>(String sectionName, CopyValues<T> copyValues) where T : ConfigurationSectionBase, new()
        {
            System.Configuration.Configuration destinationConfiguration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            UpdateConfigurationFile(sectionName, copyValues, destinationConfiguration);
        }

        /// <summary>
        /// Discards the error text. The return value alone tells the caller whether the file could
        /// be opened.
        /// </summary>
        internal static Boolean Save<T>(String sectionName, CopyValues<T> copyValues, String configurationFileName) where T : ConfigurationSectionBase, new()
        {
            String errorMessage = "";
            return Save(sectionName, copyValues, configurationFileName, out errorMessage);
        }

        /// <summary>
        /// Returns false only when opening the mapped file throws ConfigurationErrorsException.
        /// Exceptions from updating or saving the file are not caught here.
        /// </summary>
        internal static Boolean Save<T>(String sectionName, CopyValues<T> copyValues, String configurationFileName, out String errorMessage) where T : ConfigurationSectionBase, new()
        {
            errorMessage = "";
            System.Configuration.Configuration destinationConfiguration = null;
            try
            {
                destinationConfiguration = ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = configurationFileName }, ConfigurationUserLevel.None);
            }
            catch (ConfigurationErrorsException)
            {
                errorMessage = String.Format(CultureInfo.CurrentCulture, "Invalid configuration file path \"{0}\".", configurationFileName);
                return false;
            }
            UpdateConfigurationFile(sectionName, copyValues, destinationConfiguration);
            return true;
        }

        /// <summary>
        /// T needs a parameterless constructor so that a missing section can be created.
        /// </summary>
        private static void UpdateConfigurationFile<T>(String sectionName, CopyValues<T> copyValues, System.Configuration.Configuration destinationConfiguration) where T : ConfigurationSectionBase, new()
        {
            ConfigurationSectionGroup galbemex_businessServices_Group = destinationConfiguration.SectionGroups["galbemex.businessServices"];
            if (galbemex_businessServices_Group == null)
            {
                galbemex_businessServices_Group = new ConfigurationSectionGroup();
                destinationConfiguration.SectionGroups.Add("galbemex.businessServices", galbemex_businessServices_Group);
            }

            // An existing section is reused, so values the delegate does not set keep whatever the
            // file already held.
            T section = (T)galbemex_businessServices_Group.Sections[sectionName];
            if (section == null)
            {
                section = new T();
                galbemex_businessServices_Group.Sections.Add(sectionName, section);
            }

            // Values are copied before protection and saving, so they are written encrypted.
            copyValues(section);

            // Protection is applied only when the section is not already protected, which leaves
            // existing encryption in place.
            if (!section.SectionInformation.IsProtected)
                section.SectionInformation.ProtectSection("RsaProtectedConfigurationProvider");

            // Modified mode writes only the items that have changed.
            destinationConfiguration.Save(ConfigurationSaveMode.Modified);
        }
    }
}
