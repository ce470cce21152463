namespace EXGRIDLib {
    using System.Runtime.InteropServices;

    /// <summary>
    /// Fired when an item is removed.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IGridEvents_RemoveItemEventHandler([ComAliasName("EXGRIDLib.HITEM")] int Item);
}
