using System;

namespace Galbemex.Services.Installer.EmbeddedUI.Base
{
    /// <summary>
    /// Specifies the page flow direction when changing the page.
    /// </summary>
    public enum OriginOfChange
    {
        /// <summary>
        /// User has clicked the Next button. Should navigate forward.
        /// </summary>
        Next,

        /// <summary>
        /// User has clicked the Back button. Should navigate backwards.
        /// </summary>
        Back
    }

    /// <summary>
    /// Defines event args for changing the page.
    /// </summary>
    public class ChangePageRequestEventArgs : EventArgs
    {
        /// <summary>
        /// The direction is fixed when the request is created. Only Handled can change while the
        /// request passes through handlers.
        /// </summary>
        private readonly OriginOfChange m_directionOfChange;

        /// <summary>
        /// Initializes a new instance of the <see cref="ChangePageRequestEventArgs"/> class.
        /// </summary>
        /// <param name="directionOfChange">The direction of navigation when changing the page, for example "Next"</param>
        public ChangePageRequestEventArgs(OriginOfChange directionOfChange)
        {
            // A composite parent forwards this same instance, so Handled set by an outer handler
            // is visible to the code that raised the request.
            m_directionOfChange = directionOfChange;
        }

        /// <summary>
        /// Gets the direction of change, for example <see cref="OriginOfChange.Next"/> and <see cref="OriginOfChange.Back"/>.
        /// </summary>
        public OriginOfChange DirectionOfChange
        {
            get { return m_directionOfChange; }
        }

        /// <summary>
        /// Gets or sets if this request has been handled.
        /// </summary>
        public bool Handled { get; set; }
    }
}
