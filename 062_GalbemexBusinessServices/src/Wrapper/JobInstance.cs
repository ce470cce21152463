using Galbemex.BusinessServices.Generic;

namespace Galbemex.BusinessServices.Wrapper
{
    /// <summary>
    /// A JobInstance represents an instance of either a Job or a Process.
    /// It is used for all common functionality between the two.
    /// </summary>
    public abstract class JobInstance
    {
        internal readonly Context m_context;
        /// <summary>
        /// Each instance creates its own root parameter node, and it is never replaced. Derived
        /// requests may keep a reference to it.
        /// </summary>
        ParameterNode m_rootParameterNode = new ParameterNode();

        internal JobInstance(Context context)
        {
            m_context = context;
        }

        public ParameterNode RootParameterNode
        {
            get { return m_rootParameterNode; }
        }
    }
}
