using System;

namespace Galbemex.Services.Installer.EmbeddedUI.Base
{
    /// <summary>
    /// Lets a handler cancel skipping a page. It defaults to false, so skipping goes ahead unless a
    /// handler sets the flag.
    /// </summary>
    public class SkippingEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets a value indicating whether the skipping was canceled.
        /// </summary>
        /// <value><c>true</c> if the skipping was canceled; otherwise, <c>false</c>.</value>
        public bool SkippingCanceled
        {
            get { return m_skippingCanceled; }
            set { m_skippingCanceled = value; }
        }
        private bool m_skippingCanceled = false;

        /// <summary>
        /// Initializes a new instance of the <see cref="SkippingEventArgs"/> class.
        /// </summary>
        public SkippingEventArgs()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SkippingEventArgs"/> class.
        /// </summary>
        /// <param name="skippingCanceled">if set to <c>true</c> [skipping canceled].</param>
        public SkippingEventArgs(bool skippingCanceled)
            : this() 
        {
            // Assigned after the default constructor runs, so this value replaces the false
            // default.
            SkippingCanceled = skippingCanceled;
        }
    }
}
