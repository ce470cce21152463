namespace EXGRIDLib {
    using System.Runtime.InteropServices;

    /// <summary>
    /// Fires when the selection has been changed.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IGridEvents_SelectionChangedEventHandler();
}
