using System;
using System.Collections.Generic;

namespace Galbemex.eAccounting.DataEntities
{
    /// <summary>
    /// serializable like Error, since it holds a list of them.
    /// </summary>
    [Serializable]
    internal sealed class Errors
    {
        /// <summary>
        /// list of error messages returned from API.
        /// </summary>
        public List<Error> ErrorList { get; set; }
    }
}
