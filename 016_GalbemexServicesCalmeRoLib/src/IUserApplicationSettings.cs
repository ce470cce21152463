/*
 * Holds a per-user language choice as a CultureInfo.
 */
using System.Globalization;

namespace Galbemex.Services.CalmeRo.Lib
{
    public interface IUserApplicationSettings
    {
        CultureInfo LanguageSetting { get; set; }
    }
}
