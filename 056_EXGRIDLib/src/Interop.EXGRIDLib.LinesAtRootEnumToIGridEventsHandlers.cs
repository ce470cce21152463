namespace EXGRIDLib
{
    #region Enumerations

    /// <summary>
    /// Specifies whether the Grid should draw lines at tree root. 
    /// </summary>
    public enum LinesAtRootEnum
    {
        /// <summary>
        /// Lines are not drawn at root
        /// </summary>
        exNoLinesAtRoot = 0,

        /// <summary>
        /// Lines are drawn at root
        /// </summary>
        exLinesAtRoot = -1,
        /// <summary>
        /// A third value beside the 0 and -1 pair, so this property is not a plain Boolean and a
        /// bool cast loses this option.
        /// </summary>
        exGroupLinesAtRoot = 1,
    }

    /// <summary>
    /// Chooses which characters the editor accepts. The values are -1, 0 and 1, not 0, 1 and 2, so
    /// pass them by name and not by position.
    /// </summary>
    public enum NumericEnum
    {
        /// <summary>
        /// any combination of numeric chars
        /// </summary>
        exInteger = -1,
        /// <summary>
        /// Zero is the value an uninitialised field or a default(NumericEnum) gets, so an unset
        /// option means this member.
        /// </summary>
        exAllChars = 0,

        /// <summary>
        /// any combination of numbers like <b>0000.00</b>.
        /// </summary>
        exFloat = 1,
    }

    /// <summary>
    /// Specifies how the image should be displayed.
    /// </summary>
    public enum PictureDisplayEnum
    {
        /// <summary>
        /// The low four bits give the horizontal place (0 left, 1 center, 2 right) and the next
        /// bits give the vertical band (0 upper, 16 middle, 32 lower). For example, MiddleRight is
        /// 16 + 2 = 18 and LowerCenter is 32 + 1 = 33.
        /// </summary>
        UpperLeft = 0,
        /// <summary>
        /// 0 + 1: upper band, center column.
        /// </summary>
        UpperCenter = 1,
        /// <summary>
        /// 0 + 2: upper band, right column.
        /// </summary>
        UpperRight = 2,
        /// <summary>
        /// 16 + 0: middle band, left column.
        /// </summary>
        MiddleLeft = 16,
        /// <summary>
        /// 16 + 1: middle band, center column.
        /// </summary>
        MiddleCenter = 17,
        /// <summary>
        /// 16 + 2: middle band, right column.
        /// </summary>
        MiddleRight = 18,
        /// <summary>
        /// 32 + 0: lower band, left column.
        /// </summary>
        LowerLeft = 32,
        /// <summary>
        /// 32 + 1: lower band, center column.
        /// </summary>
        LowerCenter = 33,
        /// <summary>
        /// 32 + 2: lower band, right column. Tile (48) and Stretch (49) follow in the next band and
        /// are not placements.
        /// </summary>
        LowerRight = 34,

        /// <summary>
        /// Image is tiled, useful for small background images used for items
        /// </summary>
        Tile = 48,

        /// <summary>
        /// Image is stretched
        /// </summary>
        Stretch = 49,
    }

    /// <summary>
    /// Determines whether the item or cell is RW, RO, or locked.
    /// </summary>
    public enum ReadOnlyEnum
    {
        /// <summary>
        /// Read/Write
        /// </summary>
        exReadWrite = 0,

        /// <summary>
        /// Read-Only
        /// </summary>
        exReadOnly = -1,

        /// <summary>
        /// Locked
        /// </summary>
        exLocked = 1,
    }

    /// <summary>
    /// Specifies the scrollbar being used.
    /// </summary>
    public enum ScrollBarEnum
    {
        /// <summary>
        /// vertical scrollbar
        /// </summary>
        exVScroll = 0,

        /// <summary>
        /// horizontal scrollbar
        /// </summary>
        exHScroll = 1,
    }

    /// <summary>
    /// Specifies what scrollbars to display.
    /// </summary>
    public enum ScrollBarsEnum
    {
        /// <summary>
        /// Displays no scrollbars
        /// </summary>
        exNoScroll = 0,

        /// <summary>
        /// Displays horizontal scrollbar only
        /// </summary>
        exHorizontal = 1,

        /// <summary>
        /// Displays vertical scrollbar only
        /// </summary>
        exVertical = 2,

        /// <summary>
        /// Displays horizontal and vertical scrollbar
        /// </summary>
        exBoth = 3,

        /// <summary>
        /// Hide the horizontal scrollbar if it is not needed (bit mask of 4). You can use exDisableNoHorizontal with exHorizontal or exBoth.
        /// </summary>
        exDisableNoHorizontal = 5,

        /// <summary>
        /// Hide the vertical scrollbar if it is not needed (bit mask of 8). It can be used with exVertical or exBoth.
        /// </summary>
        exDisableNoVertical = 10,

        /// <summary>
        /// Hide scrollbars when they are not needed. It's a bitmask of exDisableNoHorizontal and exDisableNoVertical.
        /// </summary>
        exDisableBoth = 15,
    }

    /// <summary>
    /// Specifies the scroll type, when the Grid needs to scroll horizontally or vertically.
    /// </summary>
    public enum ScrollEnum
    {
        /// <summary>
        /// Scrolls the content up, as user clicks the up-arrow scroll-bar button
        /// </summary>
        exScrollUp = 0,

        /// <summary>
        /// Scrolls the content down, as the user clicks the down-arrow scroll-bar button
        /// </summary>
        exScrollDown = 1,

        /// <summary>
        /// Scrolls the content to a specific position, as the user drags the up/down scroll box, or it clicks the up/down area.
        /// </summary>
        exScrollVTo = 2,

        /// <summary>
        /// Scrolls the content left, as the user clicks the left-arrow scroll-bar button
        /// </summary>
        exScrollLeft = 3,

        /// <summary>
        /// Scrolls the content right, as the user clicks the right-arrow scroll-bar button
        /// </summary>
        exScrollRight = 4,

        /// <summary>
        /// Scrolls the content to a specific position, as the user drags the right/left scroll box, or it clicks the right/left area.
        /// </summary>
        exScrollHTo = 5,
    }

    /// <summary>
    /// Specifies the parts of the scrollbar.
    /// </summary>
    public enum ScrollPartEnum
    {
        /// <summary>
        /// First peripheral (horz) button on the left.
        /// </summary>
        exLeftB1Part = 32768,

        /// <summary>
        /// Second peripheral (horz) button on the left.
        /// </summary>
        exLeftB2Part = 16384,

        /// <summary>
        /// Third peripheral (horz) button on the left.
        /// </summary>
        exLeftB3Part = 8192,

        /// <summary>
        /// Fourth peripheral (horz) button on the left.
        /// </summary>
        exLeftB4Part = 4096,

        /// <summary>
        /// Fifth peripheral (horz) button on the left.
        /// </summary>
        exLeftB5Part = 2048,

        /// <summary>
        /// Main, most inner left (horz) or upper (verz) button, displaying the scrollbox as a single button.
        /// </summary>
        exLeftBPart = 1024,

        /// <summary>
        /// One bit of the scrollbar-part mask. Together with exUpperBackPart it makes
        /// exBackgroundPart: 512 | 128 = 640.
        /// </summary>
        exLowerBackPart = 512,

        /// <summary>
        /// scrollbox
        /// </summary>
        exThumbPart = 256,

        /// <summary>
        /// The other half of exBackgroundPart: 128 | 512 = 640. Test for a background click with a
        /// bitwise AND, not with equality to 640.
        /// </summary>
        exUpperBackPart = 128,

        /// <summary>
        /// Same as (exLowerBackPart | exUpperBackPart) or the background area.
        /// </summary>
        exBackgroundPart = 640,

        /// <summary>
        /// Main most inner right (horz) or down (vert) button, displaying the scrollbox as a single button.
        /// </summary>
        exRightBPart = 64,

        /// <summary>
        /// First peripheral (horz) button on the right.
        /// </summary>
        exRightB1Part = 32,

        /// <summary>
        /// Second peripheral (horz) button on the right.
        /// </summary>
        exRightB2Part = 16,

        /// <summary>
        /// Third peripheral (horz) button on the right.
        /// </summary>
        exRightB3Part = 8,

        /// <summary>
        /// Fourth peripheral (horz) button on the right.
        /// </summary>
        exRightB4Part = 4,

        /// <summary>
        /// Fifth peripheral (horz) button on the right.
        /// </summary>
        exRightB5Part = 2,

        /// <summary>
        /// Sixth peripheral (horz) button on the right.
        /// </summary>
        exRightB6Part = 1,
        /// <summary>
        /// No bit is set, so no part of the scrollbar is meant. Bitwise tests against any other
        /// member give zero for it.
        /// </summary>
        exPartNone = 0,
    }

    /// <summary>
    /// Determines what happens to the sortable column if the user clicks on its header
    /// </summary>
    public enum SortOnClickEnum
    {
        /// <summary>
        /// Sorting is disabled.
        /// </summary>
        exNoSort = 0,
        /// <summary>
        /// -1 is the COM True value, so a Boolean True passed to this property gives this member.
        /// Note it is not the value 1, which is exUserSort.
        /// </summary>
        exDefaultSort = -1,

        /// <summary>
        /// User sort. The application needs to implement the sort process.
        /// </summary>
        exUserSort = 1,
    }

    /// <summary>
    /// Specifies the sorting order.
    /// </summary>
    public enum SortOrderEnum
    {
        /// <summary>
        /// Zero, so an unset field means no sorting.
        /// </summary>
        SortNone = 0,
        /// <summary>
        /// Ascending and descending are 1 and 2, not a signed pair, so a sign test on the value
        /// does not find the direction.
        /// </summary>
        SortAscending = 1,
        /// <summary>
        /// Any value other than 0, 1 or 2 has no name here.
        /// </summary>
        SortDescending = 2,
    }

    /// <summary>
    /// Specifies the data type of the column used to sort the item.
    /// </summary>
    public enum SortTypeEnum
    {
        /// <summary>
        /// Sorts alphabetically
        /// </summary>
        SortString = 0,
        /// <summary>
        /// The members run from 0 to 7 with no gaps, and each number is what crosses COM.
        /// Reordering or inserting members changes the meaning of stored values.
        /// </summary>
        SortNumeric = 1,
        /// <summary>
        /// Date only; the date-and-time and time-only kinds are separate members (3 and 4).
        /// </summary>
        SortDate = 2,
        /// <summary>
        /// Compares both the date and the time parts, unlike SortDate.
        /// </summary>
        SortDateTime = 3,
        /// <summary>
        /// Compares the time part only.
        /// </summary>
        SortTime = 4,
        /// <summary>
        /// Sorts by user data rather than by the cell's text, per the member name.
        /// </summary>
        SortUserData = 5,
        /// <summary>
        /// Sorts by cell data.
        /// </summary>
        SortCellData = 6,
        /// <summary>
        /// Sorts by cell data taken as a string, unlike SortCellData.
        /// </summary>
        SortCellDataString = 7,
    }

    /// <summary>
    /// Specifies the vertical alignment.
    /// </summary>
    public enum VAlignmentEnum
    {
        /// <summary>
        /// Zero is the top position, so an unset field aligns to the top.
        /// </summary>
        exTop = 0,
        /// <summary>
        /// 0, 1 and 2 follow the visual order from top to bottom.
        /// </summary>
        exMiddle = 1,
        /// <summary>
        /// The highest defined value; larger numbers have no name here.
        /// </summary>
        exBottom = 2,
    }

    /// <summary>
    /// Determines how the grid interprets the formatted value of a cell.
    /// </summary>
    public enum ValueFormatEnum
    {
        /// <summary>
        /// The value is simply a text
        /// </summary>
        exText = 0,

        /// <summary>
        /// The value is interpreted as HTML text
        /// </summary>
        exHTML = 1,

        /// <summary>
        /// The value is a computed field
        /// </summary>
        exComputedField = 2,
    }

    /// <summary>
    /// Specifies the view mode
    /// </summary>
    public enum ViewModeEnum
    {
        /// <summary>
        /// Items are displayed with columns and rows.
        /// </summary>
        exTableView = 0,

        /// <summary>
        /// Items are displayed in a card view.
        /// </summary>
        exCardView = 1,
    }

    /// <summary>
    /// Selects which option a view-mode setting reads or writes. The numbers 0 to 15 are passed to
    /// the control as they stand, so keep each member's value fixed.
    /// </summary>
    public enum ViewModeOptionEnum
    {
        /// <summary>
        /// Zero, so an unset option selector means this member.
        /// </summary>
        exBorderWidth = 0,
        /// <summary>
        /// Height counterpart of exBorderWidth (0).
        /// </summary>
        exBorderHeight = 1,
        /// <summary>
        /// Members 2 to 15 carry the card-view prefix; 0 and 1 do not.
        /// </summary>
        exCardViewWidth = 2,
        /// <summary>
        /// Height counterpart of exCardViewWidth (2).
        /// </summary>
        exCardViewHeight = 3,
        /// <summary>
        /// Format of a card.
        /// </summary>
        exCardViewFormat = 4,
        /// <summary>
        /// Format of a card's title, paired with exCardViewFormat (4).
        /// </summary>
        exCardViewTitleFormat = 5,
        /// <summary>
        /// Title colours come as a background and foreground pair (6 and 7).
        /// </summary>
        exCardViewTitleBackColor = 6,
        /// <summary>
        /// Foreground partner of exCardViewTitleBackColor (6).
        /// </summary>
        exCardViewTitleForeColor = 7,
        /// <summary>
        /// Card background, separate from the title background (6).
        /// </summary>
        exCardViewBackColor = 8,
        /// <summary>
        /// A card-view border width, distinct from exBorderWidth (0).
        /// </summary>
        exCardViewBorderWidth = 9,
        /// <summary>
        /// Height partner of exCardViewBorderWidth (9).
        /// </summary>
        exCardViewBorderHeight = 10,
        /// <summary>
        /// Card layout direction.
        /// </summary>
        exCardViewLeftToRight = 11,
        /// <summary>
        /// Number of card columns.
        /// </summary>
        exCardViewColumns = 12,
        /// <summary>
        /// Read-only state of card titles.
        /// </summary>
        exCardViewTitleReadOnly = 13,
        /// <summary>
        /// Vertical resize line. Its horizontal partner is 15.
        /// </summary>
        exCardViewVResizeLine = 14,
        /// <summary>
        /// The highest defined value; later numbers have no member here.
        /// </summary>
        exCardViewHResizeLine = 15,
    }
    #endregion

    /// <summary>
    /// This is the COM event source interface, bound through IDispatch. Events reach the handler by
    /// DispId, not by method order or name, so every DispId must match the control's. The stock
    /// events use the standard negative ids (-600 Click, -601 DblClick, -602 KeyDown, -603
    /// KeyPress, -604 KeyUp, -605 MouseDown, -606 MouseMove, -607 MouseUp). DefaultMember names
    /// AddItem because AddItem holds DispId 0. The ids are not in source order; ValidateValue is 29
    /// although it sits between 19 and 20, so do not renumber by position.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Reflection.DefaultMember("AddItem")]
    [System.Runtime.InteropServices.Guid("8AB62D2D-BD35-4745-9055-639B958399C7")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _IGridEvents
    {
        #region _IGridEvents Methods
        /// <summary>
        /// Occurs when the user presses and releases an ANSI key.
        /// </summary>
        /// <param name="KeyAscii">An integer that returns a standard numeric ANSI keycode.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime), System.Runtime.InteropServices.DispId(-603)]
        void KeyPress(ref short KeyAscii);

        /// <summary>
        /// Occurs when a user presses a key while an object has the focus.
        /// </summary>
        /// <param name="KeyCode">An integer that returns a key code.</param>
        /// <param name="Shift">An integer that corresponds to the state of the SHIFT, CTRL, and ALT keys at the time
        /// the event occurred. It is a bit field with bits set corresponding to the
        /// status of those keys: bit 0 - Shift key; bit 1 - Ctrl key; and bit 2 - Alt
        /// key. These bits are combined when more than one key is pressed. Only the
        /// bits corresponding to the Shift, Ctrl, and Alt keys are valid - the remaining
        /// bits are zero.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime), System.Runtime.InteropServices.DispId(-602)]
        void KeyDown(ref short KeyCode, short Shift);

        /// <summary>
        /// Occurs when the user releases a key while an object has the focus.
        /// </summary>
        /// <param name="KeyCode">An integer that returns a standard numeric ANSI keycode.</param>
        /// <param name="Shift">An integer that corresponds to the state of the SHIFT, CTRL, and ALT keys at the time
        /// the event occurred. It is a bit field with bits set corresponding to the
        /// status of those keys: bit 0 - Shift key; bit 1 - Ctrl key; and bit 2 - Alt
        /// key. These bits are combined when more than one key is pressed. Only the
        /// bits corresponding to the Shift, Ctrl, and Alt keys are valid - the remaining
        /// bits are zero.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime), System.Runtime.InteropServices.DispId(-604)]
        void KeyUp(ref short KeyCode, short Shift);

        /// <summary>
        /// Occurs when the user clicks an object
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime), System.Runtime.InteropServices.DispId(-600)]
        void Click();

        /// <summary>
        /// Occurs when the user double clicks an object.
        /// </summary>
        /// <param name="Shift">An integer that corresponds to the state of the SHIFT, CTRL, and ALT keys at the time
        /// the event occurred. It is a bit field with bits set corresponding to the
        /// status of those keys: bit 0 - Shift key; bit 1 - Ctrl key; and bit 2 - Alt
        /// key. These bits are combined when more than one key is pressed. Only the
        /// bits corresponding to the Shift, Ctrl, and Alt keys are valid - the remaining
        /// bits are zero.</param>
        /// <param name="X">A number that specifies an ActiveX control's current horizontal position.
        /// The value is expressed in terms of the individual x-coordinate units.</param>
        /// <param name="Y">A number that specifies an ActiveX control's current vertical position. The
        /// value is expressed in terms of the individual y-coordinate units.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime), System.Runtime.InteropServices.DispId(-601)]
        void DblClick(short Shift, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);

        /// <summary>
        /// Occurs when the user presses a mouse button while an object has focus.
        /// </summary>
        /// <param name="Button">An integer that identifies the button that was pressed.
        /// bit 0 - left button</param>
        /// <param name="Shift">An integer that specifies the state of the Shift, Ctrl, or Alt keys at the time
        /// the event occurred. A bit is set if the key is down. The Shift parameter is
        /// a bit field with the three least significant bits corresponding to SHIFT, CTRL,
        /// and ALT, in that order.</param>
        /// <param name="X">A number that specifies an ActiveX control's current horizontal position.
        /// The value is expressed in terms of the individual x-coordinate units.</param>
        /// <param name="Y">A number that specifies an ActiveX control's current vertical position. The
        /// value is expressed in terms of the individual y-coordinate units.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime), System.Runtime.InteropServices.DispId(-605)]
        void MouseDown(short Button, short Shift, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);

        /// <summary>
        /// Occurs when the user moves the mouse.
        /// </summary>
        /// <param name="Button">An integer that identifies the button that was pressed.
        /// bit 0 - left button</param>
        /// <param name="Shift">An integer that specifies the state of the Shift, Ctrl, or Alt keys at the time
        /// the event occurred. A bit is set if the key is down. The Shift parameter is
        /// a bit field with the three least significant bits corresponding to SHIFT, CTRL,
        /// and ALT, in that order.</param>
        /// <param name="X">A number that specifies an ActiveX control's current horizontal position.
        /// The value is expressed in terms of the individual x-coordinate units.</param>
        /// <param name="Y">A number that specifies an ActiveX control's current vertical position. The
        /// value is expressed in terms of the individual y-coordinate units.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime), System.Runtime.InteropServices.DispId(-606)]
        void MouseMove(short Button, short Shift, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);

        /// <summary>
        /// Occurs when the user releases a mouse button while an object has the focus.
        /// </summary>
        /// <param name="Button">An integer that identifies the button that was pressed.
        /// bit 0 - left button
        /// bit 1 - right button
        /// bit 2 - middle button</param>
        /// <param name="Shift">An integer that specifies the state of the Shift, Ctrl, or Alt keys at the time
        /// the event occurred. A bit is set if the key is down. The Shift parameter is
        /// a bit field with the three least significant bits corresponding to SHIFT, CTRL,
        /// and ALT, in that order.</param>
        /// <param name="X">A number that specifies an ActiveX control's current horizontal position.
        /// The value is expressed in terms of the individual x-coordinate units.</param>
        /// <param name="Y">A number that specifies an ActiveX control's current vertical position. The
        /// value is expressed in terms of the individual y-coordinate units.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime), System.Runtime.InteropServices.DispId(-607)]
        void MouseUp(short Button, short Shift, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);

        /// <summary>
        /// Occurs when Grid adds an item.
        /// </summary>
        /// <param name="Item">A Long expression that specifies the newly added item.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime), System.Runtime.InteropServices.DispId(0)]
        void AddItem([System.Runtime.InteropServices.ComAliasName("EXGRIDLib.HITEM")] int Item);

        /// <summary>
        /// Occurs before Grid deletes the item.
        /// </summary>
        /// <param name="Item">A Long expression that indicates the item that is the removed.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime), System.Runtime.InteropServices.DispId(1)]
        void RemoveItem([System.Runtime.InteropServices.ComAliasName("EXGRIDLib.HITEM")] int Item);

        /// <summary>
        /// Occurs when the user click a column's header.
        /// </summary>
        /// <param name="Column">An object expression that indicates the column being clicked.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime), System.Runtime.InteropServices.DispId(2)]
        void ColumnClick([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Column Column);

        /// <summary>
        /// Fires when the user clicks an item's cell image.
        /// </summary>
        /// <param name="Item">A Long expression that indicates the item being clicked.</param>
        /// <param name="ColIndex">An Integer expression that indicates the zero-based index of the column.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime), System.Runtime.InteropServices.DispId(3)]
        void CellImageClick([System.Runtime.InteropServices.ComAliasName("EXGRIDLib.HITEM")] int Item, int ColIndex);

        /// <summary>
        /// Fires when the user clicks on a cell with a CHECK or RADIO indicator attached.
        /// </summary>
        /// <param name="Item">A Long expression that indicates the item being clicked.</param>
        /// <param name="ColIndex">An Integer expression that indicates the zero-based index of the column.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime), System.Runtime.InteropServices.DispId(4)]
        void CellStateChanged([System.Runtime.InteropServices.ComAliasName("EXGRIDLib.HITEM")] int Item, int ColIndex);

        /// <summary>
        /// Occurs when the selection changes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime), System.Runtime.InteropServices.DispId(5)]
        void SelectionChanged();

        /// <summary>
        /// Occurs when the new column is added.
        /// </summary>
        /// <param name="Column">An object expression that indicates the newly added column.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime), System.Runtime.InteropServices.DispId(6)]
        void AddColumn([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Column Column);

        /// <summary>
        /// Occurs before the column being deleted.
        /// </summary>
        /// <param name="Column">An object expression that indicates the column being removed.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime), System.Runtime.InteropServices.DispId(7)]
        void RemoveColumn([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Column Column);

        /// <summary>
        /// Occurs when a oversize changes, Horizontal or Vertical.
        /// </summary>
        /// <param name="Horizontal">A Boolean expression that indicates whether the oversize changed occurred on the horizontal or vertical direction.</param>
        /// <param name="NewVal">A Long expression that indicates the new oversize.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime), System.Runtime.InteropServices.DispId(8)]
        void OversizeChanged(bool Horizontal, int NewVal);

        /// <summary>
        /// Occurs when the content has scrolled.
        /// </summary>
        /// <param name="Horizontal">A Boolean expression that indicates whether the offset changed occurred on the horizontal or vertical direction.</param>
        /// <param name="NewVal">A Long expression containing the new offset.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime), System.Runtime.InteropServices.DispId(9)]
        void OffsetChanged(bool Horizontal, int NewVal);

        /// <summary>
        /// Occurs when the user presses the right mouse button over the grid control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime), System.Runtime.InteropServices.DispId(10)]
        void RClick();

        /// <summary>
        /// Occurs when a cell's value needs to be formatted for display.
        /// </summary>
        /// <param name="Item">A Long expression that specifies the item handle.</param>
        /// <param name="ColIndex">An Integer expression that specifies the column index of the cell being displayed</param>
        /// <param name="Value">A Variant expression that indicates the value of the cell.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime), System.Runtime.InteropServices.DispId(11)]
        void FormatColumn([System.Runtime.InteropServices.ComAliasName("EXGRIDLib.HITEM")] int Item, int ColIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Value);

        /// <summary>
        /// Occurs before the item is expanded or collapsed.
        /// </summary>
        /// <param name="Item">A Long expression that indicates the expanded item.</param>
        /// <param name="Cancel">An expression that specifies whether the expand operation is canceled.
        /// The application may cancel the expanding operation.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime), System.Runtime.InteropServices.DispId(12)]
        void BeforeExpandItem([System.Runtime.InteropServices.ComAliasName("EXGRIDLib.HITEM")] int Item, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Cancel);

        /// <summary>
        /// Occurs when the item has been expanded (opened).
        /// </summary>
        /// <param name="Item">A Long expression that indicates the expanded item.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime), System.Runtime.InteropServices.DispId(13)]
        void AfterExpandItem([System.Runtime.InteropServices.ComAliasName("EXGRIDLib.HITEM")] int Item);

        /// <summary>
        /// Fired when the in-place control catches an OLE event
        /// </summary>
        /// <param name="Item">A Long expression that indicates the item.</param>
        /// <param name="Ev">An object that defines the OLE event parameters.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime), System.Runtime.InteropServices.DispId(14)]
        void ItemOleEvent([System.Runtime.InteropServices.ComAliasName("EXGRIDLib.HITEM")] int Item, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OleEvent Ev);

        /// <summary>
        /// Occurs when the user clicks a hyperlink cell.
        /// </summary>
        /// <param name="Item">A Long expression that indicates the item being clicked.</param>
        /// <param name="ColIndex">An Integer expression that indicates the zero-based index of the column.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime), System.Runtime.InteropServices.DispId(15)]
        void HyperLinkClick([System.Runtime.InteropServices.ComAliasName("EXGRIDLib.HITEM")] int Item, int ColIndex);

        /// <summary>
        /// Occurs when the Grid starts the editing.
        /// </summary>
        /// <param name="Item">A Long expression that indicates the item being edited.</param>
        /// <param name="ColIndex">An Integer expression that indicates the zero-based index of the column.</param>
        /// <param name="Cancel">A Boolean expression that you can added to specify whether the in-place editing is denied.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime), System.Runtime.InteropServices.DispId(16)]
        void Edit([System.Runtime.InteropServices.ComAliasName("EXGRIDLib.HITEM")] int Item, int ColIndex, ref bool Cancel);

        /// <summary>
        /// Occurs when the user presses a button in the in-place editors.
        /// </summary>
        /// <param name="Item">A Long expression that indicates the item being edited.</param>
        /// <param name="ColIndex">An Integer expression that indicates the zero-based index of the column.</param>
        /// <param name="Key">An expression that indicates the pressed button.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime), System.Runtime.InteropServices.DispId(17)]
        void ButtonClick([System.Runtime.InteropServices.ComAliasName("EXGRIDLib.HITEM")] int Item, int ColIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Key);

        /// <summary>
        /// Occurs when the In-place editor changes its state.
        /// </summary>
        /// <param name="Item">A Long expression that indicates the item being edited.</param>
        /// <param name="ColIndex">An Integer expression that indicates the zero-based index of the column.</param>
        /// <param name="NewValue">An expression that indicates the new value of the item's cell.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime), System.Runtime.InteropServices.DispId(18)]
        void Change([System.Runtime.InteropServices.ComAliasName("EXGRIDLib.HITEM")] int Item, int ColIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object NewValue);

        /// <summary>
        /// Occurs when an error happens.
        /// </summary>
        /// <param name="Error">Returns the error number.</param>
        /// <param name="Description">Returns the description of the error.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime), System.Runtime.InteropServices.DispId(19)]
        void Error(int Error, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Description);

        /// <summary>
        /// Occurs before the cell's value is changed, allowing the application to validate the value being edited.
        /// </summary>
        /// <param name="Item">A Long expression that indicates the item being edited.</param>
        /// <param name="ColIndex">An Integer expression that indicates the zero-based index of the column.</param>
        /// <param name="NewValue">An expression that indicates the new value of the item's cell.</param>
        /// <param name="Cancel">A Boolean expression that you can added to cancel the editing process.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime), System.Runtime.InteropServices.DispId(29)]
        void ValidateValue([System.Runtime.InteropServices.ComAliasName("EXGRIDLib.HITEM")] int Item, int ColIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object NewValue, ref bool Cancel);

        /// <summary>
        /// Occurs whenever the layout has changed, as a result of sorting, filtering, expand/collapse.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime), System.Runtime.InteropServices.DispId(20)]
        void LayoutChanged();

        /// <summary>
        /// Occurs when the FilterBar filter has been changed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime), System.Runtime.InteropServices.DispId(21)]
        void FilterChange();

        /// <summary>
        /// Occurs to associate your custom editor to the grid control.
        /// </summary>
        /// <param name="Object">An object expression that indicates your custom editor.</param>
        /// <param name="Item">A Long expression that indicates the item being edited.</param>
        /// <param name="ColIndex">An Integer expression that indicates the zero-based index of the column.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime), System.Runtime.InteropServices.DispId(22)]
        void UserEditorOpen([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Object, [System.Runtime.InteropServices.ComAliasName("EXGRIDLib.HITEM")] int Item, int ColIndex);

        /// <summary>
        /// Notifies the control the cell's editor is closed
        /// </summary>
        /// <param name="Object">An object expression that indicates your custom editor.</param>
        /// <param name="Item">A Long expression that indicates the item being edited.</param>
        /// <param name="ColIndex">An Integer expression that indicates the zero-based index of the column.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime), System.Runtime.InteropServices.DispId(23)]
        void UserEditorClose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Object, [System.Runtime.InteropServices.ComAliasName("EXGRIDLib.HITEM")] int Item, int ColIndex);

        /// <summary>
        /// Occurs when the in-place control catches an OLE event
        /// </summary>
        /// <param name="Object">An object expression that indicates your custom editor.</param>
        /// <param name="Ev">An object that defines the OLE event parameters.</param>
        /// <param name="CloseEditor">A Boolean expression that you can use to hide your popup, or any editing setting when its value is True. If your popup or editor has a result value and you want to use that value to set the item's value, you should not change this parameter.</param>
        /// <param name="Item">A Long expression that indicates the item being edited.</param>
        /// <param name="ColIndex">An Integer expression that indicates the zero-based index of the column.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime), System.Runtime.InteropServices.DispId(24)]
        void UserEditorOleEvent([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OleEvent Ev, ref bool CloseEditor, [System.Runtime.InteropServices.ComAliasName("EXGRIDLib.HITEM")] int Item, int ColIndex);

        /// <summary>
        /// Occurs when the control gets or looses the focus, or an other control gets the focus.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime), System.Runtime.InteropServices.DispId(25)]
        void FocusChanged();

        /// <summary>
        /// Occurs when the user stops over a cell.
        /// </summary>
        /// <param name="Item">A Long expression that specifies the item handle.</param>
        /// <param name="ColIndex">An Integer expression that specifies the column index of the cell being displayed</param>
        /// <param name="Visible">A Boolean expression whether the tip should be displayed or not.</param>
        /// <param name="X">A Long expression, in pixels, that specifies the horizontal origin of the tip.</param>
        /// <param name="Y">A Long expression, in pixels, that specifies the vertical origin of the tip.</param>
        /// <param name="CX">A Long expression that specifies the ToolTip width.</param>
        /// <param name="CY">A Long expression that specifies the ToolTip height.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime), System.Runtime.InteropServices.DispId(26)]
        void ToolTip([System.Runtime.InteropServices.ComAliasName("EXGRIDLib.HITEM")] int Item, int ColIndex, ref bool Visible, ref int X, ref int Y, int CX, int CY);

        /// <summary>
        /// Occurs when the edit box gets the focus.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime), System.Runtime.InteropServices.DispId(27)]
        void EditOpen();

        /// <summary>
        /// Occurs when the edit box looses the focus.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime), System.Runtime.InteropServices.DispId(28)]
        void EditClose();

        /// <summary>
        /// Occurs when a drag-and-drop operation is in progress.
        /// </summary>
        /// <param name="Data">An object expression that determines the ExDataObject object thatt contains information being dragged.</param>
        /// <param name="Effect">A constant expression that specifies the effect of the drag-and-drop operation.</param>
        /// <param name="Button">An integer that identifies the button that was pressed.
        /// bit 0 - left button
        /// bit 1 - right button
        /// bit 2 - middle button</param>
        /// <param name="Shift">An integer that specifies the state of the Shift, Ctrl, or Alt keys at the time
        /// the event occurred. A bit is set if the key is down. The Shift parameter is
        /// a bit field with the three least significant bits corresponding to SHIFT, CTRL,
        /// and ALT, in that order.</param>
        /// <param name="X">A number that specifies an ActiveX control's current horizontal position.
        /// The value is expressed in terms of the individual x-coordinate units.</param>
        /// <param name="Y">A number that specifies an ActiveX control's current vertical position. The
        /// value is expressed in terms of the individual y-coordinate units.</param>
        /// <param name="State">An integer that determines the transition state of the drag-and-drop operation.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime), System.Runtime.InteropServices.DispId(1000)]
        void OLEDragOver([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ExDataObject Data, ref int Effect, short Button, short Shift, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y, short State);

        /// <summary>
        /// Occurs when a drop operation is in progress.
        /// </summary>
        /// <param name="Data">An object expression that determines the ExDataObject object thatt contains information being dragged.</param>
        /// <param name="Effect">A constant expression that specifies the effect of the drag-and-drop operation.</param>
        /// <param name="Button">An integer that identifies the button that was pressed.
        /// bit 0 - left button
        /// bit 1 - right button
        /// bit 2 - middle button</param>
        /// <param name="Shift">An integer that specifies the state of the Shift, Ctrl, or Alt keys at the time
        /// the event occurred. A bit is set if the key is down. The Shift parameter is
        /// a bit field with the three least significant bits corresponding to SHIFT, CTRL,
        /// and ALT, in that order.</param>
        /// <param name="X">A number that specifies an ActiveX control's current horizontal position.
        /// The value is expressed in terms of the individual x-coordinate units.</param>
        /// <param name="Y">A number that specifies an ActiveX control's current vertical position. The
        /// value is expressed in terms of the individual y-coordinate units.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime), System.Runtime.InteropServices.DispId(1001)]
        void OLEDragDrop([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ExDataObject Data, ref int Effect, short Button, short Shift, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);

        /// <summary>
        /// Occurs at the start of an OLE drag/drop.
        /// </summary>
        /// <param name="Data">An object expression that determines the ExDataObject object thatt contains information being dragged.</param>
        /// <param name="AllowedEffects">A long value that specifies the effect of the drag-and-drop operation.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime), System.Runtime.InteropServices.DispId(1002)]
        void OLEStartDrag([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ExDataObject Data, ref int AllowedEffects);

        /// <summary>
        /// Occurs when the source component is notified that the Target has either executed a drop or canceled the drag-and-drop operation.
        /// </summary>
        /// <param name="Effect">A constant expression that specifies the effect of the drag-and-drop operation.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime), System.Runtime.InteropServices.DispId(1003)]
        void OLECompleteDrag(int Effect);

        /// <summary>
        /// Occurs during an OLE drag/drop operation.
        /// </summary>
        /// <param name="Effect">A constant expression that specifies the effect of the drag-and-drop operation.</param>
        /// <param name="DefaultCursors">Returns/sets a boolean expression that determines whether the OLE drag operation should use default OLE cursors or custom cursors.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime), System.Runtime.InteropServices.DispId(1004)]
        void OLEGiveFeedback(int Effect, ref bool DefaultCursors);

        /// <summary>
        /// Occurs when the target needs data from the source and the data has not already been provided in the drag object.
        /// </summary>
        /// <param name="Data">An object expression that determines the ExDataObject object thatt contains information being dragged.</param>
        /// <param name="Format">An Integer that specifies the format of the data being requested.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime), System.Runtime.InteropServices.DispId(1005)]
        void OLESetData([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ExDataObject Data, short Format);

        /// <summary>
        /// Occurs when the grid performs the sort operation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime), System.Runtime.InteropServices.DispId(100)]
        void Sort();

        /// <summary>
        /// Occurs when the user clicks a part of the scroll bar.
        /// </summary>
        /// <param name="ScrollBar">Using the ScrollBarEnum constant argument, the application gets the scroll bar being clicked: vertical or horizontal.</param>
        /// <param name="ScrollPart">Using the ScrollPartEnum constant argument, the application gets the clicked part of the scroll bar.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime), System.Runtime.InteropServices.DispId(200)]
        void ScrollButtonClick(ScrollBarEnum ScrollBar, ScrollPartEnum ScrollPart);

        /// <summary>
        /// Occurs when the user clicks an anchor inside a ToolTip.
        /// </summary>
        /// <param name="AnchorID">Returns the anchors's ID.</param>
        /// <param name="Options">Returns the anchor's options.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime), System.Runtime.InteropServices.DispId(450)]
        void AnchorClick([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AnchorID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Options);
        #endregion
    }

    #region Delegates
    /// <summary>
    /// Each delegate below must keep the exact parameter list, including ref and marshalling
    /// attributes, of the matching _IGridEvents method. A mismatch breaks the event sink when the
    /// control raises the event. ComVisible(false) keeps these managed-only types out of what COM
    /// sees.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IGridEvents_AddColumnEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Column Column);

    /// <summary>
    /// Matches AddItem (DispId 0). The item is the int handle aliased as HITEM.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IGridEvents_AddItemEventHandler([System.Runtime.InteropServices.ComAliasName("EXGRIDLib.HITEM")] int Item);

    /// <summary>
    /// Raised after the expand. Any cancel has to happen in BeforeExpandItem.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IGridEvents_AfterExpandItemEventHandler([System.Runtime.InteropServices.ComAliasName("EXGRIDLib.HITEM")] int Item);

    /// <summary>
    /// Both strings arrive as BSTR; either may be empty.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IGridEvents_AnchorClickEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AnchorID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Options);

    /// <summary>
    /// Cancel is a VARIANT passed by reference, not a bool, so a handler assigns a boxed value. The
    /// ref is what carries that assignment back to the control.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IGridEvents_BeforeExpandItemEventHandler([System.Runtime.InteropServices.ComAliasName("EXGRIDLib.HITEM")] int Item, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Cancel);

    /// <summary>
    /// Key is a VARIANT by value, so its runtime type can vary and a change in the handler is not
    /// returned.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IGridEvents_ButtonClickEventHandler([System.Runtime.InteropServices.ComAliasName("EXGRIDLib.HITEM")] int Item, int ColIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Key);

    /// <summary>
    /// ColIndex is zero-based.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IGridEvents_CellImageClickEventHandler([System.Runtime.InteropServices.ComAliasName("EXGRIDLib.HITEM")] int Item, int ColIndex);

    /// <summary>
    /// Raised for cells that have a check or radio indicator; ColIndex is zero-based.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IGridEvents_CellStateChangedEventHandler([System.Runtime.InteropServices.ComAliasName("EXGRIDLib.HITEM")] int Item, int ColIndex);

    /// <summary>
    /// NewValue is by ref, so a value assigned in the handler goes back to the control.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IGridEvents_ChangeEventHandler([System.Runtime.InteropServices.ComAliasName("EXGRIDLib.HITEM")] int Item, int ColIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object NewValue);

    /// <summary>
    /// No arguments. Use the control's state to find what was clicked.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IGridEvents_ClickEventHandler();

    /// <summary>
    /// Column comes as a COM interface reference to the clicked column.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IGridEvents_ColumnClickEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Column Column);

    /// <summary>
    /// Shift bits: 0 is Shift, 1 is Ctrl, 2 is Alt. X and Y are in pixels, per the stdole aliases.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IGridEvents_DblClickEventHandler(short Shift, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);

    /// <summary>
    /// Pairs with EditOpen; it has no arguments, so the cell must be tracked elsewhere.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IGridEvents_EditCloseEventHandler();

    /// <summary>
    /// Setting Cancel to true in the handler refuses the in-place edit. The ref returns the flag.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IGridEvents_EditEventHandler([System.Runtime.InteropServices.ComAliasName("EXGRIDLib.HITEM")] int Item, int ColIndex, ref bool Cancel);

    /// <summary>
    /// Pairs with EditClose.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IGridEvents_EditOpenEventHandler();

    /// <summary>
    /// Description arrives as a BSTR next to the numeric error code.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IGridEvents_ErrorEventHandler(int Error, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Description);

    /// <summary>
    /// No arguments. Read the filter state from the control.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IGridEvents_FilterChangeEventHandler();

    /// <summary>
    /// Raised on both gain and loss of focus; the event does not say which.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IGridEvents_FocusChangedEventHandler();

    /// <summary>
    /// Value is by ref, so the handler can replace the value being shown.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IGridEvents_FormatColumnEventHandler([System.Runtime.InteropServices.ComAliasName("EXGRIDLib.HITEM")] int Item, int ColIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Value);

    /// <summary>
    /// ColIndex is zero-based.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IGridEvents_HyperLinkClickEventHandler([System.Runtime.InteropServices.ComAliasName("EXGRIDLib.HITEM")] int Item, int ColIndex);

    /// <summary>
    /// Ev carries the event parameters of the in-place control.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IGridEvents_ItemOleEventEventHandler([System.Runtime.InteropServices.ComAliasName("EXGRIDLib.HITEM")] int Item, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OleEvent Ev);

    /// <summary>
    /// KeyCode is by ref, so a handler can change it. Shift is by value.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IGridEvents_KeyDownEventHandler(ref short KeyCode, short Shift);

    /// <summary>
    /// KeyAscii is by ref, so a handler can change it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IGridEvents_KeyPressEventHandler(ref short KeyAscii);

    /// <summary>
    /// Same shape as KeyDown.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IGridEvents_KeyUpEventHandler(ref short KeyCode, short Shift);

    /// <summary>
    /// No arguments. Raised after sorting, filtering or expand and collapse.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IGridEvents_LayoutChangedEventHandler();

    /// <summary>
    /// Button bit 0 is the left button. Shift uses the low three bits. X and Y are in pixels.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IGridEvents_MouseDownEventHandler(short Button, short Shift, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);

    /// <summary>
    /// Same signature as MouseDown and MouseUp.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IGridEvents_MouseMoveEventHandler(short Button, short Shift, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);

    /// <summary>
    /// Button bits: 0 left, 1 right, 2 middle.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IGridEvents_MouseUpEventHandler(short Button, short Shift, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);

    /// <summary>
    /// Effect is by value here, since the drag is over.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IGridEvents_OLECompleteDragEventHandler(int Effect);

    /// <summary>
    /// Effect is by ref, so the handler reports the resulting effect. Unlike OLEDragOver, there is
    /// no State argument.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IGridEvents_OLEDragDropEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ExDataObject Data, ref int Effect, short Button, short Shift, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);

    /// <summary>
    /// Effect is by ref, and State gives the transition state of the drag. Keep the order of all
    /// seven parameters.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IGridEvents_OLEDragOverEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ExDataObject Data, ref int Effect, short Button, short Shift, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y, short State);

    /// <summary>
    /// DefaultCursors is by ref, so setting it false in the handler asks for custom cursors.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IGridEvents_OLEGiveFeedbackEventHandler(int Effect, ref bool DefaultCursors);
    #endregion
}
