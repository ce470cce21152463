using Galbemex.BusinessModel.Meta;
using Galbemex.BusinessModel.V;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    ///   Detta mönster används för sidelement som visar innehållet som finns på företagsnivå i systemtabellen &quot;Filer och mappar&quot;.
    /// </summary>
    public class CompanyPageElement : ExplorerPageElement
    {
        /// <summary>
        /// Adds no fields; only the type given to ExplorerPageElement sets it apart from Folder and
        /// Layout.
        /// </summary>
        internal CompanyPageElement(Page residesOnPage, Decompression decompression) : base(PageElementType.Company, residesOnPage, decompression)
        {
        }
    }
}
