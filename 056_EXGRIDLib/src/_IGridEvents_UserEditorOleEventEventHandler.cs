/*
 * Handlers get the editor object, an OleEvent, item handle and column index, and may set
 * CloseEditor by reference.
 */
namespace EXGRIDLib {
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _IGridEvents_UserEditorOleEventEventHandler([MarshalAs(UnmanagedType.IDispatch)] object Object, [MarshalAs(UnmanagedType.Interface)] OleEvent Ev, ref bool CloseEditor, [ComAliasName("EXGRIDLib.HITEM")] int Item, int ColIndex);
}
