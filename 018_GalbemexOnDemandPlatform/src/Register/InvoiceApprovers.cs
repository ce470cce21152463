/*
 * Groups invoice approvers under "Users", starting with an empty list rather than null.
 */
using System.Text.Json.Serialization;

namespace Galbemex.OnDemandPlatform.Register;

public class InvoiceApprovers
{
    public InvoiceApprovers() {
        Users = new List<InvoiceApprover>();
    }

    [JsonPropertyName("Users")]
    public List<InvoiceApprover> Users { get; set;}
}
