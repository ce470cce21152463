/*
 * Abstract PageElement subtype with no members of its own.
 */
namespace Galbemex.BusinessServices.Generic
{


    public abstract class WebBrowserPageElement : PageElement
    {
        /// <summary>
        /// An internal constructor, so subclasses must live in this assembly; it forwards all three
        /// arguments to the base as given.
        /// </summary>
        internal WebBrowserPageElement(PageElementType pageElementType, Page residesOnPage,Galbemex.BusinessModel.Meta.Decompression decompression)
            : base(pageElementType, residesOnPage, decompression)
        {
        }
    }
}
