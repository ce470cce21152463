/*
 * Four integer counters for paged results; ResultData<T> carries one alongside each list of items.
 */
namespace Galbemex.eAccounting.DataEntities
{
    public sealed class Meta
    {
        public int CurrentPage { get; set; }

        public int PageSize { get; set; }

        public int TotalNumberOfPages { get; set; }

        public int TotalNumberOfResults { get; set; }
    }
}
