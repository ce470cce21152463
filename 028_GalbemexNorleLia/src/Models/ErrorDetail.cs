/*
 * Error fields parsed from JSON; NorleLiaClient reports only Detail in exceptions.
 */
namespace Galbemex.NorleLia.Models
{
    public class ErrorDetail
    {
        public string? Status { get; set; }

        public string? Code { get; set; }
        public string? Detail { get; set; }
    }
}
