/*
 * Wraps a TableQueryRequest so query-builder code edits it directly: every property reads and
 * writes through to the wrapped request, with no copy kept here.
 */
using System.Collections.ObjectModel;
using Galbemex.BusinessModel.Meta;
using Galbemex.BusinessServices.Generic;

namespace Galbemex.BusinessServices.Wrapper {
	public class TableQuery : TableQueryBase {

		internal readonly TableQueryRequest m_tableQueryRequest;

		internal TableQuery(TableQueryRequest tableQueryRequest) {
			m_tableQueryRequest = tableQueryRequest;
		}

		/// <summary>
		/// Returns the request's own collection, so additions made through the wrapper change the
		/// request.
		/// </summary>
		internal override Collection<Condition> Conditions { get { return m_tableQueryRequest.Conditions; } }

		internal override Collection<SortColumn> SortColumns { get { return m_tableQueryRequest.SortColumns; } }

		public override int FromRowNo { get { return m_tableQueryRequest.FromRowNo; } set { m_tableQueryRequest.FromRowNo = value; } }

		public override int ToRowNo { get { return m_tableQueryRequest.ToRowNo; } set { m_tableQueryRequest.ToRowNo = value; } }
	}
}
