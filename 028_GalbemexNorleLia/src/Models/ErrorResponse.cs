/*
 * Wrapper whose non-null Error makes NorleLiaClient treat data as failed.
 */
namespace Galbemex.NorleLia.Models
{
    public class ErrorResponse
    {
        public ErrorDetail? Error { get; set; }
    }
}
