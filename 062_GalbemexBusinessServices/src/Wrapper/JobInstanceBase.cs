/*
 * Base for job instances that keeps the context given at construction and one root parameter node
 * created with the object and never replaced.
 */
using Galbemex.BusinessModel.Meta;
using Galbemex.BusinessServices.Generic;

namespace Galbemex.BusinessServices.Wrapper
{
	public abstract class JobInstanceBase
	{
		internal readonly Context m_context;
		readonly ParameterNode m_rootParameterNode = new ParameterNode();

		internal JobInstanceBase( Context context )
		{
			m_context = context;
		}

		public ParameterNode RootParameterNode { get { return m_rootParameterNode; } }
	}
}
