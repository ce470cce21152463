namespace Galbemex.BusinessModel.V
{
    /// <summary>
    /// The kinds of page elements as numbered in the stream; the same numbers as
    /// Galbemex.BusinessServices.Generic.PageElementType.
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
