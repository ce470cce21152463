/*
 * Returned by the update and delete calls; any failure throws instead.
 */
namespace Galbemex.Calvivan;

public class CalvivanCallResult
{
    public bool Success { get; set; }
}
