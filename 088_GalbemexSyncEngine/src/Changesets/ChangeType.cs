/*
 * Enumerates the kinds of change a message carries; the attribute keeps the type out of editor
 * completion lists.
 */
namespace Galbemex.SyncEngine.Changesets
{
    using System.ComponentModel;

    [EditorBrowsable(EditorBrowsableState.Never)]
    public enum ChangeType
    {
        None,
        Restore,
        Resync,
        Sync,
        Trace
    }
}
