/*
 * Kinds of page element; each subclass passes its member to the base, and Page tests for Book when
 * walking nested pages.
 */
namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    ///   Page element type
    /// </summary>
    public enum PageElementType
    {
        Book = 0,
        Button = 1,
        Company = 2,
        Folder = 3,
        Layout = 4,
        Table = 5,
        Picture = 6,
        WebPage = 7,
        Dashboard = 8,
        Calendar = 9,
        Memo = 10
    }
}
