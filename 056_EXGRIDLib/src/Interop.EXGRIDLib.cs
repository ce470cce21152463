/*
 * Declares the managed face of a COM grid library: integer-valued enums for modes, options and
 * drawing parts, plus coclass wrappers whose methods have no managed body. Each wrapper is marked
 * ComImport with a CLSID, so constructing one makes the runtime create the COM object, and each
 * extern call is forwarded to the COM member named by its DispId. Parameters typed object travel
 * as VARIANTs and strings as BSTRs, while enum values cross as their plain integers. Collection
 * wrappers expose the COM enumerator through IEnumerable so foreach can walk them. The wrapper
 * classes declare no fields, so they keep no managed state between calls.
 */
namespace EXGRIDLib {
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    /// <summary>
    /// The control receives only the integers 0, 1 and 2. Reordering the members changes nothing,
    /// but renumbering them changes the value that is sent.
    /// </summary>
    public enum AlignmentEnum {
        LeftAlignment = 0,
        CenterAlignment = 1,
        RightAlignment = 2,
    }
    
    /// <summary>
    /// new AppearanceClass() creates the COM object registered under the Guid below. ClassInterface
    /// None generates no extra class interface, so members are reached through the implemented
    /// interfaces. TypeLibType(2) is the type library's creatable flag.
    /// </summary>
    [TypeLibType(2)]
    [Guid("D2AE4DAF-C8EF-4834-A00E-D2039B796923")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class AppearanceClass : IAppearance, Appearance {
        
        /// <summary>
        /// InternalCall with the Runtime code type gives the method no IL body, and the interop
        /// layer dispatches the call to COM member 1. Skin is marshalled as a VARIANT and the COM
        /// return is converted to bool. A failing HRESULT surfaces as a COMException rather than a
        /// false result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        public virtual extern  bool Add([In()] int ID, [In()] [MarshalAs(UnmanagedType.Struct)] object Skin);

        /// <summary>
        /// Takes the same int ID used with Add. The COM object decides how an ID that was never
        /// added is handled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        public virtual extern  void Remove(int ID);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(3)]
        public virtual extern  void Clear();
    }
    
    /// <summary>
    /// None2 holds 0, so default(AppearanceEnum) and an uninitialised field both mean None2.
    /// </summary>
    public enum AppearanceEnum {
        None2 = 0,
        Flat = 1,
        Sunken = 2,
        Raised = 3,
        Etched = 4,
        Bump = 5,
    }
    
    /// <summary>
    /// exHandleControl is -1, lower than exHandleEditor's 0 although it is declared after it. Code
    /// that sorts or range-checks these values must not assume declaration order.
    /// </summary>
    public enum ArrowHandleEnum {
        exHandleEditor = 0,
        exHandleControl = -1,
        exHandleEditSel = 1,
    }
    
    public enum AutoSearchEnum {
        exStartWith = 0,
        exContains = 1,
    }
    
    /// <summary>
    /// exOpaque is 0, so it is the default value of this enum.
    /// </summary>
    public enum BackModeEnum {
        exOpaque = 0,
        exTransparent = 1,
        exGrid = 2,
    }
    
    /// <summary>
    /// The numbering is sparse. 18, 19 and 26 to 31 are unused, and blocks start at 32, 64, 256 and
    /// 384, so a new member must take an unused integer. default(BackgroundPartEnum) is
    /// exHeaderFilterBarButton.
    /// </summary>
    public enum BackgroundPartEnum {
        exHeaderFilterBarButton = 0,
        exFooterFilterBarButton = 1,
        exCellButtonUp = 2,
        exCellButtonDown = 3,
        exDropDownButtonUp = 4,
        exDropDownButtonDown = 5,
        exButtonUp = 6,
        exButtonDown = 7,
        exDateHeader = 8,
        exDateTodayUp = 9,
        exDateTodayDown = 10,
        exDateScrollThumb = 11,
        exDateScrollRange = 12,
        exDateSeparatorBar = 13,
        exDateSelect = 14,
        exSliderRange = 15,
        exSliderThumb = 16,
        exSelectInPlace = 17,
        exSelBackColorFilter = 20,
        exSelForeColorFilter = 21,
        exSpinUpButtonUp = 22,
        exSpinUpButtonDown = 23,
        exSpinDownButtonUp = 24,
        exSpinDownButtonDown = 25,
        exCursorHoverColumn = 32,
        exDragDropBefore = 33,
        exDragDropAfter = 34,
        exDragDropListTop = 35,
        exDragDropListBottom = 36,
        exDragDropForeColor = 37,
        exDragDropListOver = 38,
        exDragDropListBetween = 39,
        exToolTipAppearance = 64,
        exToolTipBackColor = 65,
        exToolTipForeColor = 66,
        /// <summary>
        /// Vertical scroll bar parts come in groups of four consecutive values: a base, then its P,
        /// D and H members at base+1, base+2 and base+3. For example, exVSThumb 260 runs through
        /// exVSThumbH 263. The bases step by 4 from 256 to 276.
        /// </summary>
        exVSUp = 256,
        exVSUpP = 257,
        exVSUpD = 258,
        exVSUpH = 259,
        exVSThumb = 260,
        exVSThumbP = 261,
        exVSThumbD = 262,
        exVSThumbH = 263,
        exVSDown = 264,
        exVSDownP = 265,
        exVSDownD = 266,
        exVSDownH = 267,
        exVSLower = 268,
        exVSLowerP = 269,
        exVSLowerD = 270,
        exVSLowerH = 271,
        exVSUpper = 272,
        exVSUpperP = 273,
        exVSUpperD = 274,
        exVSUpperH = 275,
        exVSBack = 276,
        exVSBackP = 277,
        exVSBackD = 278,
        exVSBackH = 279,
        /// <summary>
        /// Horizontal parts repeat the vertical layout 128 higher, position for position. For
        /// example, exHSThumb 388 is exVSThumb 260 plus 128, and exHSBackH 407 is exVSBackH 279
        /// plus 128.
        /// </summary>
        exHSLeft = 384,
        exHSLeftP = 385,
        exHSLeftD = 386,
        exHSLeftH = 387,
        exHSThumb = 388,
        exHSThumbP = 389,
        exHSThumbD = 390,
        exHSThumbH = 391,
        exHSRight = 392,
        exHSRightP = 393,
        exHSRightD = 394,
        exHSRightH = 395,
        exHSLower = 396,
        exHSLowerP = 397,
        exHSLowerD = 398,
        exHSLowerH = 399,
        exHSUpper = 400,
        exHSUpperP = 401,
        exHSUpperD = 402,
        exHSUpperH = 403,
        exHSBack = 404,
        exHSBackP = 405,
        exHSBackD = 406,
        exHSBackH = 407,
        /// <summary>
        /// exSBtn and its three variants fill 324 to 327, between the vertical and horizontal
        /// blocks, with the same four-value grouping.
        /// </summary>
        exSBtn = 324,
        exSBtnP = 325,
        exSBtnD = 326,
        exSBtnH = 327,
        /// <summary>
        /// A lone value with no P, D or H companions.
        /// </summary>
        exScrollSizeGrip = 511,
    }
    
    /// <summary>
    /// exItemSel is -1, so the three values are -1, 0 and 1, and the default is exColumnSel.
    /// </summary>
    public enum CellSelectEnum {
        exColumnSel = 0,
        exItemSel = -1,
        exRectSel = 1,
    }
    
    /// <summary>
    /// Unchecked is 0 and is therefore the default state.
    /// </summary>
    public enum CheckStateEnum {
        Unchecked = 0,
        Checked = 1,
        PartialChecked = 2,
    }
    
    /// <summary>
    /// Only ShowFilter is declared in this class body. Calls made through the implemented
    /// interfaces reach the same COM object.
    /// </summary>
    [TypeLibType(2)]
    [Guid("03C56567-AEA1-4BCC-BFEA-538382F88BB1")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class ColumnClass : IColumn, Column {
        
        /// <summary>
        /// Options is optional. When a C# caller omits it, the compiler passes Type.Missing, which
        /// reaches COM as a missing-argument VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(50)]
        public virtual extern  void ShowFilter([In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object Options);
    }
    
    /// <summary>
    /// Implementing IEnumerable on top of the COM interfaces is what lets a foreach loop run over
    /// the columns.
    /// </summary>
    [TypeLibType(2)]
    [Guid("7EAB4BF9-8CBD-4845-864E-BFDAE0CCFA5E")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class ColumnsClass : IColumns, Columns, System.Collections.IEnumerable {
        
        /// <summary>
        /// Returns a VARIANT-typed object rather than Column, so callers must cast the result.
        /// Leaving out the caption sends a missing argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern  object Add([In()] [Optional()] [MarshalAs(UnmanagedType.BStr)] string ColumnCaption);

        /// <summary>
        /// Index is a VARIANT, so whether it is read as a position or some other identifier is
        /// decided on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(3)]
        public virtual extern  void Remove([MarshalAs(UnmanagedType.Struct)] object Index);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4)]
        public virtual extern  void Clear();

        /// <summary>
        /// DispId -4 is the standard new-enumerator member. The custom marshaler wraps the
        /// IEnumVARIANT that COM returns as an IEnumerator for foreach. TypeLibFunc(1) is the
        /// restricted flag, which keeps the member away from scripting clients.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(((short)(1)))]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern  System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// SpecialName with the get_ prefix marks this as the getter of the parameterised property
        /// ItemBySortPosition. C# calls it as an ordinary method taking the position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern  Column get_ItemBySortPosition([MarshalAs(UnmanagedType.Struct)] object Position);
    }
    
    /// <summary>
    /// DefaultMember makes Expression the default member for reflection-based late binding.
    /// Expression itself has no declaration in this class body.
    /// </summary>
    [TypeLibType(2)]
    [Guid("0FC3F776-9B79-4A41-AEFD-D5BF6B71DD43")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [DefaultMember("Expression")]
    public class ConditionalFormatClass : IConditionalFormat, ConditionalFormat {
        
        /// <summary>
        /// The two clear methods take no arguments and reset each color as a separate COM call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(7)]
        public virtual extern  void ClearBackColor();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(8)]
        public virtual extern  void ClearForeColor();

        /// <summary>
        /// The let_ prefix marks a COM property put by value, as distinct from a set_ put by
        /// reference. The font is passed as an stdole.IFontDisp interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(10)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern  void let_Font([In()] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);
    }
    
    /// <summary>
    /// Follows the same collection pattern as ColumnsClass, with conditional formats identified by
    /// a VARIANT key.
    /// </summary>
    [TypeLibType(2)]
    [Guid("9CD19326-3B49-48D5-94F1-04413F4436F7")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class ConditionalFormatsClass : IConditionalFormats, ConditionalFormats, System.Collections.IEnumerable {
        
        /// <summary>
        /// Provides the same enumerator bridge as ColumnsClass, again flagged restricted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(-4)]
        [TypeLibFunc(((short)(1)))]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern  System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Unlike ColumnsClass.Add, this Add returns the typed interface, so no cast is needed. Key
        /// is optional, and Remove below expects the same kind of key.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern  ConditionalFormat Add([In()] [MarshalAs(UnmanagedType.BStr)] string Expression, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object Key);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(3)]
        public virtual extern  void Remove([MarshalAs(UnmanagedType.Struct)] object Key);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4)]
        public virtual extern  void Clear();
    }
    
    /// <summary>
    /// Used values are 0 to 6, 16, 17, 32 and 33. Integers between them have no name, but a cast
    /// still produces them.
    /// </summary>
    public enum DefColumnEnum {
        exCellHasCheckBox = 0,
        exCellHasRadioButton = 1,
        exCellHasButton = 2,
        exCellButtonAutoWidth = 3,
        exCellBackColor = 4,
        exCellForeColor = 5,
        exCellVAlignment = 6,
        exCellSingleLine = 16,
        exCellValueFormat = 17,
        exCellFormatLevel = 32,
        exCellOwnerDraw = 33,
    }
    
    /// <summary>
    /// The values run contiguously from 0 to 24, so any int in that range casts to a named member.
    /// </summary>
    public enum DescriptionTypeEnum {
        exFilterBarAll = 0,
        exFilterBarBlanks = 1,
        exFilterBarNonBlanks = 2,
        exFilterBarFilterForCaption = 3,
        exFilterBarFilterTitle = 4,
        exFilterBarPatternFilterTitle = 5,
        exFilterBarTooltip = 6,
        exFilterBarPatternTooltip = 7,
        exFilterBarFilterForTooltip = 8,
        exFilterBarIsBlank = 9,
        exFilterBarIsNonBlank = 10,
        exFilterBarAnd = 11,
        exFilterBarDate = 12,
        exFilterBarDateTo = 13,
        exFilterBarDateTooltip = 14,
        exFilterBarDateTitle = 15,
        exFilterBarDateTodayCaption = 16,
        exFilterBarDateMonths = 17,
        exFilterBarDateWeekDays = 18,
        exFilterBarChecked = 19,
        exFilterBarUnchecked = 20,
        exFilterBarIsChecked = 21,
        exFilterBarIsUnchecked = 22,
        exFilterBarOr = 23,
        exFilterBarNot = 24,
    }
    
    public enum DividerAlignmentEnum {
        DividerBottom = 0,
        DividerCenter = 1,
        DividerTop = 2,
    }
    
    public enum DividerLineEnum {
        EmptyLine = 0,
        SingleLine = 1,
        DoubleLine = 2,
        DotLine = 3,
        DoubleDotLine = 4,
        ThinLine = 5,
        DoubleThinLine = 6,
    }
    
    /// <summary>
    /// exDropDownAutoWidth is -1, and the default value 0 is exDropDownEditorWidth.
    /// </summary>
    public enum DropDownWidthType {
        exDropDownAutoWidth = -1,
        exDropDownEditorWidth = 0,
        exDropDownAutoEditorWidth = 1,
    }
    
    /// <summary>
    /// The values are contiguous from 0 to 21, and ReadOnly is the default.
    /// </summary>
    public enum EditTypeEnum {
        ReadOnly = 0,
        EditType = 1,
        DropDownType = 2,
        DropDownListType = 3,
        SpinType = 4,
        MemoType = 5,
        CheckListType = 6,
        DateType = 7,
        MaskType = 8,
        ColorType = 9,
        FontType = 10,
        PictureType = 11,
        ButtonType = 12,
        ProgressBarType = 13,
        PickEditType = 14,
        LinkEditType = 15,
        UserEditorType = 16,
        ColorListType = 17,
        MemoDropDownType = 18,
        CheckValueType = 19,
        SliderType = 20,
        CalculatorType = 21,
    }
    
    /// <summary>
    /// Three independent call families act on the same editor. Buttons are keyed by a VARIANT Key,
    /// list items by an int Value, and expand state and tooltips by a VARIANT Value.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("1960C2CF-0779-4C86-950B-A62588E94424")]
    [ComImport()]
    public class EditorClass : IEditor, Editor {
        
        /// <summary>
        /// Only Key is required. C# callers can use named arguments to supply, say, ToolTip alone,
        /// and every omitted optional goes across as a missing VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(10)]
        public virtual extern  void AddButton([MarshalAs(UnmanagedType.Struct)] object Key, [Optional()] [MarshalAs(UnmanagedType.Struct)] object Image, [Optional()] [MarshalAs(UnmanagedType.Struct)] object Align, [Optional()] [MarshalAs(UnmanagedType.Struct)] object ToolTip, [Optional()] [MarshalAs(UnmanagedType.Struct)] object ToolTipTitle, [Optional()] [MarshalAs(UnmanagedType.Struct)] object ShortcutKey);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(11)]
        public virtual extern  void RemoveButton([MarshalAs(UnmanagedType.Struct)] object Key);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(12)]
        public virtual extern  void ClearButtons();

        /// <summary>
        /// Keyed by the int Value that RemoveItem later takes. InsertItem below takes the same
        /// arguments plus an optional Parent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(13)]
        public virtual extern  void AddItem(int Value, [MarshalAs(UnmanagedType.BStr)] string Caption, [Optional()] [MarshalAs(UnmanagedType.Struct)] object Image);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(14)]
        public virtual extern  void RemoveItem(int Value);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(15)]
        public virtual extern  void ClearItems();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(19)]
        public virtual extern  void DropDown();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(23)]
        public virtual extern  void UserEditor([In()] [MarshalAs(UnmanagedType.BStr)] string ControlID, [In()] [MarshalAs(UnmanagedType.BStr)] string License);

        /// <summary>
        /// Both arguments are optional, so SortItems() with no arguments sends two missing
        /// VARIANTs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(26)]
        public virtual extern  void SortItems([In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object Ascending, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object Reserved);

        /// <summary>
        /// Returns a VARIANT, so the caller must inspect its runtime type before using it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialName()]
        [DispId(28)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern  object get_FindItem([In()] [MarshalAs(UnmanagedType.Struct)] object Value);

        /// <summary>
        /// This getter and the setter below share DispId 29 and together form the indexed property
        /// ExpandItem.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialName()]
        [DispId(29)]
        public virtual extern  bool get_ExpandItem([In()] [MarshalAs(UnmanagedType.Struct)] object Value);

        /// <summary>
        /// Following the COM put convention, the index comes first and the new value pVal comes
        /// last.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialName()]
        [DispId(29)]
        public virtual extern  void set_ExpandItem([In()] [MarshalAs(UnmanagedType.Struct)] object Value, [In()] bool pVal);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(30)]
        public virtual extern  void ExpandAll();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(31)]
        public virtual extern  void InsertItem(int Value, [MarshalAs(UnmanagedType.BStr)] string Caption, [Optional()] [MarshalAs(UnmanagedType.Struct)] object Image, [Optional()] [MarshalAs(UnmanagedType.Struct)] object Parent);

        /// <summary>
        /// This getter and the setter below share DispId 32 and together form the indexed property
        /// ItemToolTip, keyed by a VARIANT Value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialName()]
        [DispId(32)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern  string get_ItemToolTip([In()] [MarshalAs(UnmanagedType.Struct)] object Value);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.CompilerServices.SpecialName()]
        [DispId(32)]
        public virtual extern  void set_ItemToolTip([In()] [MarshalAs(UnmanagedType.Struct)] object Value, [In()] [MarshalAs(UnmanagedType.BStr)] string pVal);

        /// <summary>
        /// TypeLibFunc(64) is the hidden flag. The double underscore arises because the COM
        /// property name itself begins with an underscore. Object is marshalled as an IDispatch
        /// pointer, not as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(((short)(64)))]
        [System.Runtime.CompilerServices.SpecialName()]
        [DispId(33)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern  string get__ToTemplate([In()] int ID, [In()] [MarshalAs(UnmanagedType.BStr)] string DefaultTemplate, [In()] [MarshalAs(UnmanagedType.IDispatch)] object Object, [In()] [MarshalAs(UnmanagedType.BStr)] string CycleTemplate);
    }
    
    /// <summary>
    /// The numbering has gaps at 53 to 99 and 107 to 199, and no member holds 0. As a result,
    /// default(EditorOptionEnum) is an unnamed value.
    /// </summary>
    public enum EditorOptionEnum {
        exMemoHScrollBar = 1,
        exMemoVScrollBar = 2,
        exMemoAutoSize = 3,
        exColorListShowName = 4,
        exColorShowPalette = 5,
        exColorShowSystem = 6,
        exMemoDropDownWidth = 7,
        exMemoDropDownHeight = 8,
        exMemoDropDownAcceptReturn = 9,
        exEditRight = 10,
        exProgressBarBackColor = 11,
        exProgressBarAlignment = 12,
        exProgressBarMarkTicker = 13,
        exDateAllowNullDate = 14,
        exCheckValue0 = 15,
        exCheckValue1 = 16,
        exCheckValue2 = 17,
        exEditPassword = 18,
        exEditPasswordChar = 19,
        exLeftArrow = 20,
        exRightArrow = 21,
        exUpArrow = 22,
        exDownArrow = 23,
        exHomeKey = 24,
        exEndKey = 25,
        exPageUpKey = 26,
        exPageDownKey = 27,
        exDropDownImage = 28,
        exDateTodayCaption = 29,
        exDateMonths = 30,
        exDateWeekDays = 31,
        exDateFirstWeekDay = 32,
        exDateShowTodayButton = 33,
        exDateMarkToday = 34,
        exDateShowScroll = 35,
        exEditLimitText = 36,
        exAutoDropDownList = 37,
        exExpandOnSearch = 38,
        exAutoSearch = 39,
        exSpinStep = 40,
        exSliderWidth = 41,
        exSliderStep = 42,
        exSliderMin = 43,
        exSliderMax = 44,
        exKeepSelBackColor = 45,
        exEditDecimalSymbol = 46,
        exDateWeeksHeader = 47,
        exEditSelStart = 48,
        exEditSelLength = 49,
        exEditLockedBackColor = 50,
        exEditLockedForeColor = 51,
        exShowPictureType = 52,
        exCalcExecuteKeys = 100,
        exCalcCannotDivideByZero = 101,
        exCalcButtonWidth = 102,
        exCalcButtonHeight = 103,
        exCalcButtons = 104,
        exCalcPictureUp = 105,
        exCalcPictureDown = 106,
        exEditAllowOverType = 200,
        exEditOverType = 201,
    }
    
    /// <summary>
    /// Data object wrapper whose four methods carry consecutive DispIds. Those numbers must match
    /// the COM object's dispatch table exactly.
    /// </summary>
    [TypeLibType(2)]
    [Guid("54F69487-25DB-4D40-8B92-9D7010FF6C70")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class ExDataObjectClass : IExDataObject, ExDataObject {
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809345)]
        public virtual extern  void Clear();

        /// <summary>
        /// Format is a 16-bit integer. GetData returns whatever VARIANT the object holds for that
        /// format, and GetFormat reports its presence as a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809346)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern  object GetData([In()] short Format);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809347)]
        public virtual extern  bool GetFormat([In()] short Format);

        /// <summary>
        /// Both arguments are optional, so either can be omitted and sent as missing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809348)]
        public virtual extern  void SetData([In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object Value, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object Format);
    }
    
    /// <summary>
    /// Files are added by name but removed by int index, so callers need the position rather than
    /// the name to remove one.
    /// </summary>
    [TypeLibType(2)]
    [Guid("7DF74538-EF2C-4205-8901-16D95E03C1B1")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class ExDataObjectFilesClass : IExDataObjectFiles, ExDataObjectFiles, System.Collections.IEnumerable {
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        public virtual extern  void Clear();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(3)]
        public virtual extern  void Remove([In()] int Index);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4)]
        public virtual extern  void Add([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// This enumerator carries the hidden flag (64) instead of the restricted flag that the
        /// other collections use. It still enables foreach.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(-4)]
        [TypeLibFunc(((short)(64)))]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern  System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// exPlus is -1, and the default value 0 is exNoButtons.
    /// </summary>
    public enum ExpandButtonEnum {
        exNoButtons = 0,
        exPlus = -1,
        exArrow = 1,
        exCircle = 2,
        exWPlus = 3,
        exCustom = 4,
    }
    
    public enum FilterIncludeEnum {
        exItemsWithoutChilds = 0,
        exItemsWithChilds = 1,
        exRootsWithoutChilds = 2,
        exRootsWithChilds = 3,
    }
    
    public enum FilterListEnum {
        exAllItems = 0,
        exVisibleItems = 1,
    }
    
    /// <summary>
    /// The values are sparse (0 to 6, then 10 and 240), so code mapping ints to this enum cannot
    /// assume a contiguous range.
    /// </summary>
    public enum FilterTypeEnum {
        exAll = 0,
        exBlanks = 1,
        exNonBlanks = 2,
        exPattern = 3,
        exDate = 4,
        exNumeric = 5,
        exCheck = 6,
        exImage = 10,
        exFilter = 240,
    }
    
    /// <summary>
    /// exFormatToItems is -1 and exFormatToColumns is 0, which makes columns the default target.
    /// </summary>
    public enum FormatApplyToEnum {
        exFormatToItems = -1,
        exFormatToColumns = 0,
    }
}
