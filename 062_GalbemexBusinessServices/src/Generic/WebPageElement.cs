using Galbemex.BusinessModel.Meta;
using Galbemex.BusinessModel.V;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    ///   Detta sidelement är ett fönster som används för att visa en Web browser vy.
    /// </summary>
    public class WebPageElement : WebBrowserPageElement
    {
        /// <summary>
        /// Adds no fields; only the type given to WebBrowserPageElement sets it apart from
        /// Dashboard.
        /// </summary>
        internal WebPageElement(Page residesOnPage, Decompression decompression) : base(PageElementType.WebPage, residesOnPage, decompression)
        {
        }
    }
}
