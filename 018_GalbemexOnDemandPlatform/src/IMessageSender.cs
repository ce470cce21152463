namespace Galbemex.OnDemandPlatform
{
    /// <summary>
    /// Represents the interface for sending a message to the ODP service layer
    /// </summary>
    public interface IMessageSender
    {
        /// <summary>
        /// Sends the message.
        /// </summary>
        /// <param name="settings">The settings.</param>
        /// <param name="messageBody">The message body.</param>
        /// <param name="applicationIdentifier">The application identifier.</param>
        /// <param name="organizationNumber">The organization number.</param>
        /// <param name="countryCode">The country code.</param>
        /// <param name="payloadMessageType">Type of the payload message.</param>
        void SendMessage(RequestSettings settings, string messageBody, string applicationIdentifier, string organizationNumber, string countryCode, string payloadMessageType);
    }
}
