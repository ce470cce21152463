/*
 * Exposes a COM object's collection of items and their cells to managed code; every member is an
 * extern call that the runtime forwards to the unmanaged object, so no logic runs here. Items are
 * identified by int handles tagged HITEM and cells by int handles tagged HCELL. These come out of
 * calls such as AddItem, InsertItem, get_ItemCell and the navigation getters, and go back into the
 * per-item and per-cell accessors. Cell members address their target through two VARIANT
 * arguments, Item and ColIndex, so the boxed .NET type the caller passes decides what the COM
 * object receives. Each get_/set_ pair sharing a DispId is one COM property, and GetEnumerator
 * lets foreach walk the collection.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;

namespace EXGRIDLib
{
	/// <summary>
	/// With ComImport, this Guid acts as the CLSID, so new ItemsClass() creates the object through
	/// COM activation rather than managed construction. ClassInterfaceType.None generates no class
	/// interface, so late-bound clients reach these members only through IItems and Items. A
	/// failing HRESULT from any member comes back as a managed exception, usually COMException, and
	/// is not a return code.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("D9912AA9-65CF-44F1-B154-479CB002F3F6")]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	public class ItemsClass : IItems, Items, IEnumerable
	{
		/// <summary>
		/// Returns the HITEM handle that the per-item members below expect. If Value is omitted, C#
		/// passes Type.Missing, which is marshalled as a VT_ERROR VARIANT carrying
		/// DISP_E_PARAMNOTFOUND, so the object can tell the argument was omitted and not given as
		/// null.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("EXGRIDLib.HITEM")]
		[DispId(1)]
		public virtual extern int AddItem([MarshalAs(UnmanagedType.Struct), Optional] object Value);
		/// <summary>
		/// Parent carries DefaultParameterValue(0), so a C# call that omits it passes 0. UserData
		/// and Value have no default and arrive as Type.Missing when omitted. UserData is the same
		/// kind of VARIANT that get_FindItemData searches on.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("EXGRIDLib.HITEM")]
		[DispId(2)]
		public virtual extern int InsertItem([ComAliasName("EXGRIDLib.HITEM"), DefaultParameterValue(0), In, Optional] int Parent, [MarshalAs(UnmanagedType.Struct), Optional] object UserData, [MarshalAs(UnmanagedType.Struct), Optional] object Value);
		/// <summary>
		/// Takes a handle produced by AddItem, InsertItem or one of the navigation getters; the
		/// call returns nothing, so any failure surfaces only as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern void RemoveItem([ComAliasName("EXGRIDLib.HITEM")] int Item);
		/// <summary>
		/// Takes no arguments and clears the whole collection in one COM call rather than one
		/// RemoveItem per handle.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern void RemoveAllItems();
		/// <summary>
		/// Takes an item handle; like RemoveItem it returns nothing and reports failure only by
		/// exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		public virtual extern void EnsureVisibleItem([ComAliasName("EXGRIDLib.HITEM")] int Item);
		/// <summary>
		/// ColIndex has no Optional attribute, so C# callers must supply it. Ascending is a bool,
		/// which COM interop marshals by default as VARIANT_BOOL, that is -1 for true and 0 for
		/// false.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		public virtual extern void SortChildren([ComAliasName("EXGRIDLib.HITEM")] int Item, [MarshalAs(UnmanagedType.Struct)] object ColIndex, bool Ascending);
		/// <summary>
		/// Takes two HITEM handles, the item to move and its new parent. get_AcceptSetParent takes
		/// the same pair in the same order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		public virtual extern void SetParent([ComAliasName("EXGRIDLib.HITEM")] int Item, [ComAliasName("EXGRIDLib.HITEM")] int NewParent);
		/// <summary>
		/// Parent is required here, unlike InsertItem, because it has no Optional or
		/// DefaultParameterValue. ControlID travels as a BSTR that the marshaller allocates for the
		/// call and frees afterwards. License is an optional VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("EXGRIDLib.HITEM")]
		[DispId(9)]
		public virtual extern int InsertControlItem([ComAliasName("EXGRIDLib.HITEM"), In] int Parent, [MarshalAs(UnmanagedType.BStr)] string ControlID, [MarshalAs(UnmanagedType.Struct), Optional] object License);
		/// <summary>
		/// Both arguments are optional VARIANTs. Omitting one sends DISP_E_PARAMNOTFOUND, which
		/// differs from passing null, since null is marshalled as VT_EMPTY.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		public virtual extern void ClearCellBackColor([Optional, MarshalAs(UnmanagedType.Struct), In] object Item, [Optional, MarshalAs(UnmanagedType.Struct), In] object ColIndex);
		/// <summary>
		/// Addressed by the same optional Item/ColIndex VARIANT pair as the other cell members; see
		/// ClearCellBackColor for how omitted and null arguments differ.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		public virtual extern void ClearCellForeColor([MarshalAs(UnmanagedType.Struct), In, Optional] object Item, [MarshalAs(UnmanagedType.Struct), In, Optional] object ColIndex);
		/// <summary>
		/// Item is an Optional int with no DefaultParameterValue, so a C# call that omits it passes
		/// default(int), which is 0. The result matches what InsertItem's explicit default gives.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		public virtual extern void ClearItemBackColor([Optional, In, ComAliasName("EXGRIDLib.HITEM")] int Item);
		/// <summary>
		/// Same Optional int Item as ClearItemBackColor; omitting it passes 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		public virtual extern void ClearItemForeColor([In, Optional, ComAliasName("EXGRIDLib.HITEM")] int Item);
		/// <summary>
		/// There is no C# property over this pair, so C# code calls get_ExpandItem(item) and
		/// set_ExpandItem(item, value) directly. Both carry DispId 110, which late-bound clients
		/// see as one property indexed by the item handle.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(110)]
		public virtual extern bool get_ExpandItem([ComAliasName("EXGRIDLib.HITEM")] int Item);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(110)]
		public virtual extern void set_ExpandItem([ComAliasName("EXGRIDLib.HITEM")] int Item, [In] bool pVal);
		/// <summary>
		/// The colour crosses as an OLE_COLOR in a uint and is not converted. To set it from a
		/// System.Drawing.Color, ColorTranslator.ToOle gives the int form, which must be cast to
		/// uint.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(111)]
		[return: ComAliasName("stdole.OLE_COLOR")]
		public virtual extern uint get_ItemBackColor([ComAliasName("EXGRIDLib.HITEM")] int Item);
		/// <summary>
		/// Shares DispId 111 with get_ItemBackColor; pVal takes the same uint OLE_COLOR form that
		/// the getter returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(111)]
		public virtual extern void set_ItemBackColor([ComAliasName("EXGRIDLib.HITEM")] int Item, [In, ComAliasName("stdole.OLE_COLOR")] uint pVal);
		/// <summary>
		/// Uses the same uint OLE_COLOR encoding as ItemBackColor but a distinct DispId, 112, so
		/// the two colours are separate properties.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(112)]
		[return: ComAliasName("stdole.OLE_COLOR")]
		public virtual extern uint get_ItemForeColor([ComAliasName("EXGRIDLib.HITEM")] int Item);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(112)]
		public virtual extern void set_ItemForeColor([ComAliasName("EXGRIDLib.HITEM")] int Item, [In, ComAliasName("stdole.OLE_COLOR")] uint pVal);
		/// <summary>
		/// Bold, Italic, Underline and StrikeOut (DispIds 113 to 116) follow the same shape: a
		/// getter that takes an HITEM, and a setter whose bool is marshalled as VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(113)]
		public virtual extern bool get_ItemBold([ComAliasName("EXGRIDLib.HITEM")] int Item);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(113)]
		public virtual extern void set_ItemBold([ComAliasName("EXGRIDLib.HITEM")] int Item, [In] bool pVal);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(114)]
		public virtual extern bool get_ItemItalic([ComAliasName("EXGRIDLib.HITEM")] int Item);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(114)]
		public virtual extern void set_ItemItalic([ComAliasName("EXGRIDLib.HITEM")] int Item, [In] bool pVal);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(115)]
		public virtual extern bool get_ItemUnderline([ComAliasName("EXGRIDLib.HITEM")] int Item);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(115)]
		public virtual extern void set_ItemUnderline([ComAliasName("EXGRIDLib.HITEM")] int Item, [In] bool pVal);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(116)]
		public virtual extern bool get_ItemStrikeOut([ComAliasName("EXGRIDLib.HITEM")] int Item);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(116)]
		public virtual extern void set_ItemStrikeOut([ComAliasName("EXGRIDLib.HITEM")] int Item, [In] bool pVal);
		/// <summary>
		/// Like the font flags, this is an HITEM-indexed bool property, here under DispId 117.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(117)]
		public virtual extern bool get_EnableItem([ComAliasName("EXGRIDLib.HITEM")] int Item);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(117)]
		public virtual extern void set_EnableItem([ComAliasName("EXGRIDLib.HITEM")] int Item, [In] bool pVal);
		/// <summary>
		/// Height is a plain int, not a handle, so it must not be fed to any parameter tagged HITEM
		/// or HCELL.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(118)]
		public virtual extern int get_ItemHeight([ComAliasName("EXGRIDLib.HITEM")] int Item);
		/// <summary>
		/// Shares DispId 118 with get_ItemHeight; the new height is passed as pVal after the item
		/// handle.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(118)]
		public virtual extern void set_ItemHeight([ComAliasName("EXGRIDLib.HITEM")] int Item, [In] int pVal);
		/// <summary>
		/// Position defaults to 0 through DefaultParameterValue, so get_RootItem() and
		/// get_RootItem(0) make the same COM call. The result is an HITEM usable as a starting
		/// point for get_ItemChild and get_NextSiblingItem.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: ComAliasName("EXGRIDLib.HITEM")]
		[DispId(120)]
		public virtual extern int get_RootItem([DefaultParameterValue(0), Optional] int Position);
		/// <summary>
		/// Each of the tree getters from here to get_PrevSiblingItem takes one HITEM and returns
		/// another, so they can be chained. For example, get_ItemChild(get_RootItem(0)) then
		/// get_NextSiblingItem on each result walks one level.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: ComAliasName("EXGRIDLib.HITEM")]
		[DispId(121)]
		public virtual extern int get_ItemChild([ComAliasName("EXGRIDLib.HITEM")] int Item);
		/// <summary>
		/// Returns an HITEM like the other tree getters, so it can be chained with them to walk
		/// upward.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: ComAliasName("EXGRIDLib.HITEM")]
		[DispId(122)]
		public virtual extern int get_ItemParent([ComAliasName("EXGRIDLib.HITEM")] int Item);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: ComAliasName("EXGRIDLib.HITEM")]
		[DispId(123)]
		public virtual extern int get_NextSiblingItem([ComAliasName("EXGRIDLib.HITEM")] int Item);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: ComAliasName("EXGRIDLib.HITEM")]
		[DispId(124)]
		public virtual extern int get_PrevSiblingItem([ComAliasName("EXGRIDLib.HITEM")] int Item);
		/// <summary>
		/// Unlike the neighbouring tree getters, the result is a count, not an HITEM handle, and
		/// carries no HITEM alias.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(125)]
		public virtual extern int get_ChildCount([ComAliasName("EXGRIDLib.HITEM")] int Item);
		/// <summary>
		/// Moves through items in display order rather than tree order; it pairs with
		/// get_PrevVisibleItem and get_LastVisibleItem, and all three return HITEM handles.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: ComAliasName("EXGRIDLib.HITEM")]
		[DispId(127)]
		public virtual extern int get_NextVisibleItem([ComAliasName("EXGRIDLib.HITEM")] int Item);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: ComAliasName("EXGRIDLib.HITEM")]
		[DispId(128)]
		public virtual extern int get_PrevVisibleItem([ComAliasName("EXGRIDLib.HITEM")] int Item);
		/// <summary>
		/// Partially is an optional VARIANT, so omitting it sends DISP_E_PARAMNOTFOUND, which
		/// differs from passing false.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(129)]
		public virtual extern bool get_IsItemVisible([ComAliasName("EXGRIDLib.HITEM")] int Item, [MarshalAs(UnmanagedType.Struct), Optional] object Partially);
		/// <summary>
		/// Turns an item handle plus a column into an HCELL handle; get_CellItem maps an HCELL back
		/// to its HITEM. ColIndex is required here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: ComAliasName("EXGRIDLib.HCELL")]
		[DispId(131)]
		public virtual extern int get_ItemCell([ComAliasName("EXGRIDLib.HITEM")] int Item, [MarshalAs(UnmanagedType.Struct)] object ColIndex);
		/// <summary>
		/// The returned VARIANT is converted by its type: VT_I4 becomes a boxed int, VT_BSTR a
		/// string, and VT_EMPTY null. Callers should therefore test the runtime type before
		/// casting.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(132)]
		public virtual extern object get_CellValue([Optional, In, MarshalAs(UnmanagedType.Struct)] object Item, [In, MarshalAs(UnmanagedType.Struct), Optional] object ColIndex);
		/// <summary>
		/// The boxed type of pVal decides the VARIANT type stored. For example, 5 goes as VT_I4 and
		/// "5" as VT_BSTR, so the two calls are not interchangeable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(132)]
		public virtual extern void set_CellValue([Optional, MarshalAs(UnmanagedType.Struct), In] object Item, [MarshalAs(UnmanagedType.Struct), In, Optional] object ColIndex, [In, MarshalAs(UnmanagedType.Struct)] object pVal);
		/// <summary>
		/// Same uint OLE_COLOR encoding as the item colours, but addressed by the Item/ColIndex
		/// VARIANT pair instead of an HITEM.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: ComAliasName("stdole.OLE_COLOR")]
		[DispId(133)]
		public virtual extern uint get_CellBackColor([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [MarshalAs(UnmanagedType.Struct), Optional, In] object ColIndex);
		/// <summary>
		/// Shares DispId 133 with get_CellBackColor; pVal is a uint OLE_COLOR after the optional
		/// Item and ColIndex VARIANTs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(133)]
		public virtual extern void set_CellBackColor([Optional, In, MarshalAs(UnmanagedType.Struct)] object Item, [MarshalAs(UnmanagedType.Struct), Optional, In] object ColIndex, [In, ComAliasName("stdole.OLE_COLOR")] uint pVal);
		/// <summary>
		/// Uses the uint OLE_COLOR encoding under its own DispId, 134, separate from CellBackColor.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: ComAliasName("stdole.OLE_COLOR")]
		[DispId(134)]
		public virtual extern uint get_CellForeColor([Optional, In, MarshalAs(UnmanagedType.Struct)] object Item, [Optional, In, MarshalAs(UnmanagedType.Struct)] object ColIndex);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(134)]
		public virtual extern void set_CellForeColor([Optional, MarshalAs(UnmanagedType.Struct), In] object Item, [Optional, MarshalAs(UnmanagedType.Struct), In] object ColIndex, [ComAliasName("stdole.OLE_COLOR"), In] uint pVal);
		/// <summary>
		/// From here through CellEnabled (DispIds 135 to 139), each getter takes the optional
		/// Item/ColIndex VARIANTs, and each setter appends a required bool that is marshalled as
		/// VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(135)]
		public virtual extern bool get_CellBold([In, MarshalAs(UnmanagedType.Struct), Optional] object Item, [In, MarshalAs(UnmanagedType.Struct), Optional] object ColIndex);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(135)]
		public virtual extern void set_CellBold([Optional, In, MarshalAs(UnmanagedType.Struct)] object Item, [MarshalAs(UnmanagedType.Struct), Optional, In] object ColIndex, [In] bool pVal);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(136)]
		public virtual extern bool get_CellItalic([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, MarshalAs(UnmanagedType.Struct), Optional] object ColIndex);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(136)]
		public virtual extern void set_CellItalic([MarshalAs(UnmanagedType.Struct), Optional, In] object Item, [Optional, MarshalAs(UnmanagedType.Struct), In] object ColIndex, [In] bool pVal);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(137)]
		public virtual extern bool get_CellUnderline([MarshalAs(UnmanagedType.Struct), In, Optional] object Item, [MarshalAs(UnmanagedType.Struct), In, Optional] object ColIndex);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(137)]
		public virtual extern void set_CellUnderline([In, MarshalAs(UnmanagedType.Struct), Optional] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex, [In] bool pVal);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(138)]
		public virtual extern bool get_CellStrikeOut([MarshalAs(UnmanagedType.Struct), In, Optional] object Item, [MarshalAs(UnmanagedType.Struct), In, Optional] object ColIndex);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(138)]
		public virtual extern void set_CellStrikeOut([In, MarshalAs(UnmanagedType.Struct), Optional] object Item, [MarshalAs(UnmanagedType.Struct), Optional, In] object ColIndex, [In] bool pVal);
		/// <summary>
		/// Closes that run of cell bool properties at DispId 139; both accessors take the same
		/// optional Item/ColIndex pair.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(139)]
		public virtual extern bool get_CellEnabled([MarshalAs(UnmanagedType.Struct), Optional, In] object Item, [MarshalAs(UnmanagedType.Struct), Optional, In] object ColIndex);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(139)]
		public virtual extern void set_CellEnabled([MarshalAs(UnmanagedType.Struct), Optional, In] object Item, [MarshalAs(UnmanagedType.Struct), Optional, In] object ColIndex, [In] bool pVal);
		/// <summary>
		/// DispId 140 differs from CellValue's 132, so this is a separate COM property, though it
		/// is marshalled the same way as a VARIANT in both directions.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(140)]
		public virtual extern object get_CellData([Optional, MarshalAs(UnmanagedType.Struct), In] object Item, [MarshalAs(UnmanagedType.Struct), Optional, In] object ColIndex);
		/// <summary>
		/// As with set_CellValue, the boxed type of pVal decides the VARIANT type sent.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(140)]
		public virtual extern void set_CellData([Optional, In, MarshalAs(UnmanagedType.Struct)] object Item, [MarshalAs(UnmanagedType.Struct), In, Optional] object ColIndex, [MarshalAs(UnmanagedType.Struct), In] object pVal);
		/// <summary>
		/// The returned BSTR becomes a managed string and the marshaller frees the native copy. On
		/// the setter, a null string is sent as a null BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(141)]
		public virtual extern string get_CellToolTip([MarshalAs(UnmanagedType.Struct), In, Optional] object Item, [MarshalAs(UnmanagedType.Struct), In, Optional] object ColIndex);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(141)]
		public virtual extern void set_CellToolTip([Optional, In, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex, [MarshalAs(UnmanagedType.BStr), In] string pVal);
		/// <summary>
		/// Another Item/ColIndex-addressed bool property; its value is marshalled as VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(142)]
		public virtual extern bool get_CellSingleLine([MarshalAs(UnmanagedType.Struct), In, Optional] object Item, [MarshalAs(UnmanagedType.Struct), Optional, In] object ColIndex);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(142)]
		public virtual extern void set_CellSingleLine([MarshalAs(UnmanagedType.Struct), Optional, In] object Item, [Optional, MarshalAs(UnmanagedType.Struct), In] object ColIndex, [In] bool pVal);
		/// <summary>
		/// CheckBox, RadioButton and Button (DispIds 143 to 145) are independent bool properties of
		/// a cell, each with a getter and setter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(143)]
		public virtual extern bool get_CellHasCheckBox([MarshalAs(UnmanagedType.Struct), Optional, In] object Item, [Optional, In, MarshalAs(UnmanagedType.Struct)] object ColIndex);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(143)]
		public virtual extern void set_CellHasCheckBox([MarshalAs(UnmanagedType.Struct), Optional, In] object Item, [MarshalAs(UnmanagedType.Struct), In, Optional] object ColIndex, [In] bool pVal);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(144)]
		public virtual extern bool get_CellHasRadioButton([MarshalAs(UnmanagedType.Struct), In, Optional] object Item, [Optional, In, MarshalAs(UnmanagedType.Struct)] object ColIndex);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(144)]
		public virtual extern void set_CellHasRadioButton([MarshalAs(UnmanagedType.Struct), In, Optional] object Item, [Optional, MarshalAs(UnmanagedType.Struct), In] object ColIndex, [In] bool pVal);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(145)]
		public virtual extern bool get_CellHasButton([MarshalAs(UnmanagedType.Struct), In, Optional] object Item, [Optional, MarshalAs(UnmanagedType.Struct), In] object ColIndex);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(145)]
		public virtual extern void set_CellHasButton([MarshalAs(UnmanagedType.Struct), In, Optional] object Item, [Optional, MarshalAs(UnmanagedType.Struct), In] object ColIndex, [In] bool pVal);
		/// <summary>
		/// The group is a plain int, the same type get_CellChecked takes as its RadioGroup
		/// argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(146)]
		public virtual extern int get_CellRadioGroup([MarshalAs(UnmanagedType.Struct), In, Optional] object Item, [MarshalAs(UnmanagedType.Struct), Optional, In] object ColIndex);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(146)]
		public virtual extern void set_CellRadioGroup([MarshalAs(UnmanagedType.Struct), In, Optional] object Item, [MarshalAs(UnmanagedType.Struct), In, Optional] object ColIndex, [In] int pVal);
		/// <summary>
		/// State is a plain int; no enum type is applied on the managed side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(147)]
		public virtual extern int get_CellState([MarshalAs(UnmanagedType.Struct), Optional, In] object Item, [MarshalAs(UnmanagedType.Struct), In, Optional] object ColIndex);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(147)]
		public virtual extern void set_CellState([MarshalAs(UnmanagedType.Struct), In, Optional] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex, [In] int pVal);
		/// <summary>
		/// Inverse of get_ItemCell. It takes an HCELL, not the VARIANT pair the other cell members
		/// use, and returns the owning HITEM.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: ComAliasName("EXGRIDLib.HITEM")]
		[DispId(148)]
		public virtual extern int get_CellItem([ComAliasName("EXGRIDLib.HCELL")] int Cell);
		/// <summary>
		/// The setter is declared before its getter, but both carry DispId 149 and form one
		/// property, so declaration order does not matter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(149)]
		public virtual extern void set_CellImage([Optional, In, MarshalAs(UnmanagedType.Struct)] object Item, [Optional, MarshalAs(UnmanagedType.Struct), In] object ColIndex, [In] int pVal);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(149)]
		public virtual extern int get_CellImage([MarshalAs(UnmanagedType.Struct), In, Optional] object Item, [In, MarshalAs(UnmanagedType.Struct), Optional] object ColIndex);
		/// <summary>
		/// Selection state of an item handle, as a VARIANT_BOOL-marshalled bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(150)]
		public virtual extern bool get_SelectItem([ComAliasName("EXGRIDLib.HITEM")] int Item);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(150)]
		public virtual extern void set_SelectItem([ComAliasName("EXGRIDLib.HITEM")] int Item, [In] bool pVal);
		/// <summary>
		/// Index defaults to 0, so get_SelectedItem() asks for position 0. The result is an HITEM,
		/// not a position.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: ComAliasName("EXGRIDLib.HITEM")]
		[DispId(152)]
		public virtual extern int get_SelectedItem([DefaultParameterValue(0), Optional, In] int Index);
		/// <summary>
		/// Both accessors share DispId 153; the value can be set independently of whether any child
		/// has been inserted.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(153)]
		public virtual extern void set_ItemHasChildren([ComAliasName("EXGRIDLib.HITEM")] int Item, [In] bool pVal);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(153)]
		public virtual extern bool get_ItemHasChildren([ComAliasName("EXGRIDLib.HITEM")] int Item);
		/// <summary>
		/// The argument is an int group number, not an item or cell. The result is an HCELL, which
		/// get_CellItem can turn into the owning item.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: ComAliasName("EXGRIDLib.HCELL")]
		[DispId(155)]
		public virtual extern int get_CellChecked(int RadioGroup);
		/// <summary>
		/// Restricted and hidden, so type-library browsers and some late-bound languages will not
		/// list it. The raw IUnknown comes back as an untyped runtime-callable wrapper.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		[DispId(156)]
		public virtual extern object get_Cells([MarshalAs(UnmanagedType.Struct)] object ColIndex);
		/// <summary>
		/// Partially is an optional VARIANT; omitting it sends DISP_E_PARAMNOTFOUND rather than
		/// false.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: ComAliasName("EXGRIDLib.HITEM")]
		[DispId(157)]
		public virtual extern int get_LastVisibleItem([MarshalAs(UnmanagedType.Struct), Optional, In] object Partially);
		/// <summary>
		/// Read-only and takes the same (Item, NewParent) handle pair, in the same order, as
		/// SetParent.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(159)]
		public virtual extern bool get_AcceptSetParent([ComAliasName("EXGRIDLib.HITEM")] int Item, [ComAliasName("EXGRIDLib.HITEM")] int NewParent);
		/// <summary>
		/// Value is required. ColIndex and StartIndex are optional VARIANTs that arrive as
		/// Type.Missing when left out.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: ComAliasName("EXGRIDLib.HITEM")]
		[DispId(160)]
		public virtual extern int get_FindItem([MarshalAs(UnmanagedType.Struct)] object Value, [MarshalAs(UnmanagedType.Struct), Optional] object ColIndex, [MarshalAs(UnmanagedType.Struct), Optional] object StartIndex);
		/// <summary>
		/// The IDispatch pointer comes back as an untyped wrapper, so members on it are reached
		/// late-bound, for example through dynamic.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(161)]
		public virtual extern object get_ItemObject([In, ComAliasName("EXGRIDLib.HITEM")] int Item);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(163)]
		public virtual extern int get_ItemWindowHost([In, ComAliasName("EXGRIDLib.HITEM")] int Item);
		/// <summary>
		/// DispId 162 follows 163 in the listing; dispatch goes by DispId and name, so the order of
		/// declarations is not significant.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(162)]
		public virtual extern AppearanceEnum get_ItemAppearance([In, ComAliasName("EXGRIDLib.HITEM")] int Item);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(162)]
		public virtual extern void set_ItemAppearance([ComAliasName("EXGRIDLib.HITEM"), In] int Item, [In] AppearanceEnum pVal);
		/// <summary>
		/// Get and set share DispId 164; the value is a plain int keyed by item handle.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(164)]
		public virtual extern int get_ItemWindowHostCreateStyle([ComAliasName("EXGRIDLib.HITEM"), In] int Item);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(164)]
		public virtual extern void set_ItemWindowHostCreateStyle([In, ComAliasName("EXGRIDLib.HITEM")] int Item, [In] int pVal);
		/// <summary>
		/// Read-only here, with no setter. The returned BSTR becomes a managed string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(165)]
		public virtual extern string get_ItemControlID([In, ComAliasName("EXGRIDLib.HITEM")] int Item);
		/// <summary>
		/// DispId 0 is DISPID_VALUE, the default member, so a late-bound expression such as
		/// items(i) resolves to this call. Index is required and is a position, while the result is
		/// a handle.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: ComAliasName("EXGRIDLib.HITEM")]
		[DispId(0)]
		public virtual extern int get_ItemByIndex(int Index);
		/// <summary>
		/// DispId -4 is DISPID_NEWENUM. The custom marshaller wraps the object's IEnumVARIANT in an
		/// IEnumerator, which is what lets foreach over an ItemsClass work. Each element is typed
		/// only as object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		[DispId(-4)]
		public virtual extern IEnumerator GetEnumerator();
		/// <summary>
		/// Produces a string from an item handle; get_FindPath takes a string of that kind and
		/// returns a handle.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(166)]
		public virtual extern string get_FullPath([ComAliasName("EXGRIDLib.HITEM")] int Item);
		/// <summary>
		/// The path is sent as a BSTR, and the result is an HITEM.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: ComAliasName("EXGRIDLib.HITEM")]
		[DispId(168)]
		public virtual extern int get_FindPath([MarshalAs(UnmanagedType.BStr)] string Path);
		/// <summary>
		/// Converts a handle to an int index, the reverse direction of get_ItemByIndex.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(169)]
		public virtual extern int get_ItemToIndex([ComAliasName("EXGRIDLib.HITEM")] int Item);
		/// <summary>
		/// The picture is an arbitrary VARIANT, so the boxed type the caller passes decides what is
		/// sent.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(170)]
		public virtual extern void set_CellPicture([Optional, MarshalAs(UnmanagedType.Struct), In] object Item, [Optional, In, MarshalAs(UnmanagedType.Struct)] object ColIndex, [MarshalAs(UnmanagedType.Struct), In] object pVal);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(170)]
		public virtual extern object get_CellPicture([Optional, In, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex);
		/// <summary>
		/// Setter declared ahead of its getter; both carry DispId 172 and form one bool property.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(172)]
		public virtual extern void set_CellHyperLink([Optional, In, MarshalAs(UnmanagedType.Struct)] object Item, [MarshalAs(UnmanagedType.Struct), In, Optional] object ColIndex, [In] bool pVal);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(172)]
		public virtual extern bool get_CellHyperLink([MarshalAs(UnmanagedType.Struct), Optional, In] object Item, [Optional, MarshalAs(UnmanagedType.Struct), In] object ColIndex);
		/// <summary>
		/// Bool cell property under DispId 173; its value is marshalled as VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(173)]
		public virtual extern bool get_CellButtonAutoWidth([MarshalAs(UnmanagedType.Struct), Optional, In] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(173)]
		public virtual extern void set_CellButtonAutoWidth([MarshalAs(UnmanagedType.Struct), Optional, In] object Item, [In, MarshalAs(UnmanagedType.Struct), Optional] object ColIndex, [In] bool pVal);
		/// <summary>
		/// Item-indexed int property, distinct from get_CellWidth, which is addressed per cell.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(174)]
		public virtual extern int get_ItemWidth([ComAliasName("EXGRIDLib.HITEM")] int Item);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(174)]
		public virtual extern void set_ItemWidth([ComAliasName("EXGRIDLib.HITEM")] int Item, [In] int pVal);
		/// <summary>
		/// Bool cell property under DispId 175, addressed by the Item/ColIndex pair.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(175)]
		public virtual extern bool get_CellEditorVisible([MarshalAs(UnmanagedType.Struct), In, Optional] object Item, [Optional, In, MarshalAs(UnmanagedType.Struct)] object ColIndex);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(175)]
		public virtual extern void set_CellEditorVisible([MarshalAs(UnmanagedType.Struct), In, Optional] object Item, [Optional, MarshalAs(UnmanagedType.Struct), In] object ColIndex, [In] bool pVal);
		/// <summary>
		/// Position is an int keyed by item handle; setting it goes through set_ItemPosition under
		/// the same DispId 176.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(176)]
		public virtual extern int get_ItemPosition([ComAliasName("EXGRIDLib.HITEM")] int Item);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(176)]
		public virtual extern void set_ItemPosition([ComAliasName("EXGRIDLib.HITEM")] int Item, [In] int pVal);
		/// <summary>
		/// Divider, DividerLine and DividerLineAlignment (DispIds 177 to 179) are separate item
		/// properties. The first is an int, and the other two use the enum types declared elsewhere
		/// in this library.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(177)]
		public virtual extern int get_ItemDivider([ComAliasName("EXGRIDLib.HITEM")] int Item);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(177)]
		public virtual extern void set_ItemDivider([ComAliasName("EXGRIDLib.HITEM")] int Item, [In] int pVal);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(178)]
		public virtual extern DividerLineEnum get_ItemDividerLine([ComAliasName("EXGRIDLib.HITEM")] int Item);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(178)]
		public virtual extern void set_ItemDividerLine([ComAliasName("EXGRIDLib.HITEM")] int Item, [In] DividerLineEnum pVal);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(179)]
		public virtual extern DividerAlignmentEnum get_ItemDividerLineAlignment([ComAliasName("EXGRIDLib.HITEM")] int Item);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(179)]
		public virtual extern void set_ItemDividerLineAlignment([ComAliasName("EXGRIDLib.HITEM")] int Item, [In] DividerAlignmentEnum pVal);
		/// <summary>
		/// Getter only. The result is typed as the Editor interface, so its members bind early.
		/// DeleteCellEditor and get_HasCellEditor use the same Item/ColIndex addressing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(180)]
		public virtual extern Editor get_CellEditor([MarshalAs(UnmanagedType.Struct), Optional, In] object Item, [Optional, MarshalAs(UnmanagedType.Struct), In] object ColIndex);
		/// <summary>
		/// Returns nothing; failure surfaces only as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(181)]
		public virtual extern void DeleteCellEditor([Optional, In, MarshalAs(UnmanagedType.Struct)] object Item, [Optional, MarshalAs(UnmanagedType.Struct), In] object ColIndex);
		/// <summary>
		/// Searches by a UserData VARIANT like the one InsertItem accepts. StartIndex is optional
		/// and arrives as Type.Missing when omitted.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: ComAliasName("EXGRIDLib.HITEM")]
		[DispId(182)]
		public virtual extern int get_FindItemData([MarshalAs(UnmanagedType.Struct)] object UserData, [MarshalAs(UnmanagedType.Struct), Optional] object StartIndex);
		/// <summary>
		/// Three members share DispId 183. Following the type-library import convention, let_ maps
		/// to a by-value property put and set_ to a by-reference put; the object decides whether
		/// the two behave differently.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(183)]
		public virtual extern void let_CellOwnerDraw([Optional, MarshalAs(UnmanagedType.Struct), In] object Item, [Optional, In, MarshalAs(UnmanagedType.Struct)] object ColIndex, [In, MarshalAs(UnmanagedType.Interface)] IOwnerDrawHandler ppHandler);
		/// <summary>
		/// Returns the current handler as a typed IOwnerDrawHandler interface, for the same
		/// optional Item/ColIndex pair the setters take.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(183)]
		public virtual extern IOwnerDrawHandler get_CellOwnerDraw([In, MarshalAs(UnmanagedType.Struct), Optional] object Item, [In, MarshalAs(UnmanagedType.Struct), Optional] object ColIndex);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(183)]
		public virtual extern void set_CellOwnerDraw([Optional, In, MarshalAs(UnmanagedType.Struct)] object Item, [MarshalAs(UnmanagedType.Struct), In, Optional] object ColIndex, [MarshalAs(UnmanagedType.Interface), In] IOwnerDrawHandler ppHandler);
		/// <summary>
		/// Same let_/get_/set_ triple as CellOwnerDraw, but keyed by an HITEM. The font crosses as
		/// an stdole IFontDisp interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(184)]
		public virtual extern void let_ItemFont([ComAliasName("EXGRIDLib.HITEM"), In] int Item, [MarshalAs(UnmanagedType.Interface), In, ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(184)]
		[return: ComAliasName("stdole.IFontDisp")]
		public virtual extern stdole.IFontDisp get_ItemFont([In, ComAliasName("EXGRIDLib.HITEM")] int Item);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(184)]
		public virtual extern void set_ItemFont([ComAliasName("EXGRIDLib.HITEM"), In] int Item, [In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);
		/// <summary>
		/// Cell-level counterpart of ItemFont, with the same let_/get_/set_ triple under DispId
		/// 185, addressed by the optional Item/ColIndex pair.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(185)]
		public virtual extern void let_CellFont([In, MarshalAs(UnmanagedType.Struct), Optional] object Item, [Optional, In, MarshalAs(UnmanagedType.Struct)] object ColIndex, [In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(185)]
		[return: ComAliasName("stdole.IFontDisp")]
		public virtual extern stdole.IFontDisp get_CellFont([Optional, In, MarshalAs(UnmanagedType.Struct)] object Item, [Optional, In, MarshalAs(UnmanagedType.Struct)] object ColIndex);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(185)]
		public virtual extern void set_CellFont([MarshalAs(UnmanagedType.Struct), In, Optional] object Item, [Optional, In, MarshalAs(UnmanagedType.Struct)] object ColIndex, [MarshalAs(UnmanagedType.Interface), In, ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);
		/// <summary>
		/// Enum-typed cell property; the ValueFormatEnum value crosses as its underlying integer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(186)]
		public virtual extern ValueFormatEnum get_CellValueFormat([MarshalAs(UnmanagedType.Struct), Optional, In] object Item, [MarshalAs(UnmanagedType.Struct), Optional, In] object ColIndex);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(186)]
		public virtual extern void set_CellValueFormat([MarshalAs(UnmanagedType.Struct), Optional, In] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex, [In] ValueFormatEnum pVal);
		/// <summary>
		/// Read-only string with no matching setter, separate from CellValue's DispId 132.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(187)]
		public virtual extern string get_CellCaption([MarshalAs(UnmanagedType.Struct), Optional, In] object Item, [MarshalAs(UnmanagedType.Struct), Optional, In] object ColIndex);
		/// <summary>
		/// An arbitrary VARIANT in both directions; the boxed type of pVal decides the VARIANT type
		/// sent.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(188)]
		public virtual extern void set_CellImages([Optional, MarshalAs(UnmanagedType.Struct), In] object Item, [Optional, MarshalAs(UnmanagedType.Struct), In] object ColIndex, [MarshalAs(UnmanagedType.Struct), In] object pVal);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(188)]
		public virtual extern object get_CellImages([Optional, In, MarshalAs(UnmanagedType.Struct)] object Item, [MarshalAs(UnmanagedType.Struct), Optional, In] object ColIndex);
		/// <summary>
		/// Setter declared ahead of its getter; both carry DispId 189 and use VAlignmentEnum.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(189)]
		public virtual extern void set_CellVAlignment([In, MarshalAs(UnmanagedType.Struct), Optional] object Item, [Optional, MarshalAs(UnmanagedType.Struct), In] object ColIndex, [In] VAlignmentEnum pVal);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(189)]
		public virtual extern VAlignmentEnum get_CellVAlignment([Optional, MarshalAs(UnmanagedType.Struct), In] object Item, [In, MarshalAs(UnmanagedType.Struct), Optional] object ColIndex);
		/// <summary>
		/// A VARIANT property distinct from CellValue (DispId 190 versus 132); the value is
		/// marshalled in both directions like CellValue.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(190)]
		public virtual extern object get_CellSortData([In, MarshalAs(UnmanagedType.Struct), Optional] object Item, [In, MarshalAs(UnmanagedType.Struct), Optional] object ColIndex);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(190)]
		public virtual extern void set_CellSortData([Optional, MarshalAs(UnmanagedType.Struct), In] object Item, [MarshalAs(UnmanagedType.Struct), In, Optional] object ColIndex, [In, MarshalAs(UnmanagedType.Struct)] object pVal);
		/// <summary>
		/// Maps an HITEM to a plain int, and get_VirtualToItem maps such an int back, so the two
		/// form a round trip.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(191)]
		public virtual extern int get_ItemToVirtual([ComAliasName("EXGRIDLib.HITEM"), In] int Item);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: ComAliasName("EXGRIDLib.HITEM")]
		[DispId(192)]
		public virtual extern int get_VirtualToItem([In] int Index);
		/// <summary>
		/// The horizontal counterpart of CellVAlignment, using AlignmentEnum. ClearCellHAlignment
		/// takes the same optional Item/ColIndex pair.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(193)]
		public virtual extern void set_CellHAlignment([Optional, MarshalAs(UnmanagedType.Struct), In] object Item, [In, MarshalAs(UnmanagedType.Struct), Optional] object ColIndex, [In] AlignmentEnum pVal);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(193)]
		public virtual extern AlignmentEnum get_CellHAlignment([Optional, In, MarshalAs(UnmanagedType.Struct)] object Item, [Optional, In, MarshalAs(UnmanagedType.Struct)] object ColIndex);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(194)]
		public virtual extern void ClearCellHAlignment([MarshalAs(UnmanagedType.Struct), Optional, In] object Item, [MarshalAs(UnmanagedType.Struct), In, Optional] object ColIndex);
		/// <summary>
		/// Read-only bool, addressed like get_CellEditor and DeleteCellEditor.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(195)]
		public virtual extern bool get_HasCellEditor([MarshalAs(UnmanagedType.Struct), In, Optional] object Item, [Optional, In, MarshalAs(UnmanagedType.Struct)] object ColIndex);
		/// <summary>
		/// Int keyed by item handle, separate from ItemHeight (DispId 196 versus 118).
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(196)]
		public virtual extern int get_ItemMaxHeight([ComAliasName("EXGRIDLib.HITEM")] int Item);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(196)]
		public virtual extern void set_ItemMaxHeight([ComAliasName("EXGRIDLib.HITEM")] int Item, [In] int pVal);
		/// <summary>
		/// Read-only, with no setter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(197)]
		public virtual extern bool get_ItemFiltered([ComAliasName("EXGRIDLib.HITEM")] int Item);
		/// <summary>
		/// Keyed by a VAlignmentEnum value rather than an item handle. Alignment is required and
		/// has no default.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(198)]
		public virtual extern int get_LockedItemCount(VAlignmentEnum Alignment);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(198)]
		public virtual extern void set_LockedItemCount(VAlignmentEnum Alignment, [In] int pVal);
		/// <summary>
		/// Takes the same Alignment key as LockedItemCount plus an int Index, and returns an HITEM.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: ComAliasName("EXGRIDLib.HITEM")]
		[DispId(199)]
		public virtual extern int get_LockedItem(VAlignmentEnum Alignment, int Index);
		/// <summary>
		/// Read-only bool keyed by item handle.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(210)]
		public virtual extern bool get_IsItemLocked([ComAliasName("EXGRIDLib.HITEM")] int Item);
		/// <summary>
		/// All three arguments are optional VARIANTs; any that are omitted arrive as
		/// DISP_E_PARAMNOTFOUND.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(211)]
		public virtual extern void MergeCells([Optional, MarshalAs(UnmanagedType.Struct), In] object Cell1, [In, MarshalAs(UnmanagedType.Struct), Optional] object Cell2, [Optional, MarshalAs(UnmanagedType.Struct), In] object Options);
		/// <summary>
		/// Takes one optional Cell VARIANT rather than the Item/ColIndex pair used by the other
		/// cell members.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(212)]
		public virtual extern void UnmergeCells([In, MarshalAs(UnmanagedType.Struct), Optional] object Cell);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(213)]
		public virtual extern object get_CellMerge([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColIndex);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(213)]
		public virtual extern void set_CellMerge([Optional, MarshalAs(UnmanagedType.Struct), In] object Item, [Optional, In, MarshalAs(UnmanagedType.Struct)] object ColIndex, [In, MarshalAs(UnmanagedType.Struct)] object pVal);
		/// <summary>
		/// Read-only VARIANT result; UnsplitCell takes the same Item/ColIndex pair.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(214)]
		public virtual extern object get_SplitCell([MarshalAs(UnmanagedType.Struct), In, Optional] object Item, [MarshalAs(UnmanagedType.Struct), Optional, In] object ColIndex);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(215)]
		public virtual extern void UnsplitCell([Optional, MarshalAs(UnmanagedType.Struct), In] object Item, [Optional, MarshalAs(UnmanagedType.Struct), In] object ColIndex);
		/// <summary>
		/// Int cell property under DispId 216, separate from ItemWidth.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(216)]
		public virtual extern int get_CellWidth([Optional, In, MarshalAs(UnmanagedType.Struct)] object Item, [Optional, MarshalAs(UnmanagedType.Struct), In] object ColIndex);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(216)]
		public virtual extern void set_CellWidth([In, Optional, MarshalAs(UnmanagedType.Struct)] object Item, [Optional, In, MarshalAs(UnmanagedType.Struct)] object ColIndex, [In] int pVal);
		/// <summary>
		/// Read-only VARIANT result, converted to a .NET type the same way as get_CellValue.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(217)]
		public virtual extern object get_CellParent([MarshalAs(UnmanagedType.Struct), In, Optional] object Item, [MarshalAs(UnmanagedType.Struct), In, Optional] object ColIndex);
		/// <summary>
		/// Adds a third optional Index VARIANT after the Item/ColIndex pair.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(218)]
		public virtual extern object get_InnerCell([MarshalAs(UnmanagedType.Struct), In, Optional] object Item, [Optional, MarshalAs(UnmanagedType.Struct), In] object ColIndex, [MarshalAs(UnmanagedType.Struct), In, Optional] object Index);
		/// <summary>
		/// Bool keyed by item handle, separate from SelectItem (DispId 219 versus 150).
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(219)]
		public virtual extern bool get_SelectableItem([ComAliasName("EXGRIDLib.HITEM")] int Item);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(219)]
		public virtual extern void set_SelectableItem([ComAliasName("EXGRIDLib.HITEM")] int Item, [In] bool pVal);
		/// <summary>
		/// Bool keyed by item handle under DispId 220.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(220)]
		public virtual extern bool get_ItemAllowSizing([ComAliasName("EXGRIDLib.HITEM")] int Item);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(220)]
		public virtual extern void set_ItemAllowSizing([ComAliasName("EXGRIDLib.HITEM")] int Item, [In] bool pVal);
		/// <summary>
		/// String property passed as a BSTR in both directions.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(222)]
		public virtual extern string get_CellFormatLevel([MarshalAs(UnmanagedType.Struct), Optional, In] object Item, [Optional, In, MarshalAs(UnmanagedType.Struct)] object ColIndex);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(222)]
		public virtual extern void set_CellFormatLevel([MarshalAs(UnmanagedType.Struct), Optional, In] object Item, [MarshalAs(UnmanagedType.Struct), In, Optional] object ColIndex, [MarshalAs(UnmanagedType.BStr), In] string pVal);
		/// <summary>
		/// Hidden from type-library browsers. All four arguments are required; Object is passed as
		/// an IDispatch pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(223)]
		public virtual extern string get__ToTemplate([In] int ID, [In, MarshalAs(UnmanagedType.BStr)] string DefaultTemplate, [In, MarshalAs(UnmanagedType.IDispatch)] object Object, [In, MarshalAs(UnmanagedType.BStr)] string CycleTemplate);
		/// <summary>
		/// Takes no arguments and returns nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(224)]
		public virtual extern void SelectAll();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(225)]
		public virtual extern void UnselectAll();
		/// <summary>
		/// Width and height (DispIds 226 and 227) are separate int properties, each with its setter
		/// declared first.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(226)]
		public virtual extern void set_CellPictureWidth([MarshalAs(UnmanagedType.Struct), In, Optional] object Item, [Optional, MarshalAs(UnmanagedType.Struct), In] object ColIndex, [In] int pVal);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(226)]
		public virtual extern int get_CellPictureWidth([Optional, MarshalAs(UnmanagedType.Struct), In] object Item, [MarshalAs(UnmanagedType.Struct), In, Optional] object ColIndex);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(227)]
		public virtual extern void set_CellPictureHeight([MarshalAs(UnmanagedType.Struct), In, Optional] object Item, [MarshalAs(UnmanagedType.Struct), Optional, In] object ColIndex, [In] int pVal);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(227)]
		public virtual extern int get_CellPictureHeight([MarshalAs(UnmanagedType.Struct), In, Optional] object Item, [MarshalAs(UnmanagedType.Struct), Optional, In] object ColIndex);
		/// <summary>
		/// Bool keyed by item handle, separate from ExpandItem (DispId 228 versus 110).
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(228)]
		public virtual extern bool get_ExpandCard([ComAliasName("EXGRIDLib.HITEM")] int Item);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(228)]
		public virtual extern void set_ExpandCard([ComAliasName("EXGRIDLib.HITEM")] int Item, [In] bool pVal);
		/// <summary>
		/// Takes no arguments, as does CollapseAllCards below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(229)]
		public virtual extern void ExpandAllCards();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(230)]
		public virtual extern void CollapseAllCards();
	}
}
