using System;
using System.Configuration;
using System.IO;
using System.Security.Cryptography.X509Certificates;

namespace Galbemex.Services.CalmeRo.ClientLibrary.Security
{
    /// <summary>
    /// The certificate whose key signs the CalmeRo packages: the file named by the appSettings key
    /// "CalmeRoSigningCertificate", relative to the application folder (default CalmeRoSigning.cer).
    /// </summary>
    public static class SigningCertificate
    {
        public const string SettingKey = "CalmeRoSigningCertificate";
        public const string DefaultFileName = "CalmeRoSigning.cer";

        public static X509Certificate2 Load()
        {
            string file = ConfigurationManager.AppSettings[SettingKey];
            if (string.IsNullOrEmpty(file))
            {
                file = DefaultFileName;
            }
            return new X509Certificate2(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file));
        }
    }
}
