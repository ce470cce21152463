namespace EXGRIDLib {
    using System.Runtime.InteropServices;

    /// <summary>
    /// Called when the user right clicks on the control.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IGridEvents_RClickEventHandler();
}
