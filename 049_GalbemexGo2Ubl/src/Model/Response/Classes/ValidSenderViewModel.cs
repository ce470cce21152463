/*
 * One whitelisted sender entry inside ValidSendersViewModel: an email address and its numeric Id.
 */
namespace Galbemex.Go2Ubl.Model.Response.Classes
{
    public class ValidSenderViewModel
    {
        public string EmailAddress { get; set; }
        public long Id { get; set; }
    }
}
