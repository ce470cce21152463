/*
 * Pairs a user id with a name, which only code inside the class can set through its private
 * constructor.
 */
namespace Galbemex.Core.License
{
	public class LicenseUser
	{

		private string id;
		private string name;

	      private LicenseUser (string id, string name) {
                    this.id = id;
                    this.name = name;
      }

	}

}
