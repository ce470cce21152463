/*
 * Runs one validation and returns its result as a string.
 */
namespace Galbemex.Services.Installer.EmbeddedUI.Base
{
    public interface IValidationRule
    {
        string RunValidation();
    }
}
