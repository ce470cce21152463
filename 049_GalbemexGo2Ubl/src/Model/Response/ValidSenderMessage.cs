/*
 * Result of GetWhitelistByKvk: a success flag, message text and the ValidSenders list.
 */
namespace Galbemex.Go2Ubl.Model.Response
{
    using Response.Classes;

    public class ValidSenderMessage
    {
        public bool Success { get; set; }

        public string Message { get; set; }

        public ValidSenders ValidSenders { get; set; }
    }
}
