using System;
using System.Collections.Generic;
using System.Linq;

namespace Galbemex.CocService.Core
{
    /// <summary>
    /// Contains data from the chamber of commerce service. Used for paging.
    /// </summary>
    /// <typeparam name="T">The type contained.</typeparam>
    public class PagedData<T>
    {
        /// <summary>
        /// Gets the number of the page (starting at 0).
        /// </summary>
        public int PageNumber { get; private set; }

        /// <summary>
        /// Gets the size of each page.
        /// </summary>
        public int PageSize { get; private set; }

        /// <summary>
        /// Gets number of pages in total.
        /// </summary>
        public int PageCount
        {
            // An empty result still reports one page, so callers can always show page 0.
            get
            {
                // Integer ceiling of TotalRowCount / PageSize; for example, 21 rows with a
                // PageSize of 10 give (21 + 9) / 10 = 3 pages. On an instance built with the
                // parameterless constructor, PageSize is 0, so any nonzero TotalRowCount set there
                // divides by zero.
                return TotalRowCount == 0
                    ? 1
                    : (TotalRowCount + PageSize - 1)/PageSize;
            }
        }

        /// <summary>
        /// Gets the total number of rows.
        /// </summary>
        public int TotalRowCount { get; private set; }

        /// <summary>
        /// Gets the contents of the page.
        /// </summary>
        public List<T> Rows { get; private set; }

        /// <summary>
        /// Creates a new instance of type <see cref="PagedData{T}" />.
        /// </summary>
        public PagedData()
        {
        }

        /// <summary>
        /// Creates a new instance of type <see cref="PagedData{T}" />.
        /// </summary>
        /// <param name="pageNumber">The number of the page (starting a 0).</param>
        /// <param name="pageSize">The size of each page.</param>
        /// <param name="totalRowCount">The total number of rows.</param>
        /// <param name="clientData">The data contained in the page.</param>
        public PagedData(int pageNumber, int pageSize, int totalRowCount, IEnumerable<T> clientData)
        {
            // Page numbers start at 0, so 0 itself is accepted.
            if (pageNumber < 0)
                throw new ArgumentException("pageNumber must be greater than or equal to zero.");
            // A PageSize of at least 1 keeps the PageCount division defined.
            if (pageSize <= 0)
                throw new ArgumentException("pageSize must be greater than zero.");
            // A count of zero is allowed and gives a PageCount of 1.
            if (totalRowCount < 0)
                throw new ArgumentException("totalRowCount must be greater than or equal to zero.");
            // All arguments are checked before any property is set, so a failing call never leaves
            // a half-filled instance.
            if (clientData == null)
                throw new ArgumentNullException("clientData");
            PageNumber = pageNumber;
            PageSize = pageSize;
            TotalRowCount = totalRowCount;
            // Copies the rows into a list, so a lazy sequence is enumerated once, here, and later
            // changes to the source do not show in Rows.
            Rows = clientData.ToList();
        }
    }
}
