/*
 * Integration roles, with None as the default zero value.
 */
namespace Galbemex.SyncEngine.Host
{
  public enum IntegrationMode
  {
    None,
    Master,
    Slave,
    Roch
  }
}
