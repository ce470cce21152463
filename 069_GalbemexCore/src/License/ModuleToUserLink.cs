/*
 * Links a UserType to a LicenseModule with a count, all fixed by a private constructor and exposed
 * by no member.
 */
namespace Galbemex.Core.License
{
	public class ModuleToUserLink
	{

            private UserType userType;
            private LicenseModule module;
            private int count;

            private ModuleToUserLink(UserType userType, LicenseModule module, int count) {
       	            this.userType = userType;
      	            this.module = module;
      	            this.count = count;
            }

   }
}
