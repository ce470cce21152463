/*
 * Table query specialisation of QueryBuilder with an internal constructor and no added members.
 */
using Galbemex.BusinessModel.Meta;
using Galbemex.BusinessServices.Generic;

namespace Galbemex.BusinessServices.Wrapper {
	public abstract class TableQueryBase : QueryBuilder {
		internal TableQueryBase() { }
	}
}
