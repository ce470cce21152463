/*
 * Two-state restore flag whose default value, zero, is NotInProgress.
 */
namespace Galbemex.SyncEngine.Host.Data
{
  public enum SyncEngineRestoreStatus   
  {
    NotInProgress,
    InProgress
  }
}
