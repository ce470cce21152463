using System.Collections.ObjectModel;
using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    ///   Detta mönster används för sidelement som innehåller sidelement. Dess enda syfte är att grupppera sidelement, vilket underlättar den visuella presentationen av dessa.
    /// </summary>
    public class BookPageElement : PageElement
    {
        /// <summary>
        /// The base reads the book's PageElementNo first, then its pages follow. The active page
        /// index comes only when at least one page exists, and it is used directly as a list index.
        /// </summary>
        internal BookPageElement(Page residesOnPage, Decompression decompression) : base(PageElementType.Book, residesOnPage, decompression)
        {
            BookPages = BookPage.DecompressBookPages(this, decompression);
            ActiveBookPage = BookPages.Count > 0 ? BookPages[decompression.GetInt32()] : null;
        }

        /// <summary>
        ///   Sidor som mönstret innehåller.
        /// </summary>
        /// <value>
        ///   The book pages.
        /// </value>
        public ReadOnlyCollection<BookPage> BookPages { get; private set; }

        /// <summary>
        ///   Den för tillfället aktiva sidan i mönstret.
        /// </summary>
        /// <value>
        ///   The active book page.
        /// </value>
        public BookPage ActiveBookPage { get; private set; }
    }
}
