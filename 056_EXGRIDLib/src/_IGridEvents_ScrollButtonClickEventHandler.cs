namespace EXGRIDLib {
    using System.Runtime.InteropServices;

    /// <summary>
    /// Fires when the user presses the scroll bar buttons or moves the scroll bar's slider
    /// </summary>
    [ComVisible(false)]
    public delegate void _IGridEvents_ScrollButtonClickEventHandler(ScrollBarEnum ScrollBar, ScrollPartEnum ScrollPart);
}
