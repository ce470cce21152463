using Galbemex.BusinessModel.Meta;
using Galbemex.BusinessModel.V;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    ///   Detta mönster används för sidelement som visar innehållet som finns i systemtabellen &quot;Filer och mappar&quot;.
    /// </summary>
    public class FolderPageElement : ExplorerPageElement
    {
        /// <summary>
        /// Adds no fields; only the type given to ExplorerPageElement sets it apart from Company
        /// and Layout.
        /// </summary>
        internal FolderPageElement(Page residesOnPage, Decompression decompression) : base(PageElementType.Folder, residesOnPage, decompression)
        {
        }
    }
}
