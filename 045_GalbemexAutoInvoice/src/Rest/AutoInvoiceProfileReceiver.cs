/*
 * Receiver entries returned by the lookup, each naming its Eia, network, operator and owning
 * participant; the client drops entries with an empty Eia or one containing a colon.
 */
namespace Galbemex.AutoInvoice.Rest
{
    public sealed class AutoInvoiceProfileReceiver
    {
        public string? Eia { get; set; }

        public string? Network { get; set; }

        public string? Operator { get; set; }

        public Participant? Participant { get; set; }
    }

    public class Participant
    {
        public string? Id { get; set; }

        public string? Name { get; set; }

        public string? Bid { get; set; }

        public string? Country { get; set; }
    }
}
