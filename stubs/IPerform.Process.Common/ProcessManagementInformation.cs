// Plain stand-in for the process manager's (IBC Service Provider) shared library: the startup
// context a managed process finds when the manager started it, with the manager's options.
using System.Collections.Generic;

namespace IPerform.Process.Common.Information
{
    public class ProcessStartupContext
    {
        public Dictionary<string, string> Options { get; set; } = new Dictionary<string, string>();
    }

    public static class ProcessManagementInformation
    {
        /// <summary>Set by the process manager before the process's entry point runs; null otherwise.</summary>
        public static ProcessStartupContext StartupContext;
    }
}
