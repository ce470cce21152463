/*
 * Exposes a settable language tag for the error page's message text.
 */
namespace Galbemex.Services.Installer.EmbeddedUI.Base
{
    public interface IErrorPage
    {
        string ErrorMessageLanguageTag { get; set; }
    }
}
