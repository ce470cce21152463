using System.Runtime.InteropServices;

namespace DraneTia.AVWin.Shared.ComInterop
{
    /// <summary>
    /// The error a failed call reports back to the COM client. ErrorNumber 0 means no error.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class ErrorData
    {
        /// <summary>Number given to a failure that no plug-in maps to a number of its own.</summary>
        public const int UnhandledError = 1;

        public int ErrorNumber { get; set; }

        public string Message { get; set; }

        public string Details { get; set; }
    }
}
