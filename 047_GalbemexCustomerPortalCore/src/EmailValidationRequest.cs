/*
 * Pairs an email address with an email language string, and checks neither.
 */
namespace Galbemex.CustomerPortal.Core
{
    public class EmailValidationRequest
    {
        public string EmailAddress { get; set; }

        public string EmailLanguage { get; set; }
    }
}
