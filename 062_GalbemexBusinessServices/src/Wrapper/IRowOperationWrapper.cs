using Galbemex.BusinessServices.Generic;
using Galbemex.BusinessServices.Wrapper;

namespace Galbemex.BusinessServices.Wrapper
{
    /// <summary>
    /// Interface for row operation wrapper.
    /// </summary>
    internal interface IRowOperationWrapper
    {
        /// <summary>
        /// Returns the row operation.
        /// </summary>
        /// <returns>Row operation.</returns>
        RowOperation GetRowOperation();
    }
}
