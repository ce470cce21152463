using Galbemex.BusinessModel.Meta;
using Galbemex.BusinessModel.V;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    ///   Detta sidelement är ett fönster som används för att visa en Dashboard vy.
    /// </summary>
    public class DashboardPageElement : WebBrowserPageElement
    {
        /// <summary>
        /// Adds no fields; only the type given to WebBrowserPageElement sets it apart from WebPage.
        /// </summary>
        internal DashboardPageElement(Page residesOnPage, Decompression decompression) : base(PageElementType.Dashboard, residesOnPage, decompression)
        {
        }
    }
}
