using Galbemex.BusinessServices.Generic;
using Galbemex.BusinessServices.Wrapper;

namespace Galbemex.BusinessServices.Wrapper
{
    /// <summary>
    /// Interface for table operation wrapper.
    /// </summary>
    internal interface ITableOperationWrapper
    {
        /// <summary>
        /// Returns the table operation.
        /// </summary>
        /// <returns>Table operation.</returns>
        TableOperation GetTableOperation();
    }
}
