using System;

namespace Galbemex.Services.Installer.EmbeddedUI.Base
{
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Event argument helper for supporting type parameters without need to specify them...
    /// </summary>
    /// <typeparam name="T">Type that events will be using</typeparam>   
    public class EventArgs<T> : EventArgs
    {
        /// <summary>
        /// Fixed at construction. For reference types, every handler receives the same object, so
        /// changes made by one handler are visible to the others.
        /// </summary>
        private readonly T m_value;

        /// <summary>
        /// Constructs an event argument for certain type.
        /// </summary>
        /// <param name="value">Associated value with the event arguments</param>
        public EventArgs(T value)
        {
            m_value = value;
        }

        /// <summary>
        /// Gets the value that is associated with this event.
        /// </summary>
        public T Value
        {
            get { return m_value; }
        }
    }
}
