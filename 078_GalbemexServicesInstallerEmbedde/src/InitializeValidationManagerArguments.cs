/*
 * Carries an issues path and a culture to a background worker, which applies that culture to its
 * thread before creating the validator manager.
 */
using System.Globalization;

namespace Galbemex.Services.Installer.EmbeddedUI.StandardPages
{
    internal class InitializeValidationManagerArguments
    {
        public InitializeValidationManagerArguments(string path, CultureInfo currentCulture)
        {
            Path = path;
            CurrentCulture = currentCulture;
        }

        public CultureInfo CurrentCulture { get; private set; }

        public string Path { get; private set; }
    }
}
