using System;

namespace Galbemex.Services.Installer.EmbeddedUI.Base
{
    /// <summary>
    /// This class provides data for the Left event.
    /// </summary>
    public class PageLeftEventArgs : EventArgs
    {
        /// <summary>
        /// Returns the traveled page's context.
        /// </summary>
        public IPageChangedContext Context { get; set; }
    }
}
