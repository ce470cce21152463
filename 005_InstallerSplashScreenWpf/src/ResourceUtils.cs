/*
 * Looks up localized strings for the splash, chosen by the current keyboard input language. The
 * constructor points the shared globalization configuration at this assembly's resources and
 * prints the available languages to the console. GetString then queries the default resource
 * manager.
 */
using System;
using Galbemex.Core.Globalization;

namespace InstallerSplashScreenWpf
{
    class ResourceUtils
    {
        public ResourceUtils()
        {
            GlobalizationConfig config = GlobalizationConfig.GetInstance();
            config.ResourceType = ResourceStorageType.InstanceLoader;
            config.ResourceRootString = this.GetType().Assembly.GetName().Name;
            foreach(var v in ResourceManager.DefaultInstance.AvailableLanguages)
                Console.WriteLine(ResourceManager.GetDisplayNameForLanguage(v, ""));
        }
        public string GetString(string id)
        {
            string value;
            try
            {
                var currentLanguage = System.Windows.Input.InputLanguageManager.Current.CurrentInputLanguage;

                var cultureIsoLanguageString = currentLanguage.TwoLetterISOLanguageName;
                // The country comes from the culture name, e.g. "en-US" gives "en" and "US"; names
                // of four characters or fewer use a fixed fallback.
                var cultureCountryIsoString = currentLanguage.ToString().Length > 4 ? currentLanguage.ToString().Substring(3, 2) : "iv";
                value = ResourceManager.DefaultInstance.GetText(id.Replace(" ", string.Empty), cultureIsoLanguageString, cultureCountryIsoString);
            }
            catch
            {
                // Any lookup failure returns the id itself, so the label shows "Wait" instead.
                return id;
            }
            return value;
        }




    }
}
