/*
 * Integer counters deserialized into CompanyInfo.Statistics; no code here computes or checks them.
 */
namespace Galbemex.Go2Ubl.Model.Response.Classes
{
    public class AccountantStatistics
    {
        public int Declined { get; set; }

        public int Processed { get; set; }

        public int NotProcessed { get; set; }

        public int Total { get; set; }
    }
}
