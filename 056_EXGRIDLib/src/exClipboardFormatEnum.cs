/*
 * Names the clipboard formats by their numeric codes.
 */
namespace EXGRIDLib {
    /// <summary>
    /// Specifies the clipboard format.
    /// </summary>
    public enum exClipboardFormatEnum {
        exCFText = 1,
        exCFBitmap = 2,
        exCFMetafile = 3,
        exCFDIB = 8,
        exCFPalette = 9,
        exCFEMetafile = 14,
        exCFFiles = 15,
        /// <summary>
        /// The only negative code, yet still within a 16-bit short's range.
        /// </summary>
        exCFRTF = -16639,
    }
}
