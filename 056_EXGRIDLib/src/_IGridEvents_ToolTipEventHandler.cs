namespace EXGRIDLib {
    using System.Runtime.InteropServices;

    /// <summary>
    /// Fires when a tool tip is about to be shown.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IGridEvents_ToolTipEventHandler([ComAliasName("EXGRIDLib.HITEM")] int Item, int ColIndex, ref bool Visible, ref int X, ref int Y, int CX, int CY);
}
