namespace EXGRIDLib {
    
    /// <summary>
    /// Describes an event interface that will be called back from the  OWNER DRAW HANDLER OBJECT .
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("BA219E1D-D1CD-4682-81AA-7E1D9D37B187")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.ComImport()]
    public interface IOwnerDrawHandler {
        
        /// <summary>
        /// Occurs when be called for drawing a part of a cell or the whole cell, normally when you do not use the DrawCellBk event ( user drawing operations using an OLE Automation server )
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DrawCell(int hDC, int left, int top, int right, int bottom, int Item, int Column, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Source);
        
        /// <summary>
        /// Occurs when the grid prepares to draw custom cells. Defines options for the draw operation ( user drawing operations using an OLE Automation server )
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DrawCellBk(int hDC, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Options, int left, int top, int right, int bottom, int Item, int Column, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Source);
    }

    /// <summary>
    /// Describes an event interface that will be called back from the  UNBOUND HANDLER OBJECT .
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("BA3AA5FA-5B09-40F6-80DF-B051C20150B6")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.ComImport()]
    public interface IUnboundHandler {
        
        /// <summary>
        /// Returns the number of items in the  UNBOUND HANDLER OBJECT .
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.IndexerNameAttribute("ItemsCount")]
        int this[[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Source] {
            // The getter exposes the indexer to COM as the ItemsCount property with dispatch id 1.
            // The grid reaches this value by that name or id, not through a C# indexer, so
            // IndexerNameAttribute and DispIdAttribute must stay as they are. The Source argument
            // is marshalled as IDispatch, and its value comes from the grid.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Occurs when the grid needs the  UNBOUND HANDLER OBJECT  to change one of its rows.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ReadItem(int Index, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Source, int ItemHandle);
    }

    /// <summary>
    /// The  APPEARANCE OF FLAT / INPLACE CONTROLS .
    /// </summary>
    public enum InplaceAppearanceEnum {
        /// <summary>
        /// Only the integer values cross the COM boundary, so each member must keep the number
        /// shown here. Renaming a member is harmless, but renumbering or reordering changes which
        /// appearance the grid draws. NoApp is 0, so a field of this type that was never set
        /// selects it.
        /// </summary>
        NoApp = 0,
        FlatApp = 1,
        SunkenApp = 2,
        RaisedApp = 3,
        EtchedApp = 4,
        BumpApp = 5,
        ShadowApp = 6,
        InsetApp = 7,
        /// <summary>
        /// SingleApp (8) is the highest value defined. An integer outside 0 to 8 can still be cast
        /// to this enum, and C# will not reject it.
        /// </summary>
        SingleApp = 8,
    }
}
