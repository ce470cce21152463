/*
 * Holds client certificate data as a string, plus an already-existed flag that defaults to false.
 */
namespace Galbemex.CustomerPortal.Core
{
    public class NewDraneTiaNetEnvironmentData
    {
        public string ClientCertificateData { get; set; }

        public bool EnvironmentAlreadyExisted { get; set; }
    }

}
