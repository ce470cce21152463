/*
 * Describes application-wide settings: a client Guid plus email server, credentials, recipients,
 * domain and language. One call saves the email part from a GlobalSettings and another reloads the
 * values.
 */
using System;
using System.Globalization;

namespace Galbemex.Services.CalmeRo.Lib
{
    public interface IGlobalApplicationSettings
    {
        void SaveEmailSettings(GlobalSettings settings);

        void RefreshSettings();

        Guid ClientGuid { get; set; }
        string EmailServer { get; set; }
        string EmailAddresses { get; set; }
        string EmailDomain { get; set; }
        string EmailPassword { get; set; }
        string EmailUserName { get; set; }
        CultureInfo EmailLanguage { get; set; }
    }
}
