/*
 * Empty abstract base type; OperationBase keeps one between raising OnStart and OnDone.
 */
namespace Zennonia.FlowSshNet;

public abstract class MainBase
{
    public MainBase()
    {
    }
}
