/*
 * Maps the client settings section, whose serviceWrapper element holds priority and cultureId as
 * raw strings. Configuration.Reset reads these strings and validates them against the Priority and
 * CultureId enums.
 */
namespace Galbemex.BusinessServices.Client
{
    using System;
    using System.Configuration;

    internal class SettingsSection : ConfigurationSectionBase
    {
        [ConfigurationProperty("serviceWrapper")]
        internal ServiceWrapperElement ServiceWrapper
        {
            get { return (ServiceWrapperElement)this["serviceWrapper"]; }
            set { this["serviceWrapper"] = value; }
        }
    }

    /// <summary>
    /// Keeps values as strings, so an unknown name loads without error here and is handled later by
    /// Configuration.Reset.
    /// </summary>
    internal class ServiceWrapperElement : ConfigurationElement
    {
        [ConfigurationProperty("priority")]
        internal String Priority
        {
            get { return (String)this["priority"]; }
            set { this["priority"] = value; }
        }

        [ConfigurationProperty("cultureId")]
        internal String CultureId
        {
            get { return (String)this["cultureId"]; }
            set { this["cultureId"] = value; }
        }
    }
}
