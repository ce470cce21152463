/*
 * Result of the add, delete, change, enable and disable calls: a success flag and a message.
 */
namespace Galbemex.Go2Ubl.Model.Response
{
    public class StandardMessage
    {
        public bool Success { get; set; }

        public string Message { get; set; }
    }
}
