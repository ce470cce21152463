/*
 * Declares COM interop types for a grid control: an appearance interface, a creatable coclass
 * whose extern members the runtime binds to the registered COM object through ComImport, and three
 * int enums. No member has a managed body. Every call crosses COM interop, marshaled as its
 * attributes state: VARIANT for UnmanagedType.Struct, BSTR for strings, and interface pointers for
 * fonts, pictures and handlers. Parameterized properties appear as get_/set_/let_ methods that
 * share one DispId, so each accessor reaches the same COM property and differs only in invoke
 * kind.
 */
namespace EXGRIDLib
{
    using System;
    using System.Runtime.InteropServices;
    using stdole;
    
    /// <summary>
    /// TypeLibType 0x1040 combines FDual (0x40) and FDispatchable (0x1000), so the COM object can
    /// be called through the vtable as well as IDispatch. Because of the vtable binding, the
    /// declaration order of these methods must match the COM type and must not be changed.
    /// </summary>
    [ComImport, Guid("F4010FB0-BC0C-4C13-8E34-D16174E47478"), TypeLibType(0x1040)]
    public interface IAppearance
    {
        /// <summary>
        /// Skin is marshaled as a VARIANT, so any boxed value the COM side accepts can be passed.
        /// The bool result is returned unchanged from the COM method.
        /// </summary>
        [DispId(1)]
        bool Add([In] int ID, [In, MarshalAs(UnmanagedType.Struct)] object Skin);
        [DispId(2)]
        void Remove(int ID);
        [DispId(3)]
        void Clear();
    }

    /// <summary>
    /// TypeLibType(2) is FCanCreate, so `new GridClass()` creates the COM object registered under
    /// this Guid. ClassInterfaceType.None stops the runtime from generating a class interface of
    /// its own. The ComSourceInterfaces string is a list of event interface names, each ended by a
    /// null character, and the final extra null ends the list.
    /// </summary>
    [ComImport, Guid("101EE60F-7B07-48B0-A13A-F32BAE7DA165"), TypeLibType(2), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("EXGRIDLib._IGridEvents\x0\x0")]
    public class GridClass : IGrid, Grid, _IGridEvents_Event
    {
        /// <summary>
        /// Items is a VARIANT passed by reference, so after the call the caller's variable may hold
        /// a value written by the COM side. If Index is omitted, Type.Missing is sent, which COM
        /// receives as a "parameter not found" variant.
        /// </summary>
        [DispId(0)]
        public virtual extern void PutItems([In, MarshalAs(UnmanagedType.Struct)] ref object Items, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Index);
        [DispId(9)]
        public virtual extern void BeginUpdate();
        [DispId(10)]
        public virtual extern void EndUpdate();
        [DispId(14)]
        public virtual extern void Images([MarshalAs(UnmanagedType.Struct)] object Handle);
        [DispId(19)]
        public virtual extern void Refresh();
        /// <summary>
        /// Methods named let_ are the by-value property put. When a property declares both kinds of
        /// put, the by-reference put is the one named set_, as with ScrollFont.
        /// </summary>
        [DispId(-512)]
        public virtual extern void let_Font([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] IFontDisp ppFont);
        /// <summary>
        /// The getter and setter share DispId 0x1f, so each CheckStateEnum value acts as an index
        /// into a single image property.
        /// </summary>
        [DispId(0x1f)]
        public virtual extern int get_CheckImage(CheckStateEnum State);
        [DispId(0x1f)]
        public virtual extern void set_CheckImage(CheckStateEnum State, [In] int pVal);
        [DispId(0x20)]
        public virtual extern int get_RadioImage(bool Checked);
        [DispId(0x20)]
        public virtual extern void set_RadioImage(bool Checked, [In] int pVal);
        [DispId(0x1f5)]
        public virtual extern void OLEDrag();
        [DispId(0x23)]
        public virtual extern void let_DataSource([In, MarshalAs(UnmanagedType.IDispatch)] object pVal);
        [DispId(0x24)]
        public virtual extern int ReplaceIcon([Optional, In, MarshalAs(UnmanagedType.Struct)] object Icon, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Index);
        [DispId(0x2b)]
        public virtual extern void EnsureVisibleColumn([In, MarshalAs(UnmanagedType.Struct)] object Column);
        [DispId(0x2c)]
        public virtual extern void Edit([Optional, In, MarshalAs(UnmanagedType.Struct)] object Options);
        [DispId(-523)]
        public virtual extern void let_Picture([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IPictureDisp")] IPictureDisp ppPicture);
        [DispId(0x38)]
        public virtual extern void ClearFilter();
        [DispId(60)]
        public virtual extern void let_FilterBarFont([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] IFontDisp ppFont);
        [DispId(0x3d)]
        public virtual extern void ApplyFilter();
        [DispId(0x3e)]
        public virtual extern string get_Description(DescriptionTypeEnum Type);
        [DispId(0x3e)]
        public virtual extern void set_Description(DescriptionTypeEnum Type, [MarshalAs(UnmanagedType.BStr), In] string pVal);
        /// <summary>
        /// The ComAliasName values mark X and Y as pixel coordinates for the COM side. The int
        /// result is returned exactly as the control produces it.
        /// </summary>
        [DispId(70)]
        public virtual extern int get_ColumnFromPoint([ComAliasName("stdole.OLE_XPOS_PIXELS"), In] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS"), In] int Y);
        [DispId(0x25)]
        public virtual extern void let_UnboundHandler([MarshalAs(UnmanagedType.Interface), In] IUnboundHandler ppHandler);
        [DispId(0x4f)]
        public virtual extern void EditClose();
        [DispId(0x51)]
        public virtual extern object GetItems([Optional, MarshalAs(UnmanagedType.Struct), In] object Options);
        [DispId(0x53)]
        public virtual extern void Scroll(ScrollEnum Type, [Optional, MarshalAs(UnmanagedType.Struct), In] object ScrollTo);
        [DispId(0x55)]
        public virtual extern int get_HasButtonsCustom([In] bool Expanded);
        [DispId(0x55)]
        public virtual extern void set_HasButtonsCustom([In] bool Expanded, [In] int pVal);
        [DispId(0x58)]
        public virtual extern int get_ScrollPos(bool Vertical);
        [DispId(0x58)]
        public virtual extern void set_ScrollPos(bool Vertical, [In] int pVal);
        [DispId(0x5a)]
        public virtual extern void let_PictureLevelHeader([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IPictureDisp")] IPictureDisp ppPicture);
        /// <summary>
        /// OLE_COLOR is a 32-bit value, which is why both directions of Background use uint rather
        /// than a managed Color.
        /// </summary>
        [DispId(0x68)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint get_Background([In] BackgroundPartEnum Part);
        [DispId(0x68)]
        public virtual extern void set_Background([In] BackgroundPartEnum Part, [In, ComAliasName("stdole.OLE_COLOR")] uint pVal);
        [DispId(0x69)]
        public virtual extern object get_DefaultEditorOption([In] EditorOptionEnum Name);
        [DispId(0x69)]
        public virtual extern void set_DefaultEditorOption([In] EditorOptionEnum Name, [In, MarshalAs(UnmanagedType.Struct)] object pVal);
        [DispId(0x6f)]
        public virtual extern string get_ToTemplate([Optional, In, MarshalAs(UnmanagedType.Struct)] object DefaultTemplate);
        /// <summary>
        /// TypeLibFunc 0x40 is FHidden, so this accessor is hidden from browsers of the type
        /// library. It can still be called in the same way as its visible neighbours.
        /// </summary>
        [DispId(0x70), TypeLibFunc(0x40)]
        public virtual extern string get__ToTemplate([In] int ID, [MarshalAs(UnmanagedType.BStr), In] string DefaultTemplate, [MarshalAs(UnmanagedType.IDispatch), In] object Object, [In, MarshalAs(UnmanagedType.BStr)] string CycleTemplate);
        [DispId(0x75)]
        public virtual extern object get_ViewModeOption([In] ViewModeEnum Mode, [In] ViewModeOptionEnum Option);
        [DispId(0x75)]
        public virtual extern void set_ViewModeOption([In] ViewModeEnum Mode, [In] ViewModeOptionEnum Option, [In, MarshalAs(UnmanagedType.Struct)] object pVal);
        [DispId(0x76)]
        public virtual extern object get_HTMLPicture([MarshalAs(UnmanagedType.BStr), In] string Key);
        [DispId(0x76)]
        public virtual extern void set_HTMLPicture([MarshalAs(UnmanagedType.BStr), In] string Key, [In, MarshalAs(UnmanagedType.Struct)] object pVal);
        [DispId(0x77)]
        public virtual extern void Copy();
        [DispId(120)]
        public virtual extern object ExecuteTemplate([Optional, In, MarshalAs(UnmanagedType.BStr)] string Template);
        [DispId(0x79)]
        public virtual extern bool get_ScrollPartVisible(ScrollBarEnum ScrollBar, [In] ScrollPartEnum Part);
        [DispId(0x79)]
        public virtual extern void set_ScrollPartVisible(ScrollBarEnum ScrollBar, [In] ScrollPartEnum Part, [In] bool pVal);
        [DispId(0x7a)]
        public virtual extern bool get_ScrollPartEnable(ScrollBarEnum ScrollBar, [In] ScrollPartEnum Part);
        [DispId(0x7a)]
        public virtual extern void set_ScrollPartEnable(ScrollBarEnum ScrollBar, [In] ScrollPartEnum Part, [In] bool pVal);
        [DispId(0x7b)]
        public virtual extern string get_ScrollPartCaption(ScrollBarEnum ScrollBar, [In] ScrollPartEnum Part);
        [DispId(0x7b)]
        public virtual extern void set_ScrollPartCaption(ScrollBarEnum ScrollBar, [In] ScrollPartEnum Part, [In, MarshalAs(UnmanagedType.BStr)] string pVal);
        [DispId(0x7c)]
        public virtual extern string get_ScrollToolTip(ScrollBarEnum ScrollBar);
        [DispId(0x7c)]
        public virtual extern void set_ScrollToolTip(ScrollBarEnum ScrollBar, [MarshalAs(UnmanagedType.BStr), In] string pVal);
        /// <summary>
        /// The let_, get_ and set_ accessors of ScrollFont all use DispId 0x7d. The two setters
        /// differ only in whether COM receives the font as a by-value put or a by-reference put.
        /// </summary>
        [DispId(0x7d)]
        public virtual extern void let_ScrollFont(ScrollBarEnum ScrollBar, [MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp"), In] IFontDisp ppFont);
        [DispId(0x7d)]
        public virtual extern IFontDisp get_ScrollFont(ScrollBarEnum ScrollBar);
        [DispId(0x7d)]
        public virtual extern void set_ScrollFont(ScrollBarEnum ScrollBar, [MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp"), In] IFontDisp ppFont);
        [DispId(130)]
        public virtual extern int get_ScrollThumbSize(ScrollBarEnum ScrollBar);
        [DispId(130)]
        public virtual extern void set_ScrollThumbSize(ScrollBarEnum ScrollBar, [In] int pVal);
        [DispId(0x83)]
        public virtual extern string get_ScrollOrderParts(ScrollBarEnum ScrollBar);
        [DispId(0x83)]
        public virtual extern void set_ScrollOrderParts(ScrollBarEnum ScrollBar, [MarshalAs(UnmanagedType.BStr), In] string pVal);
        [DispId(0x84)]
        public virtual extern void let_ToolTipFont([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] IFontDisp ppFont);
        [DispId(0x85)]
        public virtual extern string get_FormatAnchor([In] bool New);
        [DispId(0x85)]
        public virtual extern void set_FormatAnchor([In] bool New, [In, MarshalAs(UnmanagedType.BStr)] string pVal);
        [DispId(0x86)]
        public virtual extern string get_AnchorFromPoint([ComAliasName("stdole.OLE_XPOS_PIXELS"), In] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS"), In] int Y);
        /// <summary>
        /// Only ToolTip is required. Each optional VARIANT that is left out reaches COM as a
        /// missing parameter, so the control falls back to its own handling for that argument.
        /// </summary>
        [DispId(0x87)]
        public virtual extern void ShowToolTip([MarshalAs(UnmanagedType.BStr), In] string ToolTip, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Title, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Alignment, [Optional, In, MarshalAs(UnmanagedType.Struct)] object X, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Y);
    }

    /// <summary>
    /// The members are signed, and the negative values are not built from the positive ones by bit
    /// OR. Compare them by equality, and keep int as the underlying type so that -1 and -2 survive
    /// marshaling.
    /// </summary>
    public enum GridLinesEnum
    {
        exNoLines = 0,
        exAllLines = -1,
        exRowLines = -2,
        exHLines = 1,
        exVLines = 2
    }

    public enum HierarchyLineEnum
    {
        exNoLine = 0,
        exDotLine = -1,
        exSolidLine = 1,
        exThinLine = 2
    }

    /// <summary>
    /// Several members combine a part bit with exHTCellInside (4). For example, exHTCellCheck is
    /// 0x24, which is 0x20 | 4, and exHTCellIcon is 0x44, which is 0x40 | 4. Testing `(value &amp;
    /// 4) != 0` therefore matches every one of these. exHTBottomHalf and exHTBetween each use a
    /// separate high bit.
    /// </summary>
    public enum HitTestInfoEnum
    {
        exHTCell = 0,
        exHTExpandButton = 1,
        exHTCellIndent = 2,
        exHTCellInside = 4,
        /// <summary>
        /// 20 is 0x14, which is 0x10 | exHTCellInside.
        /// </summary>
        exHTCellCaption = 20,
        exHTCellCheck = 0x24,
        exHTCellIcon = 0x44,
        exHTCellPicture = 0x84,
        /// <summary>
        /// 0x414 is 0x400 | 0x14, so this value also carries every bit of exHTCellCaption. A mask
        /// test against exHTCellCaption matches it, while an equality test does not.
        /// </summary>
        exHTCellCaptionIcon = 0x414,
        exHTBottomHalf = 0x800,
        exHTBetween = 0x1000
    }
}
