namespace EXGRIDLib {
    /// <summary>
    /// Specifies the drop effect.
    /// </summary>
    public enum exOLEDropEffectEnum {
        exOLEDropEffectNone = 0,
        exOLEDropEffectCopy = 1,
        exOLEDropEffectMove = 2,
        /// <summary>
        /// exOLEDropEffectScroll is the sign bit, so it never collides with the other effects.
        /// </summary>
        exOLEDropEffectScroll = -2147483648,
    }
}
