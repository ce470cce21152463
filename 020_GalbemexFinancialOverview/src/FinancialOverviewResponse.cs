/*
 * Pairs an upload's numeric HTTP status with its raw response body.
 */
namespace Galbemex.FinancialOverview
{
    public class FinancialOverviewResponse
    {
        public int StatusCode { get; set; }
        public string Content { get; set; }
    }
}
