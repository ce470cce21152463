/*
 * Static shortcuts that create a new LocalSecurityAuthorityController on each call and forward
 * reads and writes of an account's rights to it, so no controller is kept between calls.
 */
using System.Collections.Generic;

namespace Galbemex.Services.OPGateway.Utils
{
    public static class LsaWrapper
    {
        public static IList<string> GetRights(string accountName)
        {
            LocalSecurityAuthorityController controller = new LocalSecurityAuthorityController();
            return controller.GetRights(accountName);
        }


        public static void SetRight(string accountName, string privilegeName)
        {
            LocalSecurityAuthorityController controller = new LocalSecurityAuthorityController();
            controller.SetRight(accountName, privilegeName);
        }


    }
}
