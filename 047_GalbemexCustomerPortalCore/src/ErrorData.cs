/*
 * Wraps a single error message string, with no other error details.
 */
namespace Galbemex.CustomerPortal.Core
{
    public class ErrorData
    {
        public string ErrorMessage { get; set; }
    }

}
