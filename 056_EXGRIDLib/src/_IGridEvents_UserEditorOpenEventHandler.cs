namespace EXGRIDLib {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Called when any object shows the editor.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IGridEvents_UserEditorOpenEventHandler([MarshalAs(UnmanagedType.IDispatch)] object Object, [ComAliasName("EXGRIDLib.HITEM")] int Item, int ColIndex);
}
