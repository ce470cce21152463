/*
 * Abstract PageElement subtype that adds nothing beyond its base.
 */
namespace Galbemex.BusinessServices.Generic
{


    public abstract class ExplorerPageElement : PageElement
    {
        /// <summary>
        /// Because this constructor is internal, only this assembly can subclass it, and it passes
        /// its arguments unchanged to the base.
        /// </summary>
        internal ExplorerPageElement(PageElementType pageElementType, Page residesOnPage, Galbemex.BusinessModel.Meta.Decompression decompression)
            : base(pageElementType, residesOnPage, decompression)
        {
        }
    }
}
