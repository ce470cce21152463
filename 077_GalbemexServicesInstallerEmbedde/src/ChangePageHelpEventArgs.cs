using System;
using System.Diagnostics;

namespace Galbemex.Services.Installer.EmbeddedUI.Base
{
    /// <summary>
    /// Defines event args for changing help for a specific <see cref="Page" />.
    /// </summary>
    public class ChangePageHelpEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the page. For example the help shall be updated for this page.
        /// </summary>
        /// <value>The page.</value>
        public Page Page { get; private set; }

        /// <summary>
        /// Gets or sets the page help start info.
        /// This can be a new URL, file name or <see langword="null" />. In the latter case resetting help is needed to the default for a <see cref="SetupDriver" />.
        /// </summary>
        /// <value>The page help start.</value>
        public ProcessStartInfo PageHelpStart { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ChangePageHelpEventArgs"/> class.
        /// </summary>
        /// <param name="page">The page.</param>
        /// <param name="pageHelpStart">The page help start.</param>
        public ChangePageHelpEventArgs(Page page, ProcessStartInfo pageHelpStart)
        {
            // Page is fixed once created. PageHelpStart stays settable so a handler can replace
            // the help target or clear it to null, which means falling back to the default help.
            Page = page;
            PageHelpStart = pageHelpStart;
        }
    }
}
