/*
 * Declares the managed signature of a COM dual interface whose members work with items and cells.
 * Items are passed as int values aliased HITEM, cells as int values aliased HCELL, and most cell
 * members take an Item and ColIndex pair as VARIANTs. Every member is marked InternalCall with a
 * Runtime code type, so it has no managed body and each call goes through the runtime-created
 * wrapper to the COM object. C# cannot declare parameterised properties, so COM properties appear
 * as get_, set_ and let_ methods that share one DispId. The interface also extends IEnumerable so
 * foreach can walk the object.
 */
namespace EXGRIDLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport makes the runtime treat this as an existing COM interface, identified only by the
    /// Guid. TypeLibType 4160 is 0x1040, which combines the dual (0x40) and dispatchable (0x1000)
    /// type flags. There is no InterfaceType attribute, so the interface is treated as dual.
    /// Early-bound calls then use vtable slots that follow the declaration order below, after the
    /// IDispatch slots. Moving, inserting or deleting a member shifts every later slot and sends
    /// calls to the wrong native method, even if the DispIds stay correct.
    /// </summary>
    [ComImport()]
    [Guid("1CCC7C1E-81D7-447E-A517-6EB62A3A4C17")]
    [TypeLibType(4160)]
    public interface IItems : System.Collections.IEnumerable
    {
        /// <summary>
        /// Value is an optional VARIANT. When a C# caller leaves it out, Type.Missing is passed,
        /// which marshals as VT_ERROR with DISP_E_PARAMNOTFOUND, the usual COM sign of an absent
        /// argument. The HITEM alias on the return value is type-library metadata only: the CLR
        /// sees a plain 32-bit int, so the compiler cannot stop an HCELL or any other int from
        /// being passed where a handle is expected.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x1)]
        [return: ComAliasName("EXGRIDLib.HITEM")]
        int AddItem([In, Optional, MarshalAs(UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// Parent is an int with DefaultParameterValue 0, so leaving it out passes 0 rather than
        /// Type.Missing. UserData and Value are VARIANTs that become Type.Missing when left out.
        /// Value comes last here, unlike AddItem where it is the only argument, so positional calls
        /// must keep this order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x2)]
        [return: ComAliasName("EXGRIDLib.HITEM")]
        int InsertItem([In, Optional, DefaultParameterValue(((int)(0)))] [ComAliasName("EXGRIDLib.HITEM")] int Parent, [In, Optional, MarshalAs(UnmanagedType.Struct)] object UserData, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// The handle is passed by value and marked In, so nothing is copied back to the caller.
        /// The declaration does not say what the COM object does with a handle it no longer knows.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x3)]
        void RemoveItem([In, ComAliasName("EXGRIDLib.HITEM")] int Item);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x4)]
        void RemoveAllItems();
        
        /// <summary>
        /// Like RemoveItem, this takes a single HITEM by value. An int that did not come from this
        /// object still marshals without complaint, because the alias is not checked.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x5)]
        void EnsureVisibleItem([In, ComAliasName("EXGRIDLib.HITEM")] int Item);
        
        /// <summary>
        /// ColIndex is a VARIANT, so any boxed value marshals; for example an int becomes VT_I4 and
        /// a string becomes VT_BSTR. How the COM object reads it is not declared here. Ascending is
        /// a C# bool, which COM interface calls marshal as VARIANT_BOOL by default: true is -1 and
        /// false is 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6)]
        void SortChildren([In, ComAliasName("EXGRIDLib.HITEM")] int Item, [In, MarshalAs(UnmanagedType.Struct)] object ColIndex, [In] bool Ascending);
        
        /// <summary>
        /// Both arguments are HITEM ints. get_AcceptSetParent further down takes the same Item and
        /// NewParent pair, so the two can be called with identical arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x7)]
        void SetParent([In, ComAliasName("EXGRIDLib.HITEM")] int Item, [In, ComAliasName("EXGRIDLib.HITEM")] int NewParent);
        
        /// <summary>
        /// Unlike InsertItem, Parent has no default here and must always be given. ControlID is
        /// marshaled as a BSTR, and License is an optional VARIANT that becomes Type.Missing when
        /// omitted. get_ItemControlID returns a BSTR for an item handle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x9)]
        [return: ComAliasName("EXGRIDLib.HITEM")]
        int InsertControlItem([In, ComAliasName("EXGRIDLib.HITEM")] int Parent, [In, MarshalAs(UnmanagedType.BStr)] string ControlID, [In, Optional, MarshalAs(UnmanagedType.Struct)] object License);
        
        /// <summary>
        /// Item and ColIndex are both optional VARIANTs. Leaving one out passes Type.Missing, which
        /// is different from passing 0 or null: null marshals as VT_EMPTY. The same optional pair
        /// is used by most cell members below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xa)]
        void ClearCellBackColor([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xb)]
        void ClearCellForeColor([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex);
        
        /// <summary>
        /// Item is an optional int with no DefaultParameterValue. A C# caller that leaves it out
        /// therefore passes default(int), which is 0, not Type.Missing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xc)]
        void ClearItemBackColor([In, Optional, ComAliasName("EXGRIDLib.HITEM")] int Item);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xd)]
        void ClearItemForeColor([In, Optional, ComAliasName("EXGRIDLib.HITEM")] int Item);
        
        /// <summary>
        /// get_ExpandItem and set_ExpandItem share DispId 0x6e, making them the get and put halves
        /// of one indexed property. The setter's value is always the last parameter, named pVal.
        /// The same pairing pattern repeats for every get_/set_ couple below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6e)]
        bool get_ExpandItem([ComAliasName("EXGRIDLib.HITEM")] int Item);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6e)]
        void set_ExpandItem([ComAliasName("EXGRIDLib.HITEM")] int Item, [In] bool pVal);
        
        /// <summary>
        /// OLE_COLOR is carried as a uint. For a plain RGB colour the layout is 0x00BBGGRR, so pure
        /// red is 0x000000FF and pure blue is 0x00FF0000. A value with the high bit set, such as
        /// 0x8000000F, refers to a system colour index instead.
        /// System.Drawing.ColorTranslator.ToOle produces this layout as an int, which needs a cast
        /// to uint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6f)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint get_ItemBackColor([ComAliasName("EXGRIDLib.HITEM")] int Item);
        
        /// <summary>
        /// The colour is passed in the same OLE_COLOR layout that get_ItemBackColor returns, so a
        /// value read from the getter can be written back unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6f)]
        void set_ItemBackColor([ComAliasName("EXGRIDLib.HITEM")] int Item, [In, ComAliasName("stdole.OLE_COLOR")] uint pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x70)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint get_ItemForeColor([ComAliasName("EXGRIDLib.HITEM")] int Item);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x70)]
        void set_ItemForeColor([ComAliasName("EXGRIDLib.HITEM")] int Item, [In, ComAliasName("stdole.OLE_COLOR")] uint pVal);
        
        /// <summary>
        /// Each bool in this block of font-style accessors marshals as VARIANT_BOOL. Reading
        /// returns true for any non-zero VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x71)]
        bool get_ItemBold([ComAliasName("EXGRIDLib.HITEM")] int Item);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x71)]
        void set_ItemBold([ComAliasName("EXGRIDLib.HITEM")] int Item, [In] bool pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x72)]
        bool get_ItemItalic([ComAliasName("EXGRIDLib.HITEM")] int Item);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x72)]
        void set_ItemItalic([ComAliasName("EXGRIDLib.HITEM")] int Item, [In] bool pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x73)]
        bool get_ItemUnderline([ComAliasName("EXGRIDLib.HITEM")] int Item);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x73)]
        void set_ItemUnderline([ComAliasName("EXGRIDLib.HITEM")] int Item, [In] bool pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x74)]
        bool get_ItemStrikeOut([ComAliasName("EXGRIDLib.HITEM")] int Item);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x74)]
        void set_ItemStrikeOut([ComAliasName("EXGRIDLib.HITEM")] int Item, [In] bool pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x75)]
        bool get_EnableItem([ComAliasName("EXGRIDLib.HITEM")] int Item);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x75)]
        void set_EnableItem([ComAliasName("EXGRIDLib.HITEM")] int Item, [In] bool pVal);
        
        /// <summary>
        /// The height is a plain int. Its unit and valid range belong to the COM object and are not
        /// declared here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x76)]
        int get_ItemHeight([ComAliasName("EXGRIDLib.HITEM")] int Item);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x76)]
        void set_ItemHeight([ComAliasName("EXGRIDLib.HITEM")] int Item, [In] int pVal);
        
        /// <summary>
        /// Position defaults to 0 through DefaultParameterValue. Because it is a plain int and not
        /// a VARIANT, leaving it out cannot be told apart from passing 0 explicitly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x78)]
        [return: ComAliasName("EXGRIDLib.HITEM")]
        int get_RootItem([Optional, DefaultParameterValue(((int)(0)))] int Position);
        
        /// <summary>
        /// This member and the navigation getters after it each take one HITEM and return one
        /// HITEM, so walks over the item tree are built by feeding each result back in. For
        /// example, get_ItemChild followed by repeated get_NextSiblingItem calls. The value that
        /// ends such a chain is set by the COM object and is not declared here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x79)]
        [return: ComAliasName("EXGRIDLib.HITEM")]
        int get_ItemChild([ComAliasName("EXGRIDLib.HITEM")] int Item);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x7a)]
        [return: ComAliasName("EXGRIDLib.HITEM")]
        int get_ItemParent([ComAliasName("EXGRIDLib.HITEM")] int Item);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x7b)]
        [return: ComAliasName("EXGRIDLib.HITEM")]
        int get_NextSiblingItem([ComAliasName("EXGRIDLib.HITEM")] int Item);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x7c)]
        [return: ComAliasName("EXGRIDLib.HITEM")]
        int get_PrevSiblingItem([ComAliasName("EXGRIDLib.HITEM")] int Item);
        
        /// <summary>
        /// Returns a count as an int, not a handle, even though it takes the same HITEM argument as
        /// the navigation getters around it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x7d)]
        int get_ChildCount([ComAliasName("EXGRIDLib.HITEM")] int Item);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x7f)]
        [return: ComAliasName("EXGRIDLib.HITEM")]
        int get_NextVisibleItem([ComAliasName("EXGRIDLib.HITEM")] int Item);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x80)]
        [return: ComAliasName("EXGRIDLib.HITEM")]
        int get_PrevVisibleItem([ComAliasName("EXGRIDLib.HITEM")] int Item);
        
        /// <summary>
        /// Partially is an optional VARIANT with no In flag. By-value parameters are in-only
        /// anyway, so leaving it out simply passes Type.Missing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x81)]
        bool get_IsItemVisible([ComAliasName("EXGRIDLib.HITEM")] int Item, [Optional, MarshalAs(UnmanagedType.Struct)] object Partially);
        
        /// <summary>
        /// Turns an item handle and a column VARIANT into an int aliased HCELL. get_CellItem takes
        /// such an HCELL and returns an HITEM, so a cell handle can be mapped back to its item.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x83)]
        [return: ComAliasName("EXGRIDLib.HCELL")]
        int get_ItemCell([ComAliasName("EXGRIDLib.HITEM")] int Item, [MarshalAs(UnmanagedType.Struct)] object ColIndex);
        
        /// <summary>
        /// The VARIANT result is converted to a managed object. VT_BSTR becomes string, VT_I4
        /// becomes int, VT_EMPTY becomes null and VT_NULL becomes DBNull.Value. Callers must check
        /// the runtime type before casting. Because Item is a VARIANT, an HITEM must be boxed:
        /// passing (object)h with h an int sends VT_I4.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x84)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_CellValue([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex);
        
        /// <summary>
        /// pVal is required even though Item and ColIndex are optional. A C# null becomes VT_EMPTY,
        /// DBNull.Value becomes VT_NULL, and any boxed primitive becomes the matching VARIANT type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x84)]
        void set_CellValue([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex, [In, MarshalAs(UnmanagedType.Struct)] object pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x85)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint get_CellBackColor([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x85)]
        void set_CellBackColor([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex, [In, ComAliasName("stdole.OLE_COLOR")] uint pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x86)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint get_CellForeColor([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x86)]
        void set_CellForeColor([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex, [In, ComAliasName("stdole.OLE_COLOR")] uint pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x87)]
        bool get_CellBold([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x87)]
        void set_CellBold([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex, [In] bool pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x88)]
        bool get_CellItalic([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x88)]
        void set_CellItalic([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex, [In] bool pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x89)]
        bool get_CellUnderline([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x89)]
        void set_CellUnderline([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex, [In] bool pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x8a)]
        bool get_CellStrikeOut([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x8a)]
        void set_CellStrikeOut([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex, [In] bool pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x8b)]
        bool get_CellEnabled([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x8b)]
        void set_CellEnabled([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex, [In] bool pVal);
        
        /// <summary>
        /// Same VARIANT shape as CellValue under a separate DispId, so a value stored through
        /// set_CellData is read back through this getter, not through get_CellValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x8c)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_CellData([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x8c)]
        void set_CellData([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex, [In, MarshalAs(UnmanagedType.Struct)] object pVal);
        
        /// <summary>
        /// The string result is unmarshaled from a BSTR, and a null BSTR arrives as a null string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x8d)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_CellToolTip([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex);
        
        /// <summary>
        /// pVal is marshaled as a BSTR. A null string passes a null BSTR pointer, which is not the
        /// same as an empty string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x8d)]
        void set_CellToolTip([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex, [In, MarshalAs(UnmanagedType.BStr)] string pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x8e)]
        bool get_CellSingleLine([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x8e)]
        void set_CellSingleLine([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex, [In] bool pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x8f)]
        bool get_CellHasCheckBox([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x8f)]
        void set_CellHasCheckBox([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex, [In] bool pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x90)]
        bool get_CellHasRadioButton([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x90)]
        void set_CellHasRadioButton([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex, [In] bool pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x91)]
        bool get_CellHasButton([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x91)]
        void set_CellHasButton([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex, [In] bool pVal);
        
        /// <summary>
        /// The group is a plain int. get_CellChecked takes an int of the same kind named RadioGroup
        /// and returns an HCELL, so a group number set here is the key that getter uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x92)]
        int get_CellRadioGroup([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x92)]
        void set_CellRadioGroup([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex, [In] int pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x93)]
        int get_CellState([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x93)]
        void set_CellState([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex, [In] int pVal);
        
        /// <summary>
        /// This is the reverse shape of get_ItemCell: an HCELL goes in and an HITEM comes out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x94)]
        [return: ComAliasName("EXGRIDLib.HITEM")]
        int get_CellItem([ComAliasName("EXGRIDLib.HCELL")] int Cell);
        
        /// <summary>
        /// Here the setter is declared before its getter, the opposite of most pairs. Because
        /// vtable slots follow declaration order, this order must be kept even though both members
        /// share DispId 0x95.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x95)]
        void set_CellImage([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex, [In] int pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x95)]
        int get_CellImage([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x96)]
        bool get_SelectItem([ComAliasName("EXGRIDLib.HITEM")] int Item);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x96)]
        void set_SelectItem([ComAliasName("EXGRIDLib.HITEM")] int Item, [In] bool pVal);
        
        /// <summary>
        /// Index defaults to 0 through DefaultParameterValue, so get_SelectedItem() and
        /// get_SelectedItem(0) send the same call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x98)]
        [return: ComAliasName("EXGRIDLib.HITEM")]
        int get_SelectedItem([In, Optional, DefaultParameterValue(((int)(0)))] int Index);
        
        /// <summary>
        /// Like CellImage, this pair lists the setter first, and the order is part of the vtable
        /// layout.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x99)]
        void set_ItemHasChildren([ComAliasName("EXGRIDLib.HITEM")] int Item, [In] bool pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x99)]
        bool get_ItemHasChildren([ComAliasName("EXGRIDLib.HITEM")] int Item);
        
        /// <summary>
        /// The only argument is a plain int, not a VARIANT, so a radio group number must be given
        /// as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x9b)]
        [return: ComAliasName("EXGRIDLib.HCELL")]
        int get_CellChecked(int RadioGroup);
        
        /// <summary>
        /// TypeLibFunc 65 is 0x41, the restricted (0x1) and hidden (0x40) function flags, which
        /// hide this member from type-library browsers. The result is a raw IUnknown returned as
        /// object. Using it requires casting to an interface the COM object implements, and that
        /// cast performs a QueryInterface that can throw InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x9c)]
        [TypeLibFunc(((short)(65)))]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object get_Cells([MarshalAs(UnmanagedType.Struct)] object ColIndex);
        
        /// <summary>
        /// Unlike the other visibility getter, this takes no item handle, only the optional
        /// Partially VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x9d)]
        [return: ComAliasName("EXGRIDLib.HITEM")]
        int get_LastVisibleItem([In, Optional, MarshalAs(UnmanagedType.Struct)] object Partially);
        
        /// <summary>
        /// Returns a VARIANT_BOOL for the same Item and NewParent pair that SetParent accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x9f)]
        bool get_AcceptSetParent([ComAliasName("EXGRIDLib.HITEM")] int Item, [ComAliasName("EXGRIDLib.HITEM")] int NewParent);
        
        /// <summary>
        /// Value is required, while ColIndex and StartIndex are optional VARIANTs that become
        /// Type.Missing when left out. The result is an HITEM int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xa0)]
        [return: ComAliasName("EXGRIDLib.HITEM")]
        int get_FindItem([MarshalAs(UnmanagedType.Struct)] object Value, [Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex, [Optional, MarshalAs(UnmanagedType.Struct)] object StartIndex);
        
        /// <summary>
        /// The result is an IDispatch pointer wrapped as object. It carries no static interface
        /// type, so members can only be reached late-bound, for example through dynamic or
        /// reflection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xa1)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get_ItemObject([In, ComAliasName("EXGRIDLib.HITEM")] int Item);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xa3)]
        int get_ItemWindowHost([In, ComAliasName("EXGRIDLib.HITEM")] int Item);
        
        /// <summary>
        /// AppearanceEnum crosses the boundary as its underlying integer, so a numeric value
        /// outside the declared enum members still marshals without error. The other enum-typed
        /// accessors below behave the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xa2)]
        AppearanceEnum get_ItemAppearance([In, ComAliasName("EXGRIDLib.HITEM")] int Item);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xa2)]
        void set_ItemAppearance([In, ComAliasName("EXGRIDLib.HITEM")] int Item, [In] AppearanceEnum pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xa4)]
        int get_ItemWindowHostCreateStyle([In, ComAliasName("EXGRIDLib.HITEM")] int Item);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xa4)]
        void set_ItemWindowHostCreateStyle([In, ComAliasName("EXGRIDLib.HITEM")] int Item, [In] int pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xa5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ItemControlID([In, ComAliasName("EXGRIDLib.HITEM")] int Item);
        
        /// <summary>
        /// DispId 0 is DISPID_VALUE, the default member. A late-bound client that calls the object
        /// with an index argument reaches this getter without naming it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0)]
        [return: ComAliasName("EXGRIDLib.HITEM")]
        int get_ItemByIndex(int Index);
        
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM, and TypeLibFunc 65 hides and restricts the member. The
        /// custom marshaler wraps the IEnumVARIANT returned by COM as an IEnumerator, and this
        /// declaration satisfies IEnumerable.GetEnumerator, which is what foreach calls. Each
        /// element arrives as a VARIANT converted to object. The marshaler is looked up by the
        /// assembly-qualified name in the string, so that assembly must be resolvable at run time
        /// or the call fails.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(((short)(65)))]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Returns a BSTR for an item handle, and get_FindPath takes a BSTR and returns an HITEM,
        /// so the two have round-trip shapes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xa6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_FullPath([ComAliasName("EXGRIDLib.HITEM")] int Item);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xa8)]
        [return: ComAliasName("EXGRIDLib.HITEM")]
        int get_FindPath([MarshalAs(UnmanagedType.BStr)] string Path);
        
        /// <summary>
        /// Maps an HITEM to an int index, the reverse shape of get_ItemByIndex. get_ItemToVirtual
        /// and get_VirtualToItem further down form a second pair of the same kind.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xa9)]
        int get_ItemToIndex([ComAliasName("EXGRIDLib.HITEM")] int Item);
        
        /// <summary>
        /// DispId 170 is written in decimal. It equals 0xAA, so it sits in the same numbering as
        /// the hexadecimal ids around it. pVal is an arbitrary VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(170)]
        void set_CellPicture([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex, [In, MarshalAs(UnmanagedType.Struct)] object pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(170)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_CellPicture([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex);
        
        /// <summary>
        /// DispId 172 is 0xAC. The setter comes before the getter, and that order is part of the
        /// vtable layout.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(172)]
        void set_CellHyperLink([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex, [In] bool pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(172)]
        bool get_CellHyperLink([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xad)]
        bool get_CellButtonAutoWidth([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xad)]
        void set_CellButtonAutoWidth([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex, [In] bool pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xae)]
        int get_ItemWidth([ComAliasName("EXGRIDLib.HITEM")] int Item);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xae)]
        void set_ItemWidth([ComAliasName("EXGRIDLib.HITEM")] int Item, [In] int pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xaf)]
        bool get_CellEditorVisible([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xaf)]
        void set_CellEditorVisible([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex, [In] bool pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xb0)]
        int get_ItemPosition([ComAliasName("EXGRIDLib.HITEM")] int Item);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xb0)]
        void set_ItemPosition([ComAliasName("EXGRIDLib.HITEM")] int Item, [In] int pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xb1)]
        int get_ItemDivider([ComAliasName("EXGRIDLib.HITEM")] int Item);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xb1)]
        void set_ItemDivider([ComAliasName("EXGRIDLib.HITEM")] int Item, [In] int pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xb2)]
        DividerLineEnum get_ItemDividerLine([ComAliasName("EXGRIDLib.HITEM")] int Item);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xb2)]
        void set_ItemDividerLine([ComAliasName("EXGRIDLib.HITEM")] int Item, [In] DividerLineEnum pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xb3)]
        DividerAlignmentEnum get_ItemDividerLineAlignment([ComAliasName("EXGRIDLib.HITEM")] int Item);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xb3)]
        void set_ItemDividerLineAlignment([ComAliasName("EXGRIDLib.HITEM")] int Item, [In] DividerAlignmentEnum pVal);
        
        /// <summary>
        /// DispId 180 is 0xB4. The result is marshaled as an interface pointer and wrapped as the
        /// Editor type. There is no setter; DeleteCellEditor and get_HasCellEditor take the same
        /// optional Item and ColIndex pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(180)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Editor get_CellEditor([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xb5)]
        void DeleteCellEditor([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex);
        
        /// <summary>
        /// UserData is a required VARIANT, matching the UserData argument of InsertItem in type.
        /// StartIndex is optional and becomes Type.Missing when left out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xb6)]
        [return: ComAliasName("EXGRIDLib.HITEM")]
        int get_FindItemData([MarshalAs(UnmanagedType.Struct)] object UserData, [Optional, MarshalAs(UnmanagedType.Struct)] object StartIndex);
        
        /// <summary>
        /// Three accessors share DispId 0xb7. let_ is the by-value property put, set_ is the
        /// by-reference property put, and get_ reads the value. A managed object that implements
        /// IOwnerDrawHandler is passed to COM through a COM-callable wrapper. Reordering these
        /// three changes their vtable slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xb7)]
        void let_CellOwnerDraw([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex, [In, MarshalAs(UnmanagedType.Interface)] IOwnerDrawHandler ppHandler);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xb7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IOwnerDrawHandler get_CellOwnerDraw([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xb7)]
        void set_CellOwnerDraw([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex, [In, MarshalAs(UnmanagedType.Interface)] IOwnerDrawHandler ppHandler);
        
        /// <summary>
        /// ItemFont follows the same let/get/set triple as CellOwnerDraw, carrying a
        /// stdole.IFontDisp interface pointer. A System.Drawing.Font cannot be passed directly; it
        /// must first be converted to an IFontDisp, for example with the AxHost helper in Windows
        /// Forms.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xb8)]
        void let_ItemFont([In, ComAliasName("EXGRIDLib.HITEM")] int Item, [In, MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xb8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IFontDisp")]
        stdole.IFontDisp get_ItemFont([In, ComAliasName("EXGRIDLib.HITEM")] int Item);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xb8)]
        void set_ItemFont([In, ComAliasName("EXGRIDLib.HITEM")] int Item, [In, MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);
        
        /// <summary>
        /// Same let/get/set font triple as ItemFont under DispId 0xb9, but addressed by the
        /// optional Item and ColIndex VARIANT pair instead of an HITEM.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xb9)]
        void let_CellFont([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex, [In, MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xb9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IFontDisp")]
        stdole.IFontDisp get_CellFont([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xb9)]
        void set_CellFont([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex, [In, MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xba)]
        ValueFormatEnum get_CellValueFormat([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xba)]
        void set_CellValueFormat([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex, [In] ValueFormatEnum pVal);
        
        /// <summary>
        /// Only a getter exists here. The result is a BSTR, whereas CellValue returns a VARIANT of
        /// any type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xbb)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_CellCaption([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex);
        
        /// <summary>
        /// pVal is a VARIANT, so the images can be passed as any marshalable value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xbc)]
        void set_CellImages([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex, [In, MarshalAs(UnmanagedType.Struct)] object pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xbc)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_CellImages([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex);
        
        /// <summary>
        /// VAlignmentEnum is also the key type of get_LockedItemCount and get_LockedItem, so the
        /// same enum values reach both groups of members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xbd)]
        void set_CellVAlignment([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex, [In] VAlignmentEnum pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xbd)]
        VAlignmentEnum get_CellVAlignment([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex);
        
        /// <summary>
        /// DispId 190 is 0xBE. This is a separate VARIANT slot from CellValue and CellData.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(190)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_CellSortData([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(190)]
        void set_CellSortData([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex, [In, MarshalAs(UnmanagedType.Struct)] object pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xbf)]
        int get_ItemToVirtual([In, ComAliasName("EXGRIDLib.HITEM")] int Item);
        
        /// <summary>
        /// Index is a plain int marked In, and the result is an HITEM. This is the reverse shape of
        /// get_ItemToVirtual.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xc0)]
        [return: ComAliasName("EXGRIDLib.HITEM")]
        int get_VirtualToItem([In] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xc1)]
        void set_CellHAlignment([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex, [In] AlignmentEnum pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xc1)]
        AlignmentEnum get_CellHAlignment([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex);
        
        /// <summary>
        /// This takes the same optional pair as the CellHAlignment accessors above. Leaving both
        /// out passes two Type.Missing VARIANTs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xc2)]
        void ClearCellHAlignment([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xc3)]
        bool get_HasCellEditor([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xc4)]
        int get_ItemMaxHeight([ComAliasName("EXGRIDLib.HITEM")] int Item);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xc4)]
        void set_ItemMaxHeight([ComAliasName("EXGRIDLib.HITEM")] int Item, [In] int pVal);
        
        /// <summary>
        /// Getter only: the declaration offers no way to write this flag through this interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xc5)]
        bool get_ItemFiltered([ComAliasName("EXGRIDLib.HITEM")] int Item);
        
        /// <summary>
        /// This count is indexed by a VAlignmentEnum rather than by an item. get_LockedItem then
        /// takes that enum plus an int Index, so a caller can read the count first and then request
        /// indexes with the same alignment value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xc6)]
        int get_LockedItemCount(VAlignmentEnum Alignment);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xc6)]
        void set_LockedItemCount(VAlignmentEnum Alignment, [In] int pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xc7)]
        [return: ComAliasName("EXGRIDLib.HITEM")]
        int get_LockedItem(VAlignmentEnum Alignment, int Index);
        
        /// <summary>
        /// DispId 210 is 0xD2, following get_LockedItem at 0xc7 in the same numbering.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(210)]
        bool get_IsItemLocked([ComAliasName("EXGRIDLib.HITEM")] int Item);
        
        /// <summary>
        /// Cell1, Cell2 and Options are all optional VARIANTs, so a call can send any mix of values
        /// and Type.Missing. UnmergeCells takes a single Cell VARIANT, and the CellMerge accessors
        /// use the usual Item and ColIndex pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xd3)]
        void MergeCells([In, Optional, MarshalAs(UnmanagedType.Struct)] object Cell1, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Cell2, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Options);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xd4)]
        void UnmergeCells([In, Optional, MarshalAs(UnmanagedType.Struct)] object Cell);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xd5)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_CellMerge([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xd5)]
        void set_CellMerge([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex, [In, MarshalAs(UnmanagedType.Struct)] object pVal);
        
        /// <summary>
        /// Getter only, returning a VARIANT; UnsplitCell below takes the same argument pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xd6)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_SplitCell([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xd7)]
        void UnsplitCell([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xd8)]
        int get_CellWidth([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xd8)]
        void set_CellWidth([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex, [In] int pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xd9)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_CellParent([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex);
        
        /// <summary>
        /// Like the other cell members this takes an optional Item and ColIndex pair, plus a third
        /// optional VARIANT named Index. The result is an untyped VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xda)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_InnerCell([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Index);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xdb)]
        bool get_SelectableItem([ComAliasName("EXGRIDLib.HITEM")] int Item);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xdb)]
        void set_SelectableItem([ComAliasName("EXGRIDLib.HITEM")] int Item, [In] bool pVal);
        
        /// <summary>
        /// DispId 220 is 0xDC.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(220)]
        bool get_ItemAllowSizing([ComAliasName("EXGRIDLib.HITEM")] int Item);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(220)]
        void set_ItemAllowSizing([ComAliasName("EXGRIDLib.HITEM")] int Item, [In] bool pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xde)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_CellFormatLevel([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xde)]
        void set_CellFormatLevel([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex, [In, MarshalAs(UnmanagedType.BStr)] string pVal);
        
        /// <summary>
        /// TypeLibFunc 64 is the hidden flag alone, so this member is not restricted but is kept
        /// out of browsers. The name has a double underscore because it prefixes get_ to a property
        /// named _ToTemplate. Object is marshaled as an IDispatch pointer, and the other strings as
        /// BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xdf)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [TypeLibFunc(((short)(64)))]
        string get__ToTemplate([In] int ID, [In, MarshalAs(UnmanagedType.BStr)] string DefaultTemplate, [In, MarshalAs(UnmanagedType.IDispatch)] object Object, [In, MarshalAs(UnmanagedType.BStr)] string CycleTemplate);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xe0)]
        void SelectAll();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xe1)]
        void UnselectAll();
        
        /// <summary>
        /// Width and height of the cell picture are separate int properties, each declared
        /// setter-first, and that order must be kept for the vtable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xe2)]
        void set_CellPictureWidth([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex, [In] int pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xe2)]
        int get_CellPictureWidth([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xe3)]
        void set_CellPictureHeight([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex, [In] int pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xe3)]
        int get_CellPictureHeight([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex);
        
        /// <summary>
        /// Unlike the cell members, this indexed bool is keyed by an HITEM alone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xe4)]
        bool get_ExpandCard([ComAliasName("EXGRIDLib.HITEM")] int Item);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xe4)]
        void set_ExpandCard([ComAliasName("EXGRIDLib.HITEM")] int Item, [In] bool pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0xe5)]
        void ExpandAllCards();
        
        /// <summary>
        /// DispId 230 is 0xE6, continuing from ExpandAllCards at 0xe5. This is the last slot in the
        /// vtable, so new members can only be appended after it without shifting existing slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(230)]
        void CollapseAllCards();
    }
}
