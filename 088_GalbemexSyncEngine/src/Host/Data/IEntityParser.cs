/*
 * Turns a serialized entity string into an IEntity.
 */
namespace Galbemex.SyncEngine.Host.Data
{
  public interface IEntityParser
  {
    IEntity Parse(string entity);
  }
}
