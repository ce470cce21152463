/*
 * Base for pages that hold page elements; a book element's pages hold further elements, forming a
 * tree. Subclasses either start empty, or read their own header fields and then call
 * DecompressPage. The tree is walked recursively both to count elements and to index them by
 * PageElementNo.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Galbemex.BusinessModel.Meta;
using Galbemex.BusinessModel.V;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    ///   A page or tab in a book page element containing child page elements.
    /// </summary>
    public abstract class Page
    {
        internal Page()
        {
            PageElements = PageElement.CreateEmptyPageElementsCollection();
        }

        /// <summary>
        /// Leaves PageElements unset so a subclass can read its own fields first; DecompressPage
        /// must then be called.
        /// </summary>
        internal Page(Decompression decompression)
        {
        }

        /// <summary>
        ///   Page elements residing on the page.
        /// </summary>
        /// <value>
        ///   The page elements.
        /// </value>
        public ReadOnlyCollection<PageElement> PageElements { get; private set; }

        internal void DecompressPage(Decompression decompression)
        {
            PageElements = PageElement.DecompressPageElements(this, decompression);
        }

        internal Int32 CountPageElements()
        {
            // Counts the direct elements plus, recursively, those on every book page. A root with
            // three elements, one of them a book with pages of two and one elements, gives 3 + 2 +
            // 1 = 6.
            Int32 result = PageElements.Count;

            foreach (PageElement pageElement in PageElements)
                if (pageElement.PageElementType == PageElementType.Book)
                {
                    var bookPageElement = (BookPageElement)pageElement;
                    foreach (BookPage bookPage in bookPageElement.BookPages)
                        result += bookPage.CountPageElements();
                }

            return result;
        }

        internal void AddPageElementToDictionary(Dictionary<Int32, PageElement> pageElementDictionary)
        {
            foreach (PageElement pageElement in PageElements)
            {
                // Dictionary.Add throws on a duplicate PageElementNo.
                pageElementDictionary.Add(pageElement.PageElementNo, pageElement);
                if (pageElement.PageElementType == PageElementType.Book)
                {
                    var bookPageElement = (BookPageElement)pageElement;
                    foreach (BookPage bookPage in bookPageElement.BookPages)
                        bookPage.AddPageElementToDictionary(pageElementDictionary);
                }
            }
        }
    }
}
