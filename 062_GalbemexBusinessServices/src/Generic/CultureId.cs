/*
 * Supported cultures, keyed by their Windows locale identifiers. For example, 1030 is Danish in
 * Denmark and 2057 is English in the United Kingdom.
 */
using System;

namespace Galbemex.BusinessServices.Generic
{
	[Serializable]
	public enum CultureId
	{
		Danish__Denmark = 1030,
		English__UnitedKingdom = 2057,
		Estonian__Estonia = 1061,
		Finnish__Finland = 1035,
		German__Germany = 1031,
		Latvian__Latvia = 1062,
		Lithuanian__Lithuania = 1063,
		Norwegian_Bokmaal__Norway = 1044,
		Polish__Poland = 1045,
		Russian__Russia = 1049,
		Swedish__Sweden = 1053,
	}
}
