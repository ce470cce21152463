/*
 * Exposes a sub-table query request given by the caller through the QueryBuilder members, reading
 * and writing its conditions, sort columns and row range directly.
 */
using Galbemex.BusinessServices.Generic;

namespace Galbemex.BusinessServices.Wrapper
{
	public class SubTableQuery : QueryBuilder
	{
		internal readonly SubTableQueryRequest m_subTableQueryRequest;
		
		internal SubTableQuery(SubTableQueryRequest subTableQueryRequest)
		{
			// The request is taken as it is; its Conditions and SortColumns are not created here,
			// so they must already be set before builder members add to them.
			m_subTableQueryRequest = subTableQueryRequest;
		}

		internal override System.Collections.ObjectModel.Collection<Galbemex.BusinessServices.Generic.Condition> Conditions
		{
			get
			{
				return m_subTableQueryRequest.Conditions;
			}
		}
		
		internal override System.Collections.ObjectModel.Collection<SortColumn> SortColumns
		{
			get
			{
				return m_subTableQueryRequest.SortColumns;
			}
		}
		
		public override int FromRowNo
		{
			get
			{
				return m_subTableQueryRequest.FromRowNo;
			}
			set
			{
				m_subTableQueryRequest.FromRowNo = value;
			}
		}
		
		public override int ToRowNo
		{
			get
			{
				return m_subTableQueryRequest.ToRowNo;
			}
			set
			{
				m_subTableQueryRequest.ToRowNo = value;
			}
		}
	}
}
