using System;

namespace Galbemex.Services.Installer.EmbeddedUI.Base
{
    /// <summary>
    /// This class provides data for the Cancel event.
    /// </summary>
    public class PageCancelledEventArgs : EventArgs
    {
    }
}
