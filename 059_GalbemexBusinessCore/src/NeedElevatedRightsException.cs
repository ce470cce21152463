using System;

namespace Galbemex.Business.Core
{
    /// <summary>
    /// Message is overridden, so the text given to the constructor is what callers see.
    /// </summary>
    public class NeedElevatedRightsException : ApplicationException
    {
        // Exception thrown if trying to install Galbemex Business with limited rights

        private readonly string m_Message;

        /// <summary>
        /// The base constructor gets no message; the text is kept only in m_Message.
        /// </summary>
        public NeedElevatedRightsException(string message)
        {
            m_Message = message;
        }

        public override string Message
        {
            get { return m_Message; }
        }

    }

}
