/*
 * Default settings with a fixed base address and a 30-second timeout; the credentials stay null.
 */
using System;

namespace Galbemex.Calvivan;

public static class CalvivanSettingProvider
{
    public static CalvivanSetting GetDefaultCalvivanSetting()
    {
        return new CalvivanSetting
        {
            BaseAddress = "https://scanapi.example/",
            CalvivanRequestTimeout = TimeSpan.FromSeconds(30)
        };
    }
}
