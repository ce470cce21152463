/*
 * Plain holder for a portal customer's GUID, number, name and organisation number.
 */
using System;

namespace Galbemex.FinancialOverview
{
    public sealed class PortalCustomer
    {
        public Guid CustomerId { get; set; }
        public string CustomerNo { get; set; }
        public string Name { get; set; }
        public string OrgNo { get; set; }
    }
}
