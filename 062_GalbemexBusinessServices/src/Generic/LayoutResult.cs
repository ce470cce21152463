using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using Galbemex.BusinessModel.Meta;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    ///   Lämnar ett layoutobjekt för aktivt sammanhang.
    /// </summary>
    [DataContract]
    public class LayoutResult : ContextOperationResult
    {
        internal LayoutResult()
        {
        }

        /// <summary>
        /// The stream fixes the field order: success flag, status code, messages, then layout bytes
        /// only when the call succeeded. Status is cast without a range check, so an unlisted code
        /// keeps its raw value.
        /// </summary>
        internal LayoutResult(Decompression decompression) : base(decompression)
        {
            Succeeded = decompression.GetBoolean();
            Status = (StatusCode)decompression.GetInt32();
            Messages = new ReadOnlyCollection<Message>(Message.DecompressMessages(decompression));
            LayoutBytes = Succeeded ? decompression.GetLengthAndBytes() : null;
            // Runs even when LayoutBytes is null, so a failed result still gets an empty caption,
            // root page and dictionary instead of nulls. The decompression must be a
            // Serialization, or the cast throws.
            DecompressLayoutBytes(((Serialization)decompression).Model);
            AllSucceeded = Succeeded;
        }

        /// <summary>
        ///   Läsningsresultat.
        /// </summary>
        [DataMember]
        public StatusCode Status { get; set; }

        /// <summary>
        ///   Läsningsresultat.
        /// </summary>
        public override object StatusObject => Status;

        /// <summary>
        ///   Komprimerat objekt informationsmängd (layout).
        /// </summary>
        [DataMember]
        public byte[] LayoutBytes { get; set; }

        /// <summary>
        ///   Layoutobjektets namn.
        /// </summary>
        public string Caption { get; private set; }

        /// <summary>
        ///   Layoutobjektets huvudsida. I den kan layoutobjektets alla sidelement nås.
        /// </summary>
        public RootPage RootPage { get; private set; }

        /// <summary>
        ///   Alla sidelement indexerade med PageElementNo som kan nås från Page.PageElements i layoutobjektet.
        /// </summary>
        /// <value>
        ///   The page element dictionary.
        /// </value>
        public ReadOnlyDictionary<Int32, PageElement> PageElementDictionary { get; private set; }

        /// <summary>
        ///   Layoutobjektets aktiva sidelement.
        /// </summary>
        /// <value>
        ///   The active page element.
        /// </value>
        public PageElement ActivePageElement { get; private set; }

        /// <summary>
        /// Layout bytes hold the caption, the page tree and then the active element number, in that
        /// order.
        /// </summary>
        internal void DecompressLayoutBytes(Model model)
        {
            if (LayoutBytes != null)
            {
                var requestStreamDecompression = new ResponseDecompression(LayoutBytes, model);
                Caption = requestStreamDecompression.GetString();
                RootPage = new RootPage(requestStreamDecompression);
                // Sized to every element in the tree, nested book pages included. For example, a
                // root with 2 elements, one of them a book whose pages hold 3 and 1 elements,
                // gives 6.
                Int32 countPageElements = RootPage.CountPageElements();
                var pageElementDictionary = new Dictionary<Int32, PageElement>(countPageElements);
                // PageElementNo must be unique across the whole layout, because Dictionary.Add
                // throws on a duplicate.
                RootPage.AddPageElementToDictionary(pageElementDictionary);
                PageElementDictionary = new ReadOnlyDictionary<Int32, PageElement>(pageElementDictionary);

                PageElement activePageElement = null;
                // 0 means no active element. A number not found in the dictionary also leaves
                // ActivePageElement null.
                var activePageElementNo = requestStreamDecompression.GetInt32();
                if (activePageElementNo != 0)
                    PageElementDictionary.TryGetValue(activePageElementNo, out activePageElement);
                ActivePageElement = activePageElement;
            }
            else
            {
                Caption = string.Empty;
                RootPage = new RootPage();
                PageElementDictionary = new ReadOnlyDictionary<Int32, PageElement>(new Dictionary<Int32, PageElement>(0));
                ActivePageElement = null;
            }
        }

        /// <summary>
        ///   Status by read layout
        /// </summary>
        public enum StatusCode
        {
            /// <summary>
            ///   Ok.
            /// </summary>
            Ok = 0,

            /// <summary>
            ///   Invalid layout number.
            /// </summary>
            LayoutNoOutsideLegalInterval = 1,

            /// <summary>
            ///   Requested layout does not exist.
            /// </summary>
            LayoutNotFound = 2,

            /// <summary>
            ///   You are not allowed to read the layout.
            /// </summary>
            LayoutForOtherUser = 3,

            /// <summary>
            ///   You are not allowed to read the layout.
            /// </summary>
            LayoutForOtherUserGroup = 4,

            /// <summary>
            ///   You are not allowed to read the layout.
            /// </summary>
            LayoutForOtherCompany = 5,

            /// <summary>
            ///   You are not allowed to read the layout.
            /// </summary>
            LayoutForOtherCompanyGroup = 6,

            /// <summary>
            ///   Unable to get a handle to a BigDocument storage.
            /// </summary>
            FailedToCreateBigDocumentObject = 7,

            /// <summary>
            ///   An "unused" company
            /// </summary>
            CompanyNotUsed = 8,

            /// <summary>
            ///   No company selected
            /// </summary>
            CompanyNotSet = 9
        }
    }
}
