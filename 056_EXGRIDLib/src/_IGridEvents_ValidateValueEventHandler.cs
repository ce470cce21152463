namespace EXGRIDLib {
    using System.Runtime.InteropServices;

    /// <summary>
    /// Called when any object will modify the current value.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IGridEvents_ValidateValueEventHandler([ComAliasName("EXGRIDLib.HITEM")] int Item, int ColIndex, [MarshalAs(UnmanagedType.Struct)] object NewValue, ref bool Cancel);
}
