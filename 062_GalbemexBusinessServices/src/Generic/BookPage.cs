using System.Collections.Generic;
using System.Collections.ObjectModel;
using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    ///   A page in a book page element.
    /// </summary>
    public class BookPage : Page
    {
        /// <summary>
        /// Stream order per page: tab, page elements, then the active element index. The index is
        /// present only when the page has elements.
        /// </summary>
        internal BookPage(BookPageElement bookPageElement, Decompression decompression) : base(decompression)
        {
            BookPageElement = bookPageElement;
            BookTab = new BookTab(this, decompression);
            DecompressPage(decompression);
            ActivePageElementOnBookPage = PageElements.Count > 0 ? PageElements[decompression.GetInt32()] : null;
        }

        /// <summary>
        /// A count followed by that many pages. A count of 0 gives an empty collection, and the
        /// owning book then reads no active index.
        /// </summary>
        internal static ReadOnlyCollection<BookPage> DecompressBookPages(BookPageElement bookPageElement, Decompression decompression)
        {
            int count = decompression.GetInt32();
            List<BookPage> bookPages = new List<BookPage>(count);
            for (int i = 0; i < count; i++)
                bookPages.Add(new BookPage(bookPageElement, decompression));
            return new ReadOnlyCollection<BookPage>(bookPages);
        }

        /// <summary>
        ///   Book page element the page belongs to.
        /// </summary>
        public BookPageElement BookPageElement { get; private set; }

        /// <summary>
        ///   Tab of the page.
        /// </summary>
        public BookTab BookTab { get; private set; }

        /// <summary>
        ///   Active page element on the page.
        /// </summary>
        public PageElement ActivePageElementOnBookPage { get; private set; }
    }
}
