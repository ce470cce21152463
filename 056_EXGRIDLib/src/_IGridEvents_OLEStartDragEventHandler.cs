namespace EXGRIDLib {
    using System.Runtime.InteropServices;

    /// <summary>
    /// Called when a drag-and-drop operation starts.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IGridEvents_OLEStartDragEventHandler([MarshalAs(UnmanagedType.Interface)] ExDataObject Data, ref int AllowedEffects);
}
