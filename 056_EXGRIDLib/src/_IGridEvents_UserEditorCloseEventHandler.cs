namespace EXGRIDLib {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Called when any object will close any edit box.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IGridEvents_UserEditorCloseEventHandler([MarshalAs(UnmanagedType.IDispatch)] object Object, [ComAliasName("EXGRIDLib.HITEM")] int Item, int ColIndex);
}
