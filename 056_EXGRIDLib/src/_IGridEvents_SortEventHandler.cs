/*
 * Declares a parameterless delegate, hidden from COM, for Sort event handlers.
 */
namespace EXGRIDLib {
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IGridEvents_SortEventHandler();
}
