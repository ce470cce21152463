/*
 * Declares a managed COM interop view of a grid control's automation interface; it is bound to an
 * existing COM type by the GUID below rather than implemented in .NET. Callers reach it by casting
 * the control's runtime COM object, and each call is then marshaled to native code, with object
 * parameters travelling as VARIANTs, strings as BSTRs and fonts and pictures as stdole dispatch
 * interfaces. Indexed properties appear as separate get_, set_ and let_ methods that share one
 * DispId, so each such group describes a single property that takes arguments.
 */
namespace EXGRIDLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Because the interface is ComImport, the order of its members fixes the method slots the
    /// runtime calls; the DispIds below are not in numeric order and do not set that order, so
    /// inserting, removing or reordering members can route calls to the wrong native method.
    /// </summary>
    [Guid("8C72C322-FEBA-42E9-8AF4-7B1A66C7D9FF"), TypeLibType(0x1040), ComImport]
    public interface IGrid
    {
        /// <summary>
        /// DispId 0 makes this the default member. Items is passed by reference as a VARIANT, so
        /// the control may write a value back into the caller's variable; Index is optional and,
        /// when omitted from C#, is sent as a missing argument rather than as null.
        /// </summary>
        [DispId(0)]
        void PutItems([In, MarshalAs(UnmanagedType.Struct)] ref object Items, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Index);
        [DispId(9)]
        void BeginUpdate();
        [DispId(10)]
        void EndUpdate();
        [DispId(14)]
        void Images([MarshalAs(UnmanagedType.Struct)] object Handle);
        [DispId(19)]
        void Refresh();
        /// <summary>
        /// A negative DispId such as -512 is one of the reserved stock property ids, here the font.
        /// In this interface let_ maps to the property-put accessor and set_ to the
        /// put-by-reference one, which is why ScrollFont further down can carry both.
        /// </summary>
        [DispId(-512)]
        void let_Font([In, MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);
        /// <summary>
        /// CheckImage is indexed by check state: the getter and setter share DispId 31, so each
        /// CheckStateEnum value reads or replaces its own stored int.
        /// </summary>
        [DispId(31)]
        int get_CheckImage(CheckStateEnum State);
        [DispId(31)]
        void set_CheckImage(CheckStateEnum State, [In] int pVal);
        [DispId(32)]
        int get_RadioImage(bool Checked);
        [DispId(32)]
        void set_RadioImage(bool Checked, [In] int pVal);
        /// <summary>
        /// DispId 501 sits among much lower ids; the number only names the member for late binding
        /// and has no link to its position in the declaration.
        /// </summary>
        [DispId(501)]
        void OLEDrag();
        [DispId(35)]
        void let_DataSource([In, MarshalAs(UnmanagedType.IDispatch)] object pVal);
        [DispId(36)]
        int ReplaceIcon([Optional, In, MarshalAs(UnmanagedType.Struct)] object Icon, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Index);
        [DispId(43)]
        void EnsureVisibleColumn([In, MarshalAs(UnmanagedType.Struct)] object Column);
        [DispId(44)]
        void Edit([Optional, In, MarshalAs(UnmanagedType.Struct)] object Options);
        [DispId(-523)]
        void let_Picture([In, MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp ppPicture);
        [DispId(56)]
        void ClearFilter();
        [DispId(60)]
        void let_FilterBarFont([In, MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);
        [DispId(61)]
        void ApplyFilter();
        [DispId(62)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Description(DescriptionTypeEnum Type);
        [DispId(62)]
        void set_Description(DescriptionTypeEnum Type, [In, MarshalAs(UnmanagedType.BStr)] string pVal);
        /// <summary>
        /// X and Y are pixel coordinates, as the OLE_XPOS_PIXELS and OLE_YPOS_PIXELS aliases state.
        /// </summary>
        [DispId(70)]
        int get_ColumnFromPoint([ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);
        /// <summary>
        /// Unlike the other let_ members, this one takes the library's own IUnboundHandler
        /// interface rather than a stdole type.
        /// </summary>
        [DispId(37)]
        void let_UnboundHandler([In, MarshalAs(UnmanagedType.Interface)] IUnboundHandler ppHandler);
        [DispId(79)]
        void EditClose();
        [DispId(81)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetItems([Optional, In, MarshalAs(UnmanagedType.Struct)] object Options);
        [DispId(83)]
        void Scroll(ScrollEnum Type, [Optional, In, MarshalAs(UnmanagedType.Struct)] object ScrollTo);
        [DispId(85)]
        int get_HasButtonsCustom([In] bool Expanded);
        [DispId(85)]
        void set_HasButtonsCustom([In] bool Expanded, [In] int pVal);
        [DispId(88)]
        int get_ScrollPos(bool Vertical);
        [DispId(88)]
        void set_ScrollPos(bool Vertical, [In] int pVal);
        [DispId(90)]
        void let_PictureLevelHeader([In, MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp ppPicture);
        /// <summary>
        /// OLE_COLOR is carried as an unsigned 32-bit value, so a System.Drawing color must first
        /// go through ColorTranslator.ToOle and then be cast from int to uint before it is passed.
        /// </summary>
        [DispId(104)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint get_Background([In] BackgroundPartEnum Part);
        [DispId(104)]
        void set_Background([In] BackgroundPartEnum Part, [In] [ComAliasName("stdole.OLE_COLOR")] uint pVal);
        [DispId(105)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_DefaultEditorOption([In] EditorOptionEnum Name);
        [DispId(105)]
        void set_DefaultEditorOption([In] EditorOptionEnum Name, [In, MarshalAs(UnmanagedType.Struct)] object pVal);
        [DispId(111)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ToTemplate([Optional, In, MarshalAs(UnmanagedType.Struct)] object DefaultTemplate);
        /// <summary>
        /// This member shares the ToTemplate name but has its own DispId 112, so it is a separate
        /// member and not an overload of get_ToTemplate; all four of its arguments are required.
        /// </summary>
        [DispId(112)]
        [TypeLibFunc(0x40)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get__ToTemplate([In] int ID, [In, MarshalAs(UnmanagedType.BStr)] string DefaultTemplate, [In, MarshalAs(UnmanagedType.IDispatch)] object Object, [In, MarshalAs(UnmanagedType.BStr)] string CycleTemplate);
        /// <summary>
        /// ViewModeOption is indexed by two enums, so each value set is tied to one mode and option
        /// pair and is returned as a boxed VARIANT.
        /// </summary>
        [DispId(117)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_ViewModeOption([In] ViewModeEnum Mode, [In] ViewModeOptionEnum Option);
        [DispId(117)]
        void set_ViewModeOption([In] ViewModeEnum Mode, [In] ViewModeOptionEnum Option, [In, MarshalAs(UnmanagedType.Struct)] object pVal);
        [DispId(118)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_HTMLPicture([MarshalAs(UnmanagedType.BStr)] string Key);
        [DispId(118)]
        void set_HTMLPicture([MarshalAs(UnmanagedType.BStr)] string Key, [In, MarshalAs(UnmanagedType.Struct)] object pVal);
        [DispId(119)]
        void Copy();
        /// <summary>
        /// Template is an optional BSTR; when it is omitted a missing value is passed, and the
        /// result comes back as a VARIANT boxed into object.
        /// </summary>
        [DispId(120)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ExecuteTemplate([Optional, In, MarshalAs(UnmanagedType.BStr)] string Template);
        /// <summary>
        /// The ScrollPart getters and setters from 121 to 123 each take the same ScrollBarEnum and
        /// ScrollPartEnum pair, so a value set here applies only to that one bar and part
        /// combination.
        /// </summary>
        [DispId(121)]
        bool get_ScrollPartVisible(ScrollBarEnum ScrollBar, [In] ScrollPartEnum Part);
        [DispId(121)]
        void set_ScrollPartVisible(ScrollBarEnum ScrollBar, [In] ScrollPartEnum Part, [In] bool pVal);
        [DispId(122)]
        bool get_ScrollPartEnable(ScrollBarEnum ScrollBar, [In] ScrollPartEnum Part);
        [DispId(122)]
        void set_ScrollPartEnable(ScrollBarEnum ScrollBar, [In] ScrollPartEnum Part, [In] bool pVal);
        [DispId(123)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ScrollPartCaption(ScrollBarEnum ScrollBar, [In] ScrollPartEnum Part);
        [DispId(123)]
        void set_ScrollPartCaption(ScrollBarEnum ScrollBar, [In] ScrollPartEnum Part, [In, MarshalAs(UnmanagedType.BStr)] string pVal);
        [DispId(124)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ScrollToolTip(ScrollBarEnum ScrollBar);
        [DispId(124)]
        void set_ScrollToolTip(ScrollBarEnum ScrollBar, [In, MarshalAs(UnmanagedType.BStr)] string pVal);
        /// <summary>
        /// ScrollFont exposes all three accessors under DispId 125: get_ returns the font
        /// interface, while let_ and set_ both assign one for the given scroll bar.
        /// </summary>
        [DispId(125)]
        void let_ScrollFont(ScrollBarEnum ScrollBar, [In, MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);
        [DispId(125)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IFontDisp")]
        stdole.IFontDisp get_ScrollFont(ScrollBarEnum ScrollBar);
        [DispId(125)]
        void set_ScrollFont(ScrollBarEnum ScrollBar, [In, MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);
        [DispId(130)]
        int get_ScrollThumbSize(ScrollBarEnum ScrollBar);
        [DispId(130)]
        void set_ScrollThumbSize(ScrollBarEnum ScrollBar, [In] int pVal);
        [DispId(131)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ScrollOrderParts(ScrollBarEnum ScrollBar);
        [DispId(131)]
        void set_ScrollOrderParts(ScrollBarEnum ScrollBar, [In, MarshalAs(UnmanagedType.BStr)] string pVal);
        [DispId(132)]
        void let_ToolTipFont([In, MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);
        [DispId(133)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_FormatAnchor(bool New);
        [DispId(133)]
        void set_FormatAnchor(bool New, [In, MarshalAs(UnmanagedType.BStr)] string pVal);
        /// <summary>
        /// The pixel point is passed the same way as in get_ColumnFromPoint, but the result here
        /// comes back as a BSTR instead of an int.
        /// </summary>
        [DispId(134)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_AnchorFromPoint([ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);
        /// <summary>
        /// Only ToolTip is required; Title, Alignment, X and Y are optional VARIANTs, so each can
        /// be left out on its own and is then sent as a missing argument.
        /// </summary>
        [DispId(135)]
        void ShowToolTip([MarshalAs(UnmanagedType.BStr)] string ToolTip, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Title, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Alignment, [Optional, In, MarshalAs(UnmanagedType.Struct)] object X, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Y);
    }
}
