using Galbemex.BusinessModel.Meta;
using Galbemex.BusinessModel.V;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    ///   Detta mönster används för sidelement som visar innehållet som finns i systemtabellen &quot;Layout&quot;.
    /// </summary>
    public class LayoutPageElement : ExplorerPageElement
    {
        /// <summary>
        /// Adds no fields; only the type given to ExplorerPageElement sets it apart from Company
        /// and Folder.
        /// </summary>
        internal LayoutPageElement(Page residesOnPage, Decompression decompression) : base(PageElementType.Layout, residesOnPage, decompression)
        {
        }
    }
}
