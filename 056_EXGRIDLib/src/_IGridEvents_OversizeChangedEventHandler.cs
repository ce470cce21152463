namespace EXGRIDLib {
    using System.Runtime.InteropServices;

    /// <summary>
    /// Fired when the maximum value changed
    /// </summary>
    [ComVisible(false)]
    public delegate void _IGridEvents_OversizeChangedEventHandler(bool Horizontal, int NewVal);
}
