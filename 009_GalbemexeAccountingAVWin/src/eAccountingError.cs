/*
 * Holds the error fields that HandleError parses from JSON exception messages.
 */
namespace Galbemex.eAccounting.AVWin
{
    public sealed class eAccountingError
    {
        public int ErrorCode { get; set; }
        public string DeveloperErrorMessage { get; set; }
        public string ErrorId { get; set; }
    }
}
