/*
 * Supplies the process-wide priority and culture that service calls use. Both settings fall back
 * to built-in defaults. The static constructor calls Reset once, before first use, to load them
 * from the "galbemex.businessServices/settings" section of the application configuration file.
 * Callers may later override either value, or call Reset to reload both from the file.
 */
namespace Galbemex.BusinessServices.Client
{
    using System;
    using System.Configuration;
    using Galbemex.BusinessServices.Generic;

    public static class Configuration
    {
        static Configuration()
        {
            Reset();
        }

        #region Service access

        /// <summary>
        /// Null means no explicit value, so the getter returns the default. UseDefaultPriority and
        /// failed parsing in Reset put the field back to null.
        /// </summary>
        private static Priority? m_priority;

        public static Priority Priority
        {
            get { return m_priority ?? Priority.Normal; }
            set { m_priority = value; }
        }

        public static void UseDefaultPriority()
        {
            m_priority = null;
        }

        /// <summary>
        /// Follows the same null-means-default rule as m_priority. An unset value reads as
        /// English__UnitedKingdom.
        /// </summary>
        private static CultureId? m_cultureId;

        public static CultureId CultureId
        {
            get { return m_cultureId ?? CultureId.English__UnitedKingdom; }
            set { m_cultureId = value; }
        }

        public static void UseDefaultCultureId()
        {
            m_cultureId = null;
        }
        #endregion

        /// <summary>
        /// Each setting is resolved on its own. A missing section, an empty attribute or an unknown
        /// name all reset that setting to its default, so a bad priority never affects the culture.
        /// For example, priority="High" with no cultureId attribute sets the priority, if High is a
        /// Priority member, and leaves CultureId at English__UnitedKingdom.
        /// </summary>
        public static void Reset()
        {
            SettingsSection serviceClientSettingsSection = (SettingsSection)ConfigurationManager.GetSection("galbemex.businessServices/settings");
            if (serviceClientSettingsSection != null && !String.IsNullOrEmpty(serviceClientSettingsSection.ServiceWrapper.Priority))
            {
                try
                {
                    // Enum.IsDefined with a string matches member names exactly and
                    // case-sensitively. So "normal" or a numeric string such as "1" falls to the
                    // default instead of reaching Enum.Parse. The catch handles any
                    // ArgumentException from either call.
                    if (Enum.IsDefined(typeof(Priority), serviceClientSettingsSection.ServiceWrapper.Priority))
                        Priority = (Priority)Enum.Parse(typeof(Priority), serviceClientSettingsSection.ServiceWrapper.Priority);
                    else
                        UseDefaultPriority();
                }
                catch (ArgumentException)
                {
                    UseDefaultPriority();
                }
            }
            else
            {
                UseDefaultPriority();
            }
            if (serviceClientSettingsSection != null && !String.IsNullOrEmpty(serviceClientSettingsSection.ServiceWrapper.CultureId))
            {
                try
                {
                    if (Enum.IsDefined(typeof(CultureId), serviceClientSettingsSection.ServiceWrapper.CultureId))
                        CultureId = (CultureId)Enum.Parse(typeof(CultureId), serviceClientSettingsSection.ServiceWrapper.CultureId);
                    else
                        UseDefaultCultureId();
                }
                catch (ArgumentException)
                {
                    UseDefaultCultureId();
                }
            }
            else
            {
                UseDefaultCultureId();
            }
        }
    }
}
