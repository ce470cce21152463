namespace Galbemex.PaymentLink.Core
{
    /// <summary>
    /// Response to register a client
    /// </summary>
    public class ClientRegistrationResult
    {
        /// <summary>
        /// Client name as assigned when registering
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Secret key, used to identify and track who is who, do not give away
        /// </summary>
        public string SecretKey { get; set; }

        /// <summary>
        /// Link to authenticate the brand new Payment Link client to the "master" Payment link
        /// </summary>
        public string RegisterLink { get; set; }
    }
}
