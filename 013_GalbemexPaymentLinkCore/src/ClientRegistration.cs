namespace Galbemex.PaymentLink.Core
{
    /// <summary>
    /// Register client model
    /// </summary>
    public class ClientRegistration
    {
        /// <summary>
        /// Client name, used to identify ourselves
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Payment links set to expired after settlement, set true if this behaviour is not wanted
        /// </summary>
        public bool KeepPaymentLinks { get; set; }
    }
}
