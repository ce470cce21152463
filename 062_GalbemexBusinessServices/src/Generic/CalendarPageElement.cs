using Galbemex.BusinessModel.Meta;
using Galbemex.BusinessModel.V;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    ///   Detta sidelement är ett fönster som framställer en kalender.
    /// </summary>
    public class CalendarPageElement : PageElement
    {
        /// <summary>
        /// Only the PageElementNo is read; nothing else follows for a calendar.
        /// </summary>
        internal CalendarPageElement(Page residesOnPage, Decompression decompression) : base(PageElementType.Calendar, residesOnPage, decompression)
        {
        }
    }
}
