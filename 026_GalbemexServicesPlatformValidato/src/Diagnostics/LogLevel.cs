namespace Galbemex.Services.PlatformValidator.Core.Diagnostics
{
    /// <summary>
    /// The validator's log levels, lowest first; a logger's floor lets its own level and those above it through.
    /// </summary>
    public enum LogLevel
    {
        @new = 0,
        trace = 3,
        log,
        info,
        status,
        warn,
        error,
        fatal
    }
}
