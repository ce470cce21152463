/*
 * Sender strings returned in ValidSenderMessage; the list is created empty and only its contents
 * can change.
 */
namespace Galbemex.Go2Ubl.Model.Response.Classes
{
    using System.Collections.Generic;

    public class ValidSenders
    {
        public ValidSenders()
        {
            ValidSendersList = new List<string>();
        }

        public List<string> ValidSendersList { get; private set; }
    }
}
