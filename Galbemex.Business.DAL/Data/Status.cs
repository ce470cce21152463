namespace Galbemex.Business.DAL.Data
{
    /// <summary>The outcome of a DAL call.</summary>
    public enum Status
    {
        OK,
        NOT_FOUND,
        ERROR
    }
}
