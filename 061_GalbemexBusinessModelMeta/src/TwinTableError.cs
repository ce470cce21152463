/*
 * Reports a model error that involves two model objects: the base receives the object type and
 * first number, and ModelNo2 holds the second.
 */
using System;

namespace Galbemex.BusinessModel.Meta 
{
	public class TwinTableError : ModelObjectError
	{
		public readonly long ModelNo2;
		
		readonly String m_errorMessage;
		
		internal TwinTableError(ModelObjectType modelObjectType, long modelNo, long modelNo2, string error) : base(modelObjectType, modelNo) 
		{
			ModelNo2 = modelNo2;
			m_errorMessage = error;
		}
    	
        public override string ToString() 
        {
			// Returns the message exactly as passed in.
			return m_errorMessage;
        }
    }
}
