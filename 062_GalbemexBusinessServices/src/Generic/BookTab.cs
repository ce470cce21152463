using System;
using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    ///   Page element type
    /// </summary>
    public class BookTab
    {
        /// <summary>
        /// Read first in each BookPage, before the page's elements. The tab's PageElementNo is not
        /// put into the layout's element dictionary, which holds page elements only.
        /// </summary>
        internal BookTab(BookPage bookPage, Decompression decompression)
        {
            BookPage = bookPage;
            PageElementNo = decompression.GetInt32();
            Caption = decompression.GetString();
        }

        /// <summary>
        ///   Page book page element tab resides on.
        /// </summary>
        /// <value>
        ///   The book page.
        /// </value>
        public BookPage BookPage { get; private set; }

        /// <summary>
        ///   Localy unique number of tab
        /// </summary>
        public Int32 PageElementNo { get; private set; }

        /// <summary>
        ///   Tab caption
        /// </summary>
        public string Caption { get; private set; }
    }
}
