/*
 * Connection settings: the base address and timeout configure the HttpClient, and the user and
 * password feed the token request.
 */
using System;

namespace Galbemex.Calvivan;

public class CalvivanSetting
{
    public CalvivanSetting()
    {

    }

    public TimeSpan CalvivanRequestTimeout { get; set; }

    public string BaseAddress { get; set; }

    public string CalvivanUser { get; set; }

    public string CalvivanPassword { get; set; }
}
