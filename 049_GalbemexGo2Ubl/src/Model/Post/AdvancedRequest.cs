/*
 * Standard body plus Email; posted by the whitelist add and delete calls and by company enable and
 * disable.
 */
namespace Galbemex.Go2Ubl.Model.Post
{
    public class AdvancedRequest : Standard
    {
        public string Email { get; set; }
    }
}
