/*
 * A no-op package that keeps every base-class default behaviour.
 */
namespace Galbemex.Services.ApplicationChainer
{
  internal class EmptySpaceConfigurationPackage : ConfigurationPackage
  {
    public EmptySpaceConfigurationPackage()
    {
    }
  }
}
