/*
 * Priority levels centred on Normal at zero, running from -2 to 2.
 */
using System;

namespace Galbemex.BusinessServices.Generic
{
	[Serializable]
	public enum Priority
	{
		Lowest = -2,
		BelowNormal = -1,
		Normal = 0,
		AboveNormal = 1,
		Highest = 2,
	}
}
