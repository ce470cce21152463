using System;

namespace Galbemex.BusinessServices.Notifications
{
    /// <summary>
    /// Event arguments of a change notification passed to VBusNotifierDelegate.
    /// </summary>
    public class VBusNotifierEventArgs : EventArgs
    {
    }
}
