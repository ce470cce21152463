/*
 * Declares id-keyed storage of byte arrays: list ids, save, load and delete by id.
 */
namespace Galbemex.SyncEngine.Agents.Core.Caching
{
    internal interface IPersistence
    {
        string[] GetIds();
        void Save(string id, byte[] data);
        byte[] Load(string id);
        void Delete(string id);
    }
}
