using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    ///   Detta sidelement är ett fönster som framställer en bild. Är framställningen av enkeltyp kan bilden dessutom ändras.
    /// </summary>
    public class PicturePageElement : PageElement
    {
        /// <summary>
        /// Reads only the PageElementNo taken by the base constructor; nothing else follows for a
        /// picture.
        /// </summary>
        internal PicturePageElement(Page residesOnPage, Decompression decompression) : base(PageElementType.Picture, residesOnPage, decompression)
        {
        }
    }
}
