namespace EXGRIDLib {
    using System.Runtime.InteropServices;

    /// <summary>
    /// Fires when a Column is removed.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IGridEvents_RemoveColumnEventHandler([MarshalAs(UnmanagedType.Interface)] Column Column);
}
