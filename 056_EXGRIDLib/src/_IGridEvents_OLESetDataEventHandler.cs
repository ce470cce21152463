namespace EXGRIDLib {
    using System.Runtime.InteropServices;

    /// <summary>
    /// Called when a data provider object need to supply data for one clipboard format.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IGridEvents_OLESetDataEventHandler([MarshalAs(UnmanagedType.Interface)] ExDataObject Data, short Format);
}
