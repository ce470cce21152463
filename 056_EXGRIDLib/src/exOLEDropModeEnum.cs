namespace EXGRIDLib {
    /// <summary>
    /// Specifies the drop operation mode.
    /// </summary>
    public enum exOLEDropModeEnum {
        /// <summary>
        /// A default or zeroed value of this enum means exOLEDropNone.
        /// </summary>
        exOLEDropNone = 0,
        exOLEDropManual = 1,
    }
}
