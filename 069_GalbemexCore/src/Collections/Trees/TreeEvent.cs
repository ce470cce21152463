namespace Galbemex.Core.Collections.Trees
{
    /// <summary>A change on a tree, as handed to IMonitor.Notify.</summary>
    public class TreeEvent<Leaf>
    {
    }
}
