/*
 * Wraps a child projection table request handed in by the caller so it can be built through the
 * QueryBuilder members. The constructor clears the request's conditions and sort columns and sets
 * cache use, deleted-row handling and a 0 to 0 row range. Each property then reads or writes that
 * same request.
 */
using Galbemex.BusinessServices.Generic;

namespace Galbemex.BusinessServices.Wrapper
{
	public class ChildProjectionQuery : QueryBuilder
	{
		internal readonly ChildProjectionTableRequest m_childProjectionTableRequest;

		internal ChildProjectionQuery(ChildProjectionTableRequest childProjectionTableRequest, CacheUsage cacheUsage, DeletedRowsHandling deletedRowsHandling)
		{
			m_childProjectionTableRequest = childProjectionTableRequest;
			// Any conditions or sort columns already on the passed request are replaced by empty
			// collections, so they must be added through this query after construction.
			m_childProjectionTableRequest.Conditions = new System.Collections.ObjectModel.Collection<Galbemex.BusinessServices.Generic.Condition>();
			m_childProjectionTableRequest.SortColumns = new System.Collections.ObjectModel.Collection<SortColumn>();
			m_childProjectionTableRequest.CacheUsage = cacheUsage;
			m_childProjectionTableRequest.DeletedRowsHandling = deletedRowsHandling;
			m_childProjectionTableRequest.FromRowNo = 0;
			m_childProjectionTableRequest.ToRowNo = 0;
		}

		internal override System.Collections.ObjectModel.Collection<Galbemex.BusinessServices.Generic.Condition> Conditions
		{
			get
			{
				return m_childProjectionTableRequest.Conditions;
			}
		}
		
		internal override System.Collections.ObjectModel.Collection<SortColumn> SortColumns
		{
			get
			{
				return m_childProjectionTableRequest.SortColumns;
			}
		}
		
		public override int FromRowNo
		{
			get
			{
				return m_childProjectionTableRequest.FromRowNo;
			}
			set
			{
				m_childProjectionTableRequest.FromRowNo = value;
			}
		}
		
		public override int ToRowNo
		{
			get
			{
				return m_childProjectionTableRequest.ToRowNo;
			}
			set
			{
				m_childProjectionTableRequest.ToRowNo = value;
			}
		}
	}
}
