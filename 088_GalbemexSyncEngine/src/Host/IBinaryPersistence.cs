/*
 * Host-side id-keyed byte store: list ids, get, update and delete blobs.
 */
namespace Galbemex.SyncEngine.Host
{
  public interface IBinaryPersistence
  {
    string[] GetIds();

    byte[] Get(string id);

    void Update(string id, byte[] data);

    void Delete(string id);
  }
}
