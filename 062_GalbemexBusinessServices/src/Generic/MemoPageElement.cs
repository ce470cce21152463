using Galbemex.BusinessModel.Meta;
using Galbemex.BusinessModel.V;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    ///   Detta sidelement är ett fönster som används för att skriva ner information som kan bifogas och bearbetas som en del i systemanvändningen.
    /// </summary>
    public class MemoPageElement : PageElement
    {
        /// <summary>
        /// Only the PageElementNo, read by the base constructor, is taken for a memo.
        /// </summary>
        internal MemoPageElement(Page residesOnPage, Decompression decompression) : base(PageElementType.Memo, residesOnPage, decompression)
        {
        }
    }
}
