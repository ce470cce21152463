namespace Galbemex.BusinessServices.Wrapper
{
    /// <summary>
    /// An operation that assigns a value to a column; RequestBuilder completes its escalation.
    /// </summary>
    public interface IAssignment : IOperation
    {
    }
}
