namespace Galbemex.BusinessServices.Wrapper
{
    /// <summary>
    /// Interface for operation wrapper items.
    /// </summary>
    public interface IOperation
    {
        /// <summary>
        /// Returns the content of wrapper.
        /// </summary>
        /// <returns>Content of the wrapper.</returns>
        OperationWrapper GetOperation();
    }

    /// <summary>
    /// Interface for operation wrapper items.
    /// </summary>
    /// <typeparam name="T">Type of the operation wrapper.</typeparam>
    public interface IOperation<out T> : IOperation
        where T : OperationWrapper
    {
        /// <summary>
        /// Gets the operation.
        /// </summary>
        T Operation { get;  }
    }
}
