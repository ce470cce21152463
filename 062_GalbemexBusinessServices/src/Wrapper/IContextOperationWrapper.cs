using Galbemex.BusinessServices.Generic;
using Galbemex.BusinessServices.Wrapper;

namespace Galbemex.BusinessServices.Wrapper
{
    /// <summary>
    /// Interface for context operation wrapper.
    /// </summary>
    internal interface IContextOperationWrapper
    {
        /// <summary>
        /// Returns the context operation.
        /// </summary>
        /// <returns>Context operation.</returns>
        ContextOperation GetContextOperation();
    }
}
