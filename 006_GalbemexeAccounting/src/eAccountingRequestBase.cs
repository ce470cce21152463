using System;

namespace Galbemex.eAccounting
{
    /// <summary>
    /// Base of every eAccounting request: the tokens to send, and for list calls the page to fetch
    /// ($page, $pagesize) and the fields to return ($select).
    /// </summary>
    public class eAccountingRequestBase
    {
        /// <summary>
        /// Gets the tokens that authorize the request; each derived request sets them after its null check.
        /// </summary>
        public eAccountingAuthorizationTokenSet Tokens { get; protected set; }

        /// <summary>
        /// Gets or sets the page to fetch; pages start at 1.
        /// </summary>
        public int Page { get; set; } = 1;

        /// <summary>
        /// Gets or sets the number of items per page.
        /// </summary>
        public int PageSize { get; set; } = 50;

        /// <summary>
        /// Gets or sets the fields to return, comma separated; empty returns all fields.
        /// </summary>
        public string Select { get; set; }
    }
}
