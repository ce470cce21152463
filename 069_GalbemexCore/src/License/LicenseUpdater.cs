/*
 * Implements ILicenseUpdater with an UpdateLicense that ignores the path and always throws a plain
 * Exception.
 */
using System;

namespace Galbemex.Core.License
{
	
	public class LicenseUpdater : ILicenseUpdater
	{

      public void UpdateLicense(string licenseFilePath)
      {
          throw new Exception(f.af("VABoAGUAIABtAGUAdABoAG8AZAAgAG8AcgAgAG8AcABlAHIAYQB0AGkAbwBuACAAaQBzACAAbgBvAHQAIABpAG0AcABsAGUAbQBlAG4AdABlAGQALgA="));
      }

   }

}
