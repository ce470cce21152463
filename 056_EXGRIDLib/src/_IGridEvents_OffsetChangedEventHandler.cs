namespace EXGRIDLib {
    using System.Runtime.InteropServices;

    /// <summary>
    /// Fired when the offset changed.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IGridEvents_OffsetChangedEventHandler(bool Horizontal, int NewVal);
}
