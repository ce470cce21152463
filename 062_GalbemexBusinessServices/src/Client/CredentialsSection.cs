/*
 * Holds the credential values stored in an encrypted client settings section. Each property reads
 * and writes the configuration attribute of the same name. Saving goes through
 * ConfigurationSectionBase.Save.
 */
namespace Galbemex.BusinessServices.Client
{
    using System;
    using System.Configuration;

    internal class CredentialsSection : ConfigurationSectionBase
    {
        [ConfigurationProperty("serviceAccountName_OrSiteIdAndUserName")]
        internal String ServiceAccountName_OrSiteIdAndUserName
        {
            get { return (String)this["serviceAccountName_OrSiteIdAndUserName"]; }
            set { this["serviceAccountName_OrSiteIdAndUserName"] = value; }
        }

        [ConfigurationProperty("credentialData")]
        internal String CredentialData
        {
            get { return (String)this["credentialData"]; }
            set { this["credentialData"] = value; }
        }

        [ConfigurationProperty("password")]
        internal String Password
        {
            get { return (String)this["password"]; }
            set { this["password"] = value; }
        }
    }
}
