/*
 * Holds a user known only by an email address.
 */
namespace Galbemex.CocService.Core
{
    public class DraneTiaNetUser
    {
        public string Email { get; set; }
    }
}
