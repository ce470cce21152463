/*
 * Forwards each event of the _IGridEvents interface to a managed delegate held in a matching
 * public field. When the COM side calls a method such as KeyDown or Change on this object, the
 * method reads its own delegate field once. If a handler is set, it calls the handler with the
 * same arguments. It passes ref arguments by reference, so any value the handler writes goes back
 * to the COM caller. When a field is null the event is dropped and ref arguments keep the values
 * the caller sent; since the constructor leaves every field null or zero, handlers must be
 * assigned by other code after creation.
 */
using System;
using System.Runtime.InteropServices;
namespace EXGRIDLib
{
    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so COM clients reach this
    /// object only through the interfaces it implements, here _IGridEvents. FHidden marks the type
    /// as hidden when the type library is browsed.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IGridEvents_SinkHelper : _IGridEvents
    {
        /// <summary>
        /// Each event method below has its own public delegate field. Assigning a field replaces
        /// the earlier handler rather than adding to it, unless the assigner has already combined
        /// delegates into one multicast delegate. The fields are read without locks; each method
        /// copies its field into a local before using it.
        /// </summary>
        public _IGridEvents_UserEditorCloseEventHandler m_UserEditorCloseDelegate;
        public _IGridEvents_UserEditorOleEventEventHandler m_UserEditorOleEventDelegate;
        public _IGridEvents_FocusChangedEventHandler m_FocusChangedDelegate;
        public _IGridEvents_ToolTipEventHandler m_ToolTipDelegate;
        public _IGridEvents_EditOpenEventHandler m_EditOpenDelegate;
        public _IGridEvents_EditCloseEventHandler m_EditCloseDelegate;
        public _IGridEvents_OLEDragOverEventHandler m_OLEDragOverDelegate;
        public _IGridEvents_OLEDragDropEventHandler m_OLEDragDropDelegate;
        public _IGridEvents_OLEStartDragEventHandler m_OLEStartDragDelegate;
        public _IGridEvents_OLECompleteDragEventHandler m_OLECompleteDragDelegate;
        public _IGridEvents_OLEGiveFeedbackEventHandler m_OLEGiveFeedbackDelegate;
        public _IGridEvents_OLESetDataEventHandler m_OLESetDataDelegate;
        public _IGridEvents_SortEventHandler m_SortDelegate;
        public _IGridEvents_ScrollButtonClickEventHandler m_ScrollButtonClickDelegate;
        public _IGridEvents_AnchorClickEventHandler m_AnchorClickDelegate;
        public _IGridEvents_KeyDownEventHandler m_KeyDownDelegate;
        public _IGridEvents_KeyUpEventHandler m_KeyUpDelegate;
        public _IGridEvents_KeyPressEventHandler m_KeyPressDelegate;
        public _IGridEvents_ClickEventHandler m_ClickDelegate;
        public _IGridEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public _IGridEvents_MouseDownEventHandler m_MouseDownDelegate;
        public _IGridEvents_MouseUpEventHandler m_MouseUpDelegate;
        public _IGridEvents_DblClickEventHandler m_DblClickDelegate;
        public _IGridEvents_AddItemEventHandler m_AddItemDelegate;
        public _IGridEvents_RemoveItemEventHandler m_RemoveItemDelegate;
        public _IGridEvents_ColumnClickEventHandler m_ColumnClickDelegate;
        public _IGridEvents_CellImageClickEventHandler m_CellImageClickDelegate;
        public _IGridEvents_CellStateChangedEventHandler m_CellStateChangedDelegate;
        public _IGridEvents_SelectionChangedEventHandler m_SelectionChangedDelegate;
        public _IGridEvents_AddColumnEventHandler m_AddColumnDelegate;
        public _IGridEvents_RemoveColumnEventHandler m_RemoveColumnDelegate;
        public _IGridEvents_OversizeChangedEventHandler m_OversizeChangedDelegate;
        public _IGridEvents_OffsetChangedEventHandler m_OffsetChangedDelegate;
        public _IGridEvents_RClickEventHandler m_RClickDelegate;
        public _IGridEvents_FormatColumnEventHandler m_FormatColumnDelegate;
        public _IGridEvents_BeforeExpandItemEventHandler m_BeforeExpandItemDelegate;
        public _IGridEvents_AfterExpandItemEventHandler m_AfterExpandItemDelegate;
        public _IGridEvents_ItemOleEventEventHandler m_ItemOleEventDelegate;
        public _IGridEvents_HyperLinkClickEventHandler m_HyperLinkClickDelegate;
        public _IGridEvents_EditEventHandler m_EditDelegate;
        public _IGridEvents_ButtonClickEventHandler m_ButtonClickDelegate;
        public _IGridEvents_ChangeEventHandler m_ChangeDelegate;
        public _IGridEvents_ErrorEventHandler m_ErrorDelegate;
        public _IGridEvents_ValidateValueEventHandler m_ValidateValueDelegate;
        public _IGridEvents_LayoutChangedEventHandler m_LayoutChangedDelegate;
        public _IGridEvents_FilterChangeEventHandler m_FilterChangeDelegate;
        public _IGridEvents_UserEditorOpenEventHandler m_UserEditorOpenDelegate;
        /// <summary>
        /// Integer slot kept alongside the delegates. Within this class only the constructor sets
        /// it, to zero, so its meaning comes from whatever other code stores into it.
        /// </summary>
        public int m_dwCookie;


        /// <summary>
        /// Here a arrives as an object marshaled from a raw IUnknown and is handed on as plain
        /// object, so a handler has to cast or query it itself. b and c are by-value ints.
        /// </summary>
        public void UserEditorClose([MarshalAs(UnmanagedType.IUnknown)] object a, int b, int c)
        {
            // The field is copied to a local before the null test. If another thread sets the
            // field to null between the test and the call, the local still holds the delegate, so
            // the invoke cannot throw NullReferenceException.
            _IGridEvents_UserEditorCloseEventHandler _IGridEvents_UserEditorCloseEventHandler1 = this.m_UserEditorCloseDelegate;
            if (_IGridEvents_UserEditorCloseEventHandler1 != null)
            {
                // An exception thrown by the handler is not caught here; it leaves this method and
                // reaches whoever raised the event.
                _IGridEvents_UserEditorCloseEventHandler1(a,b,c);
                return;
            }
            // Reached only when no handler is set: the event is dropped silently and nothing tells
            // the caller that no one listened.
            return;
        }


        /// <summary>
        /// c is a ref bool that the type library describes as a 16-bit value (ComAliasName
        /// System.Int16). If a handler changes c, the COM caller sees the new value after the call
        /// returns. b is marked In, so it is input to the handler only.
        /// </summary>
        public void UserEditorOleEvent([MarshalAs(UnmanagedType.IUnknown)] object a, [In] OleEvent b, [ComAliasName("System.Int16")] ref bool c, int d, int e)
        {
            _IGridEvents_UserEditorOleEventEventHandler _IGridEvents_UserEditorOleEventEventHandler1 = this.m_UserEditorOleEventDelegate;
            if (_IGridEvents_UserEditorOleEventEventHandler1 != null)
            {
                // Passing ref c hands the handler the caller's own storage rather than a copy,
                // which is how a handler's answer travels back out.
                _IGridEvents_UserEditorOleEventEventHandler1(a, b, ref c, d, e);
                return;
            }
            return;
        }

        public void FocusChanged()
        {
            _IGridEvents_FocusChangedEventHandler _IGridEvents_FocusChangedEventHandler1 = this.m_FocusChangedDelegate;
            if (_IGridEvents_FocusChangedEventHandler1 != null)
            {
                _IGridEvents_FocusChangedEventHandler1();
                return;
            }
            return;
        }


        /// <summary>
        /// Of the seven arguments, c, d and e are ref and can be rewritten by the handler. a, b, f
        /// and g are by-value copies, so changing them in the handler has no effect outside. With
        /// no handler set, c, d and e come back exactly as they were passed in.
        /// </summary>
        public void ToolTip(int a, int b, [ComAliasName("System.Int16")] ref bool c, ref int d, ref int e, int f, int g)
        {
            _IGridEvents_ToolTipEventHandler _IGridEvents_ToolTipEventHandler1 = this.m_ToolTipDelegate;
            if (_IGridEvents_ToolTipEventHandler1 != null)
            {
                _IGridEvents_ToolTipEventHandler1(a, b, ref c, ref d, ref e, f, g);
                return;
            }
            return;
        }

        public void EditOpen()
        {
            _IGridEvents_EditOpenEventHandler _IGridEvents_EditOpenEventHandler1 = this.m_EditOpenDelegate;
            if (_IGridEvents_EditOpenEventHandler1 != null)
            {
                _IGridEvents_EditOpenEventHandler1();
                return;
            }
            return;
        }


        public void EditClose()
        {
            _IGridEvents_EditCloseEventHandler _IGridEvents_EditCloseEventHandler1 = this.m_EditCloseDelegate;
            if (_IGridEvents_EditCloseEventHandler1 != null)
            {
                _IGridEvents_EditCloseEventHandler1();
                return;
            }
            return;
        }


        /// <summary>
        /// c and d are declared System.UInt16 in the type library but typed short here. A value of
        /// 65535 therefore reaches the handler as -1, and 40000 as -25536; casting with (ushort)
        /// recovers the unsigned value. b is the only ref argument. g is an In short without the
        /// unsigned alias, so its sign is as delivered.
        /// </summary>
        public void OLEDragOver([MarshalAs(UnmanagedType.IUnknown)] ExDataObject a, ref int b, [In][ComAliasName("System.UInt16")] short c, [In][ComAliasName("System.UInt16")] short d, int e, int f, [In] short g)
        {
            _IGridEvents_OLEDragOverEventHandler _IGridEvents_OLEDragOverEventHandler1 = this.m_OLEDragOverDelegate;
            if (_IGridEvents_OLEDragOverEventHandler1 != null)
            {
                _IGridEvents_OLEDragOverEventHandler1(a, ref b, c, d, e, f, g);
                return;
            }
            return;
        }

        /// <summary>
        /// Has the same argument shape as OLEDragOver without the trailing g. b is again the one
        /// value the handler can write back, and c and d carry the same unsigned-to-signed caveat.
        /// </summary>
        public void OLEDragDrop([MarshalAs(UnmanagedType.IUnknown)] ExDataObject a, ref int b, [In][ComAliasName("System.UInt16")] short c, [In][ComAliasName("System.UInt16")] short d, int e, int f)
        {
            _IGridEvents_OLEDragDropEventHandler _IGridEvents_OLEDragDropEventHandler1 = this.m_OLEDragDropDelegate;
            if (_IGridEvents_OLEDragDropEventHandler1 != null)
            {
                _IGridEvents_OLEDragDropEventHandler1(a, ref b, c, d, e, f);
                return;
            }
            return;
        }

        /// <summary>
        /// The ExDataObject a is marshaled as IUnknown. b is ref, so a handler may set it and the
        /// new value goes back to the caller.
        /// </summary>
        public void OLEStartDrag([MarshalAs(UnmanagedType.IUnknown)] ExDataObject a, ref int b)
        {
            _IGridEvents_OLEStartDragEventHandler _IGridEvents_OLEStartDragEventHandler1 = this.m_OLEStartDragDelegate;
            if (_IGridEvents_OLEStartDragEventHandler1 != null)
            {
                _IGridEvents_OLEStartDragEventHandler1(a, ref b);
                return;
            }
            return;
        }


        /// <summary>
        /// Takes a single by-value int, so nothing flows back from the handler to the caller.
        /// </summary>
        public void OLECompleteDrag(int a)
        {
            _IGridEvents_OLECompleteDragEventHandler _IGridEvents_OLECompleteDragEventHandler1 = this.m_OLECompleteDragDelegate;
            if (_IGridEvents_OLECompleteDragEventHandler1 != null)
            {
                _IGridEvents_OLECompleteDragEventHandler1(a);
                return;
            }
            return;
        }


        /// <summary>
        /// b is a ref bool with the Int16 alias. If it is left untouched, including when no handler
        /// is set, the caller gets its original value back.
        /// </summary>
        public void OLEGiveFeedback(int a, [ComAliasName("System.Int16")] ref bool b)
        {
            _IGridEvents_OLEGiveFeedbackEventHandler _IGridEvents_OLEGiveFeedbackEventHandler1 = this.m_OLEGiveFeedbackDelegate;
            if (_IGridEvents_OLEGiveFeedbackEventHandler1 != null)
            {
                _IGridEvents_OLEGiveFeedbackEventHandler1(a, ref b);
                return;
            }
            return;
        }


        /// <summary>
        /// b is a by-value short without the UInt16 alias. Unlike the aliased shorts elsewhere in
        /// this class, it carries no unsigned declaration to reinterpret.
        /// </summary>
        public void OLESetData([MarshalAs(UnmanagedType.IUnknown)] ExDataObject a, short b)
        {
            _IGridEvents_OLESetDataEventHandler _IGridEvents_OLESetDataEventHandler1 = this.m_OLESetDataDelegate;
            if (_IGridEvents_OLESetDataEventHandler1 != null)
            {
                _IGridEvents_OLESetDataEventHandler1(a, b);
                return;
            }
            return;
        }



        /// <summary>
        /// Parameterless events such as this one only signal that something happened; the handler
        /// receives no data and cannot return any.
        /// </summary>
        public void Sort()
        {
            _IGridEvents_SortEventHandler _IGridEvents_SortEventHandler1 = this.m_SortDelegate;
            if (_IGridEvents_SortEventHandler1 != null)
            {
                _IGridEvents_SortEventHandler1();
                return;
            }
            return;
        }

        /// <summary>
        /// Both arguments are enum values marked In. A number with no named member still passes
        /// through unchanged, because a C# enum can hold any value of its underlying type.
        /// </summary>
        public void ScrollButtonClick([In] ScrollBarEnum a, [In] ScrollPartEnum b)
        {
            _IGridEvents_ScrollButtonClickEventHandler _IGridEvents_ScrollButtonClickEventHandler1 = this.m_ScrollButtonClickDelegate;
            if (_IGridEvents_ScrollButtonClickEventHandler1 != null)
            {
                _IGridEvents_ScrollButtonClickEventHandler1(a, b);
                return;
            }
            return;
        }


        /// <summary>
        /// Both strings are marshaled from BSTR, and a null BSTR arrives as a null string, so a
        /// handler should not assume a or b is non-null.
        /// </summary>
        public void AnchorClick([In][MarshalAs(UnmanagedType.BStr)] string a, [In][MarshalAs(UnmanagedType.BStr)] string b)
        {
            _IGridEvents_AnchorClickEventHandler _IGridEvents_AnchorClickEventHandler1 = this.m_AnchorClickDelegate;
            if (_IGridEvents_AnchorClickEventHandler1 != null)
            {
                _IGridEvents_AnchorClickEventHandler1(a, b);
                return;
            }
            return;
        }


        /// <summary>
        /// a is ref with the UInt16 alias: a handler may overwrite it, and the caller reads back
        /// whatever value a holds when the handler returns. b is In only. Values above 32767 in
        /// either argument appear negative, for example 65535 as -1.
        /// </summary>
        public void KeyDown([ComAliasName("System.UInt16")] ref short a, [In][ComAliasName("System.UInt16")] short b)
        {
            _IGridEvents_KeyDownEventHandler _IGridEvents_KeyDownEventHandler1 = this.m_KeyDownDelegate;
            if (_IGridEvents_KeyDownEventHandler1 != null)
            {
                // Forwarding ref a keeps the handler and the COM caller on the same variable, so a
                // write in the handler is visible to the caller as soon as this method returns.
                _IGridEvents_KeyDownEventHandler1(ref a, b);
                return;
            }
            return;
        }

        /// <summary>
        /// Has the same contract as KeyDown: a can be changed through ref, and b is read-only input
        /// with the same unsigned-alias caveat.
        /// </summary>
        public void KeyUp([ComAliasName("System.UInt16")] ref short a, [In][ComAliasName("System.UInt16")] short b)
        {
            _IGridEvents_KeyUpEventHandler _IGridEvents_KeyUpEventHandler1 = this.m_KeyUpDelegate;
            if (_IGridEvents_KeyUpEventHandler1 != null)
            {
                _IGridEvents_KeyUpEventHandler1(ref a, b);
                return;
            }
            return;
        }

        /// <summary>
        /// Takes only a, passed by ref. The handler's final value of a is what the caller receives;
        /// with no handler, the caller gets back what it passed.
        /// </summary>
        public void KeyPress([ComAliasName("System.UInt16")] ref short a)
        {
            _IGridEvents_KeyPressEventHandler _IGridEvents_KeyPressEventHandler1 = this.m_KeyPressDelegate;
            if (_IGridEvents_KeyPressEventHandler1 != null)
            {
                _IGridEvents_KeyPressEventHandler1(ref a);
                return;
            }
            return;
        }

        public void Click()
        {
            _IGridEvents_ClickEventHandler _IGridEvents_ClickEventHandler1 = this.m_ClickDelegate;
            if (_IGridEvents_ClickEventHandler1 != null)
            {
                _IGridEvents_ClickEventHandler1();
                return;
            }
            return;
        }

        /// <summary>
        /// a and b are declared UInt16 but typed short, so values from 32768 upward reach the
        /// handler negative. c and d are plain ints. All four are by value and nothing flows back.
        /// </summary>
        public void MouseMove([In][ComAliasName("System.UInt16")] short a, [In][ComAliasName("System.UInt16")] short b, int c, int d)
        {
            _IGridEvents_MouseMoveEventHandler _IGridEvents_MouseMoveEventHandler1 = this.m_MouseMoveDelegate;
            if (_IGridEvents_MouseMoveEventHandler1 != null)
            {
                _IGridEvents_MouseMoveEventHandler1(a, b, c, d);
                return;
            }
            return;
        }

        /// <summary>
        /// Uses the same four-argument signature and by-value contract as MouseMove.
        /// </summary>
        public void MouseDown([In][ComAliasName("System.UInt16")] short a, [In][ComAliasName("System.UInt16")] short b, int c, int d)
        {
            _IGridEvents_MouseDownEventHandler _IGridEvents_MouseDownEventHandler1 = this.m_MouseDownDelegate;
            if (_IGridEvents_MouseDownEventHandler1 != null)
            {
                _IGridEvents_MouseDownEventHandler1(a, b, c, d);
                return;
            }
            return;
        }

        /// <summary>
        /// Matches MouseMove and MouseDown exactly, so one handler method shape can serve all three
        /// delegate types' signatures.
        /// </summary>
        public void MouseUp([In][ComAliasName("System.UInt16")] short a, [In][ComAliasName("System.UInt16")] short b, int c, int d)
        {
            _IGridEvents_MouseUpEventHandler _IGridEvents_MouseUpEventHandler1 = this.m_MouseUpDelegate;
            if (_IGridEvents_MouseUpEventHandler1 != null)
            {
                _IGridEvents_MouseUpEventHandler1(a, b, c, d);
                return;
            }
            return;
        }

        /// <summary>
        /// a is a UInt16-aliased short and b and c are ints, all by value.
        /// </summary>
        public void DblClick([In][ComAliasName("System.UInt16")] short a, int b, int c)
        {
            _IGridEvents_DblClickEventHandler _IGridEvents_DblClickEventHandler1 = this.m_DblClickDelegate;
            if (_IGridEvents_DblClickEventHandler1 != null)
            {
                _IGridEvents_DblClickEventHandler1(a, b, c);
                return;
            }
            return;
        }

        /// <summary>
        /// The single int is by value. The handler can read it, but any change stays local.
        /// </summary>
        public void AddItem(int a)
        {
            _IGridEvents_AddItemEventHandler _IGridEvents_AddItemEventHandler1 = this.m_AddItemDelegate;
            if (_IGridEvents_AddItemEventHandler1 != null)
            {
                _IGridEvents_AddItemEventHandler1(a);
                return;
            }
            return;
        }

        /// <summary>
        /// Mirrors AddItem: one by-value int, with nothing returned to the caller.
        /// </summary>
        public void RemoveItem(int a)
        {
            _IGridEvents_RemoveItemEventHandler _IGridEvents_RemoveItemEventHandler1 = this.m_RemoveItemDelegate;
            if (_IGridEvents_RemoveItemEventHandler1 != null)
            {
                _IGridEvents_RemoveItemEventHandler1(a);
                return;
            }
            return;
        }


        /// <summary>
        /// The Column arrives through an IDispatch pointer and is handed over as the runtime's
        /// wrapper object, on which the handler can call Column members.
        /// </summary>
        public void ColumnClick([MarshalAs(UnmanagedType.IDispatch)] Column a)
        {
            _IGridEvents_ColumnClickEventHandler _IGridEvents_ColumnClickEventHandler1 = this.m_ColumnClickDelegate;
            if (_IGridEvents_ColumnClickEventHandler1 != null)
            {
                _IGridEvents_ColumnClickEventHandler1(a);
                return;
            }
            return;
        }


        /// <summary>
        /// Both ints are by value, so this event reports to the handler but takes no answer back.
        /// </summary>
        public void CellImageClick(int a, int b)
        {
            _IGridEvents_CellImageClickEventHandler _IGridEvents_CellImageClickEventHandler1 = this.m_CellImageClickDelegate;
            if (_IGridEvents_CellImageClickEventHandler1 != null)
            {
                _IGridEvents_CellImageClickEventHandler1(a, b);
                return;
            }
            return;
        }

        /// <summary>
        /// Has the same two-int, by-value shape as CellImageClick.
        /// </summary>
        public void CellStateChanged(int a, int b)
        {
            _IGridEvents_CellStateChangedEventHandler _IGridEvents_CellStateChangedEventHandler1 = this.m_CellStateChangedDelegate;
            if (_IGridEvents_CellStateChangedEventHandler1 != null)
            {
                _IGridEvents_CellStateChangedEventHandler1(a, b);
                return;
            }
            return;
        }

        public void SelectionChanged()
        {
            _IGridEvents_SelectionChangedEventHandler _IGridEvents_SelectionChangedEventHandler1 = this.m_SelectionChangedDelegate;
            if (_IGridEvents_SelectionChangedEventHandler1 != null)
            {
                _IGridEvents_SelectionChangedEventHandler1();
                return;
            }
            return;
        }


        /// <summary>
        /// Has the same IDispatch-marshaled Column argument as ColumnClick.
        /// </summary>
        public void AddColumn([MarshalAs(UnmanagedType.IDispatch)] Column a)
        {
            _IGridEvents_AddColumnEventHandler _IGridEvents_AddColumnEventHandler1 = this.m_AddColumnDelegate;
            if (_IGridEvents_AddColumnEventHandler1 != null)
            {
                _IGridEvents_AddColumnEventHandler1(a);
                return;
            }
            return;
        }


        /// <summary>
        /// Has the same IDispatch-marshaled Column argument as AddColumn and ColumnClick.
        /// </summary>
        public void RemoveColumn([MarshalAs(UnmanagedType.IDispatch)] Column a)
        {
            _IGridEvents_RemoveColumnEventHandler _IGridEvents_RemoveColumnEventHandler1 = this.m_RemoveColumnDelegate;
            if (_IGridEvents_RemoveColumnEventHandler1 != null)
            {
                _IGridEvents_RemoveColumnEventHandler1(a);
                return;
            }
            return;
        }


        /// <summary>
        /// a is a bool carrying the Int16 alias but passed by value, so unlike the ref bools here
        /// the handler cannot send it back.
        /// </summary>
        public void OversizeChanged([ComAliasName("System.Int16")] bool a, int b)
        {
            _IGridEvents_OversizeChangedEventHandler _IGridEvents_OversizeChangedEventHandler1 = this.m_OversizeChangedDelegate;
            if (_IGridEvents_OversizeChangedEventHandler1 != null)
            {
                _IGridEvents_OversizeChangedEventHandler1(a, b);
                return;
            }
            return;
        }

        /// <summary>
        /// Has the same by-value bool and int shape as OversizeChanged.
        /// </summary>
        public void OffsetChanged([ComAliasName("System.Int16")] bool a, int b)
        {
            _IGridEvents_OffsetChangedEventHandler _IGridEvents_OffsetChangedEventHandler1 = this.m_OffsetChangedDelegate;
            if (_IGridEvents_OffsetChangedEventHandler1 != null)
            {
                _IGridEvents_OffsetChangedEventHandler1(a, b);
                return;
            }
            return;
        }

        public void RClick()
        {
            _IGridEvents_RClickEventHandler _IGridEvents_RClickEventHandler1 = this.m_RClickDelegate;
            if (_IGridEvents_RClickEventHandler1 != null)
            {
                _IGridEvents_RClickEventHandler1();
                return;
            }
            return;
        }


        /// <summary>
        /// c is a ref object, so a handler can replace it with any object, including null. The
        /// caller receives whatever c refers to after the handler returns, or its own value if no
        /// handler is set.
        /// </summary>
        public void FormatColumn(int a, int b, ref object c)
        {
            _IGridEvents_FormatColumnEventHandler _IGridEvents_FormatColumnEventHandler1 = this.m_FormatColumnDelegate;
            if (_IGridEvents_FormatColumnEventHandler1 != null)
            {
                _IGridEvents_FormatColumnEventHandler1(a, b, ref c);
                return;
            }
            return;
        }

        /// <summary>
        /// b is a ref object, so a handler can substitute a different object; a is a by-value int.
        /// </summary>
        public void BeforeExpandItem(int a, ref object b)
        {
            _IGridEvents_BeforeExpandItemEventHandler _IGridEvents_BeforeExpandItemEventHandler1 = this.m_BeforeExpandItemDelegate;
            if (_IGridEvents_BeforeExpandItemEventHandler1 != null)
            {
                _IGridEvents_BeforeExpandItemEventHandler1(a, ref b);
                return;
            }
            return;
        }

        /// <summary>
        /// Takes one by-value int with no way to return a result.
        /// </summary>
        public void AfterExpandItem(int a)
        {
            _IGridEvents_AfterExpandItemEventHandler _IGridEvents_AfterExpandItemEventHandler1 = this.m_AfterExpandItemDelegate;
            if (_IGridEvents_AfterExpandItemEventHandler1 != null)
            {
                _IGridEvents_AfterExpandItemEventHandler1(a);
                return;
            }
            return;
        }


        /// <summary>
        /// b is an OleEvent marked In, so it is passed to the handler only as input. a is a
        /// by-value int.
        /// </summary>
        public void ItemOleEvent(int a, [In] OleEvent b)
        {
            _IGridEvents_ItemOleEventEventHandler _IGridEvents_ItemOleEventEventHandler1 = this.m_ItemOleEventDelegate;
            if (_IGridEvents_ItemOleEventEventHandler1 != null)
            {
                _IGridEvents_ItemOleEventEventHandler1(a, b);
                return;
            }
            return;
        }


        /// <summary>
        /// Both ints are by value, and the handler cannot return anything to the caller.
        /// </summary>
        public void HyperLinkClick(int a, int b)
        {
            _IGridEvents_HyperLinkClickEventHandler _IGridEvents_HyperLinkClickEventHandler1 = this.m_HyperLinkClickDelegate;
            if (_IGridEvents_HyperLinkClickEventHandler1 != null)
            {
                _IGridEvents_HyperLinkClickEventHandler1(a, b);
                return;
            }
            return;
        }

        /// <summary>
        /// c is a ref bool with the Int16 alias. A handler that sets it changes the value the
        /// caller reads back, and with no handler it returns unchanged.
        /// </summary>
        public void Edit(int a, int b, [ComAliasName("System.Int16")] ref bool c)
        {
            _IGridEvents_EditEventHandler _IGridEvents_EditEventHandler1 = this.m_EditDelegate;
            if (_IGridEvents_EditEventHandler1 != null)
            {
                _IGridEvents_EditEventHandler1(a, b, ref c);
                return;
            }
            return;
        }


        /// <summary>
        /// c is marked In and marshaled from IUnknown as plain object, so a handler must cast it to
        /// use it. a and b are by-value ints.
        /// </summary>
        public void ButtonClick(int a, int b, [In][MarshalAs(UnmanagedType.IUnknown)] object c)
        {
            _IGridEvents_ButtonClickEventHandler _IGridEvents_ButtonClickEventHandler1 = this.m_ButtonClickDelegate;
            if (_IGridEvents_ButtonClickEventHandler1 != null)
            {
                _IGridEvents_ButtonClickEventHandler1(a, b, c);
                return;
            }
            return;
        }


        /// <summary>
        /// c is a ref object, so the handler may replace the object the caller will see after the
        /// call.
        /// </summary>
        public void Change(int a, int b, ref object c)
        {
            _IGridEvents_ChangeEventHandler _IGridEvents_ChangeEventHandler1 = this.m_ChangeDelegate;
            if (_IGridEvents_ChangeEventHandler1 != null)
            {
                _IGridEvents_ChangeEventHandler1(a, b, ref c);
                return;
            }
            return;
        }

        /// <summary>
        /// b is a BSTR-marshaled string that may arrive null; a is a by-value int.
        /// </summary>
        public void Error(int a, [In][MarshalAs(UnmanagedType.BStr)] string b)
        {
            _IGridEvents_ErrorEventHandler _IGridEvents_ErrorEventHandler1 = this.m_ErrorDelegate;
            if (_IGridEvents_ErrorEventHandler1 != null)
            {
                _IGridEvents_ErrorEventHandler1(a, b);
                return;
            }
            return;
        }

        /// <summary>
        /// c is a by-value object. d is a ref bool without the Int16 alias that the other bool
        /// parameters in this class carry, so it uses the default bool marshaling for this
        /// interface. A change to d is what reaches the caller.
        /// </summary>
        public void ValidateValue(int a, int b, object c, ref bool d)
        {
            _IGridEvents_ValidateValueEventHandler _IGridEvents_ValidateValueEventHandler1 = this.m_ValidateValueDelegate;
            if (_IGridEvents_ValidateValueEventHandler1 != null)
            {
                _IGridEvents_ValidateValueEventHandler1(a, b, c, ref d);
                return;
            }
            return;
        }

        /// <summary>
        /// Parameterless: the handler is only told that the event happened.
        /// </summary>
        public void LayoutChanged()
        {
            _IGridEvents_LayoutChangedEventHandler _IGridEvents_LayoutChangedEventHandler1 = this.m_LayoutChangedDelegate;
            if (_IGridEvents_LayoutChangedEventHandler1 != null)
            {
                _IGridEvents_LayoutChangedEventHandler1();
                return;
            }
            return;
        }

        /// <summary>
        /// Parameterless like LayoutChanged: no data goes in and none comes back.
        /// </summary>
        public void FilterChange()
        {
            _IGridEvents_FilterChangeEventHandler _IGridEvents_FilterChangeEventHandler1 = this.m_FilterChangeDelegate;
            if (_IGridEvents_FilterChangeEventHandler1 != null)
            {
                _IGridEvents_FilterChangeEventHandler1();
                return;
            }
            return;
        }

        /// <summary>
        /// Has the same argument shape as UserEditorClose, except that a is marked In.
        /// </summary>
        public void UserEditorOpen([In][MarshalAs(UnmanagedType.IUnknown)] object a, int b, int c)
        {
            _IGridEvents_UserEditorOpenEventHandler _IGridEvents_UserEditorOpenEventHandler1 = this.m_UserEditorOpenDelegate;
            if (_IGridEvents_UserEditorOpenEventHandler1 != null)
            {
                _IGridEvents_UserEditorOpenEventHandler1(a, b, c);
                return;
            }
            return;
        }

        /// <summary>
        /// Only code in this assembly can create the sink. New instances have m_dwCookie at 0 and
        /// every delegate null, the same values the runtime gives fields by default. Until other
        /// code assigns a delegate, each event method returns without doing anything.
        /// </summary>
        internal _IGridEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_UserEditorCloseDelegate = null;
            this.m_UserEditorOleEventDelegate = null;
            this.m_FocusChangedDelegate = null;
            this.m_ToolTipDelegate = null;
            this.m_EditOpenDelegate = null;
            this.m_EditCloseDelegate = null;
            this.m_OLEDragOverDelegate = null;
            this.m_OLEDragDropDelegate = null;
            this.m_OLEStartDragDelegate = null;
            this.m_OLECompleteDragDelegate = null;
            this.m_OLEGiveFeedbackDelegate = null;
            this.m_OLESetDataDelegate = null;
            this.m_SortDelegate = null;
            this.m_ScrollButtonClickDelegate = null;
            this.m_AnchorClickDelegate = null;
            this.m_KeyDownDelegate = null;
            this.m_KeyUpDelegate = null;
            this.m_KeyPressDelegate = null;
            this.m_ClickDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_AddItemDelegate = null;
            this.m_RemoveItemDelegate = null;
            this.m_ColumnClickDelegate = null;
            this.m_CellImageClickDelegate = null;
            this.m_CellStateChangedDelegate = null;
            this.m_SelectionChangedDelegate = null;
            this.m_AddColumnDelegate = null;
            this.m_RemoveColumnDelegate = null;
            this.m_OversizeChangedDelegate = null;
            this.m_OffsetChangedDelegate = null;
            this.m_RClickDelegate = null;
            this.m_FormatColumnDelegate = null;
            this.m_BeforeExpandItemDelegate = null;
            this.m_AfterExpandItemDelegate = null;
            this.m_ItemOleEventDelegate = null;
            this.m_HyperLinkClickDelegate = null;
            this.m_EditDelegate = null;
            this.m_ButtonClickDelegate = null;
            this.m_ChangeDelegate = null;
            this.m_ErrorDelegate = null;
            this.m_ValidateValueDelegate = null;
            this.m_LayoutChangedDelegate = null;
            this.m_FilterChangeDelegate = null;
            this.m_UserEditorOpenDelegate = null;
        }
    }
}
