/*
 * Supplies the default Velsavik settings to the shared settings builder and defines the error
 * codes that the Velsavik clients write into ErrorData.
 */
using DraneTia.AVWin.Shared.WebService;
using DraneTia.AVWin.Shared.WebService.Core;
using Galbemex.Velsavik.Exceptions;
using DraneTia.AVWin.Shared.ComInterop;

namespace Galbemex.Velsavik.AVWin
{
    public class VelsavikSettingsBuilder : SettingsBuilder
    {

        #region Overrides of SettingsBuilder

        public override object GetDefaultSettings()
        {
            return VelsavikSettingProvider.GetDefaultVelsavikSetting();   
        }

        #endregion

    }



    /// <summary>
    /// Explicit values keep the codes fixed whatever the member order.
    /// </summary>
    public enum VelsavikError
    {
        ValidationException = 257,
        NotFoundException = 258
    }
}
