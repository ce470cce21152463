namespace EXGRIDLib {
    /// <summary>
    /// Specifies the drag-and-drop state
    /// </summary>
    public enum exOLEDragOverEnum {
        /// <summary>
        /// Sequential states rather than bit flags, so compare values instead of masking.
        /// </summary>
        exOLEDragEnter = 0,
        exOLEDragLeave = 1,
        exOLEDragOver = 2,
    }
}
