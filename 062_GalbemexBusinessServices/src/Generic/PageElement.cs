/*
 * Base for page elements, and the decoder for a page's element list. The list is count-prefixed,
 * and each entry starts with a type code that selects the subclass. That subclass's constructor
 * first reads the element number through this base, then reads its own fields. Book elements read
 * their pages, which call back into DecompressPageElements, so nested books are decoded depth
 * first.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Galbemex.BusinessModel.Meta;
using Galbemex.BusinessModel.V;
using V = Galbemex.BusinessModel.V;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    ///   PageElement with connection to Page and PageElementNo
    /// </summary>
    public abstract class PageElement : ExtensibleData
    {
        internal PageElement(PageElementType pageElementType, Page residesOnPage, Decompression decompression)
        {
            PageElementType = pageElementType;
            ResidesOnPage = residesOnPage;
            // The element number is read here, before any subclass field.
            PageElementNo = decompression.GetInt32();
        }

        internal static ReadOnlyCollection<PageElement> CreateEmptyPageElementsCollection()
        {
            // Used by pages built without a stream, so that PageElements is empty rather than
            // null.
            return new ReadOnlyCollection<PageElement>(new List<PageElement>(0));
        }

        internal static ReadOnlyCollection<PageElement> DecompressPageElements(Page page, Decompression decompression)
        {
            // Each element is decoded in full before the next one begins, since the stream is read
            // strictly in sequence.
            int count = decompression.GetInt32();
            var pageElements = new List<PageElement>(count);
            for (int i = 0; i < count; i++)
            {
                PageElement pageElement = null;
                // The code is read as an Int32 and mapped through the V enum; each constructor
                // then passes its own kind to the base.
                V.PageElementType pageElementType = (V.PageElementType)decompression.GetInt32();
                switch (pageElementType)
                {
                    // A book reads its pages and their elements here before the loop moves on, so
                    // its whole subtree comes before the next sibling in the stream.
                    case V.PageElementType.Book:
                        pageElement = new BookPageElement(page, decompression);
                        break;
                    case V.PageElementType.Button:
                        pageElement = new ButtonPageElement(page, decompression);
                        break;
                    case V.PageElementType.Company:
                        pageElement = new CompanyPageElement(page, decompression);
                        break;
                    case V.PageElementType.Folder:
                        pageElement = new FolderPageElement(page, decompression);
                        break;
                    case V.PageElementType.Layout:
                        pageElement = new LayoutPageElement(page, decompression);
                        break;
                    case V.PageElementType.Table:
                        pageElement = new TablePageElement(page, decompression);
                        break;
                    case V.PageElementType.Picture:
                        pageElement = new PicturePageElement(page, decompression);
                        break;
                    case V.PageElementType.WebPage:
                        pageElement = new WebPageElement(page, decompression);
                        break;
                    case V.PageElementType.Dashboard:
                        pageElement = new DashboardPageElement(page, decompression);
                        break;
                    case V.PageElementType.Calendar:
                        pageElement = new CalendarPageElement(page, decompression);
                        break;
                    case V.PageElementType.Memo:
                        pageElement = new MemoPageElement(page, decompression);
                        break;
                }
                // For a code not listed, the entry stays null and no bytes beyond the code are
                // read for it.
                pageElements.Add(pageElement);
            }
            return new ReadOnlyCollection<PageElement>(pageElements);
        }

        /// <summary>
        ///   Page element type
        /// </summary>
        public PageElementType PageElementType { get; private set; }

        /// <summary>
        ///   Page the element resides on
        /// </summary>
        /// <value>
        ///   The resides on page.
        /// </value>
        public Page ResidesOnPage { get; private set; }

        /// <summary>
        ///   Local number of element which is unique within the layout
        /// </summary>
        public Int32 PageElementNo { get; private set; }
    }
}
