/*
 * Picks an ILicenseReader for an application type and creates a new reader on every call.
 */
namespace Galbemex.Core
{
	public class LicenseManagerFactory
	{

            internal License.ILicenseReader CreateLicenseReader(License.LicenseManager.ApplicationType app)
            {
                License.ILicenseReader licManager = null;

                // Only GalbemexCore is handled; any other value leaves licManager null, and
                // callers get null back.
                switch(app) {

                        case License.LicenseManager.ApplicationType.GalbemexCore:
                        licManager = new License.CoreLicenseReader();
                        break;
                }
                return licManager;
            }
	}

}
