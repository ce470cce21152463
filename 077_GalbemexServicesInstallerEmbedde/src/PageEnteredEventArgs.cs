using System;

namespace Galbemex.Services.Installer.EmbeddedUI.Base
{
    /// <summary>
    /// This class provides data for the Entered event.
    /// </summary>
    public class PageEnteredEventArgs : EventArgs
    {
        /// <summary>
        /// Returns the traveled page's context.
        /// </summary>
        public IPageChangedContext Context { get; set; }
    }
}
