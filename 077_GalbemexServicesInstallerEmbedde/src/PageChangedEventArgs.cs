using System;

namespace Galbemex.Services.Installer.EmbeddedUI.Base
{
    /// <summary>
    /// Carries the page that navigation has moved to.
    /// </summary>
    public class PageChangedEventArgs : EventArgs
    {
        private readonly Page m_newPage;

        /// <summary>
        /// Initializes a new instance of the <see cref="PageChangedEventArgs"/> class.
        /// </summary>
        /// <param name="page">The new page.</param>
        public PageChangedEventArgs(Page page)
        {
            m_newPage = page;
        }

        /// <summary>
        /// Gets the new page.
        /// </summary>
        /// <value>The new page.</value>
        public Page NewPage
        {
            get { return m_newPage; }
        }
    }
}
