// Stand-in for the interfaces of the grid control's type library (EXGRIDLib, an ActiveX control
// that is not here) which the import in 056_EXGRIDLib lacks: the dual interfaces that the tree's
// *Class coclasses implement, the coclass interfaces, and the event interface _IGridEvents_Event.
// Written from what the coclasses declare (names, DispIds, signatures), with only those members.
// Their interface ids are not in the tree, so these carry no Guid and are not ComImport: they let
// 056 compile, but the control cannot be driven through them.
namespace EXGRIDLib
{
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using stdole;

    [TypeLibType(0x1040)]
    public interface IColumn
    {
        [DispId(50)]
        void ShowFilter([In, Optional, MarshalAs(UnmanagedType.Struct)] object Options);
    }

    [TypeLibType(0x1040)]
    public interface IColumns : IEnumerable
    {
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Add([In, Optional, MarshalAs(UnmanagedType.BStr)] string ColumnCaption);
        [DispId(3)]
        void Remove([MarshalAs(UnmanagedType.Struct)] object Index);
        [DispId(4)]
        void Clear();
        [DispId(-4), TypeLibFunc(1)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [DispId(5), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        Column get_ItemBySortPosition([MarshalAs(UnmanagedType.Struct)] object Position);
    }

    [TypeLibType(0x1040)]
    public interface IConditionalFormat
    {
        [DispId(7)]
        void ClearBackColor();
        [DispId(8)]
        void ClearForeColor();
        [DispId(10), SpecialName]
        void let_Font([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] IFontDisp ppFont);
    }

    [TypeLibType(0x1040)]
    public interface IConditionalFormats : IEnumerable
    {
        [DispId(-4), TypeLibFunc(1)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ConditionalFormat Add([In, MarshalAs(UnmanagedType.BStr)] string Expression, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Key);
        [DispId(3)]
        void Remove([MarshalAs(UnmanagedType.Struct)] object Key);
        [DispId(4)]
        void Clear();
    }

    [TypeLibType(0x1040)]
    public interface IEditor
    {
        [DispId(10)]
        void AddButton([MarshalAs(UnmanagedType.Struct)] object Key, [Optional, MarshalAs(UnmanagedType.Struct)] object Image, [Optional, MarshalAs(UnmanagedType.Struct)] object Align, [Optional, MarshalAs(UnmanagedType.Struct)] object ToolTip, [Optional, MarshalAs(UnmanagedType.Struct)] object ToolTipTitle, [Optional, MarshalAs(UnmanagedType.Struct)] object ShortcutKey);
        [DispId(11)]
        void RemoveButton([MarshalAs(UnmanagedType.Struct)] object Key);
        [DispId(12)]
        void ClearButtons();
        [DispId(13)]
        void AddItem(int Value, [MarshalAs(UnmanagedType.BStr)] string Caption, [Optional, MarshalAs(UnmanagedType.Struct)] object Image);
        [DispId(14)]
        void RemoveItem(int Value);
        [DispId(15)]
        void ClearItems();
        [DispId(19)]
        void DropDown();
        [DispId(23)]
        void UserEditor([In, MarshalAs(UnmanagedType.BStr)] string ControlID, [In, MarshalAs(UnmanagedType.BStr)] string License);
        [DispId(26)]
        void SortItems([In, Optional, MarshalAs(UnmanagedType.Struct)] object Ascending, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Reserved);
        [DispId(28), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_FindItem([In, MarshalAs(UnmanagedType.Struct)] object Value);
        [DispId(29), SpecialName]
        bool get_ExpandItem([In, MarshalAs(UnmanagedType.Struct)] object Value);
        [DispId(29), SpecialName]
        void set_ExpandItem([In, MarshalAs(UnmanagedType.Struct)] object Value, [In] bool pVal);
        [DispId(30)]
        void ExpandAll();
        [DispId(31)]
        void InsertItem(int Value, [MarshalAs(UnmanagedType.BStr)] string Caption, [Optional, MarshalAs(UnmanagedType.Struct)] object Image, [Optional, MarshalAs(UnmanagedType.Struct)] object Parent);
        [DispId(32), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ItemToolTip([In, MarshalAs(UnmanagedType.Struct)] object Value);
        [DispId(32), SpecialName]
        void set_ItemToolTip([In, MarshalAs(UnmanagedType.Struct)] object Value, [In, MarshalAs(UnmanagedType.BStr)] string pVal);
        [DispId(33), SpecialName, TypeLibFunc(64)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get__ToTemplate([In] int ID, [In, MarshalAs(UnmanagedType.BStr)] string DefaultTemplate, [In, MarshalAs(UnmanagedType.IDispatch)] object Object, [In, MarshalAs(UnmanagedType.BStr)] string CycleTemplate);
    }

    [TypeLibType(0x1040)]
    public interface IExDataObject
    {
        [DispId(1610809345)]
        void Clear();
        [DispId(1610809346)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetData([In] short Format);
        [DispId(1610809347)]
        bool GetFormat([In] short Format);
        [DispId(1610809348)]
        void SetData([In, Optional, MarshalAs(UnmanagedType.Struct)] object Value, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Format);
    }

    [TypeLibType(0x1040)]
    public interface IExDataObjectFiles : IEnumerable
    {
        [DispId(1)]
        void Clear();
        [DispId(3)]
        void Remove([In] int Index);
        [DispId(4)]
        void Add([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(-4), TypeLibFunc(64)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }

    // The coclass interfaces: each names the default interface of its coclass (and Grid its events).
    public interface Appearance : IAppearance { }
    public interface Column : IColumn { }
    public interface Columns : IColumns { }
    public interface ConditionalFormat : IConditionalFormat { }
    public interface ConditionalFormats : IConditionalFormats { }
    public interface Editor : IEditor { }
    public interface ExDataObject : IExDataObject { }
    public interface ExDataObjectFiles : IExDataObjectFiles { }
    public interface Items : IItems { }
    public interface Grid : IGrid, _IGridEvents_Event { }

    // The OleEvent object that ItemOleEvent and UserEditorOleEvent hand over; no member of it is
    // used in the tree.
    public interface OleEvent { }

    // The grid's event interface. GridClass declares none of its events and _IGridEvents_EventProvider
    // subscribes through its add_/remove_ methods, so it holds no members here.
    public interface _IGridEvents_Event { }
}
