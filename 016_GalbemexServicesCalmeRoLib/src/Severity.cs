/*
 * Ranks message severity, from Hint at 0 up to Fatal at 3.
 */
namespace Galbemex.Services.CalmeRo.Lib
{
    public enum Severity
    {
        Hint,
        Warning,
        Error,
        Fatal
    }
}
