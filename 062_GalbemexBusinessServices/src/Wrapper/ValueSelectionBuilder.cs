/*
 * Builds a grouped value selection: computed columns, WHERE conditions, group columns, HAVING
 * conditions, sort columns and a row range, all stored on one ValueSelectionRequest. Every
 * column-adding method goes through AddDynamicColumn, which appends to DynamicColumns and returns
 * a running ordinal that the caller uses to refer to that column. Plain and aggregate model
 * columns are finished here, while expression and condition columns are handed back as builders
 * over the new column. The QueryBuilder condition members fill the WHERE list through Conditions,
 * and the Having builder is separate.
 */
using System;
using Galbemex.BusinessServices.Generic;
using System.Linq;

namespace Galbemex.BusinessServices.Wrapper
{
	public class ValueSelectionBuilder : QueryBuilder, IOperation<OperationWrapper>, IOperation, ITableOperationWrapper
	{
		internal readonly ValueSelectionRequest m_valueSelectionRequest;

		/// <summary>
		/// Next column ordinal. It starts at 0 and rises by one per added column, so it matches the
		/// column's index in DynamicColumns while columns are added only through AddDynamicColumn.
		/// </summary>
		int m_ordinalNo;

		internal readonly HavingConditionBuilder m_havingConditionBuilder;

		internal OperationWrapper m_operationWrapper;

		internal ValueSelectionBuilder(TableHandler tableHandler)
		{
			m_valueSelectionRequest = new ValueSelectionRequest();
			// Defaults are no distinct, empty lists and a 0 to 0 row range.
			m_valueSelectionRequest.Distinct = false;
			m_valueSelectionRequest.DynamicColumns = new System.Collections.ObjectModel.Collection<DynamicColumn>();
			m_valueSelectionRequest.WhereConditions = new System.Collections.ObjectModel.Collection<Galbemex.BusinessServices.Generic.Condition>();
			m_valueSelectionRequest.GroupColumns = new System.Collections.ObjectModel.Collection<GroupColumn>();
			m_valueSelectionRequest.HavingConditions = new System.Collections.ObjectModel.Collection<Galbemex.BusinessServices.Generic.Condition>();
			m_valueSelectionRequest.SortColumns = new System.Collections.ObjectModel.Collection<SortColumn>();
			m_valueSelectionRequest.FromRowNo = 0;
			m_valueSelectionRequest.ToRowNo = 0;

			// Registered with a NullOperationHandler, so no row result object is tied to this
			// selection.
			tableHandler.AddTableOperation(this, new NullOperationHandler(tableHandler));

			m_operationWrapper = new OperationWrapper(tableHandler, m_valueSelectionRequest);

			// Built last, after the request lists exist, and given this builder.
			m_havingConditionBuilder = new HavingConditionBuilder(this);
		}

		public bool Distinct
		{
			get { return m_valueSelectionRequest.Distinct; }
			set { m_valueSelectionRequest.Distinct = value; }
		}

		public ColumnExpressionBuilder AddColumnExpression()
		{
			// Domain 0 is passed when no domain is given.
			return AddColumnExpression(0);
		}
		
		/// <summary>
		/// Enum arguments are turned into their numeric value with ToInt64, so the enum's
		/// underlying number becomes the domain, column or relation number; the same holds for the
		/// other generic overloads.
		/// </summary>
		public ColumnExpressionBuilder AddColumnExpression<TDom>(TDom eDomainNo) where TDom: struct, IConvertible
		{
			return AddColumnExpression(eDomainNo.ToInt64(null));
		}
		
		public ColumnExpressionBuilder AddColumnExpression(long domainNo)
		{
			DynamicExpressionColumn dynamicExpressionColumn = new DynamicExpressionColumn();
			// The returned builder works on this column's own expression list, created here, and
			// carries its ordinal.
			int ordinalNo = AddDynamicColumn(dynamicExpressionColumn);
			dynamicExpressionColumn.DomainNo = domainNo;
			dynamicExpressionColumn.Expressions = new System.Collections.ObjectModel.Collection<Expression>();
			return new ColumnExpressionBuilder(dynamicExpressionColumn, ordinalNo);
		}
		
		public int AddColumn<TCol>(TCol eColumnNo) where TCol: struct, IConvertible
		{
			return AddDynamicModelColumn(null, eColumnNo.ToInt64(null));
		}
		
		public int AddColumn(long columnNo)
		{
			return AddDynamicModelColumn(null, columnNo);
		}
		
		public int AddColumn<TRel, TCol>(TRel eRelationNo, TCol eColumnNo) where TRel: struct, IConvertible where TCol: struct, IConvertible
		{
			System.Collections.ObjectModel.Collection<long> relationPath = new System.Collections.ObjectModel.Collection<long> { eRelationNo.ToInt64(null) };
			return AddDynamicModelColumn(relationPath, eColumnNo.ToInt64(null));
		}
		
		public int AddColumn(long relationNo, long columnNo)
		{
			System.Collections.ObjectModel.Collection<long> relationPath = new System.Collections.ObjectModel.Collection<long> { relationNo };
			return AddDynamicModelColumn(relationPath, columnNo);
		}
		
		public int AddColumn<TCol>(System.Collections.ObjectModel.Collection<Enum> relationPath, TCol eColumnNo) where TCol: struct, IConvertible
		{
			// Each Enum in the path is converted in order to its number. A null path is not
			// accepted here because Cast is called on it, while the long overloads turn null into
			// an empty path.
			return AddDynamicModelColumn(new System.Collections.ObjectModel.Collection<long>(relationPath.Cast<IConvertible>().Select(e => e.ToInt64(null)).ToList()), eColumnNo.ToInt64(null));
		}
		
		public int AddColumn(System.Collections.ObjectModel.Collection<long> relationPath, long columnNo)
		{
			return AddDynamicModelColumn(relationPath, columnNo);
		}
		
		int AddDynamicModelColumn(System.Collections.ObjectModel.Collection<long> relationPath, long columnNo)
		{
			DynamicModelColumn dynamicPropertyColumn = new DynamicModelColumn();
			int ordinalNo = AddDynamicColumn(dynamicPropertyColumn);
			// The relation path is wrapped read-only rather than copied, so later changes to the
			// caller's collection show through; null gives an empty path.
			dynamicPropertyColumn.RelationPath = new System.Collections.ObjectModel.ReadOnlyCollection<long>(relationPath ?? new System.Collections.ObjectModel.Collection<long>());
			dynamicPropertyColumn.ColumnNo = columnNo;
			return ordinalNo;
		}

		/// <summary>
		/// Adds a column with no path or column number; it still takes the next ordinal.
		/// </summary>
		public int AddRowCountColumn()
		{
			DynamicRowCountColumn dynamicRowCountColumn = new DynamicRowCountColumn();
			return AddDynamicColumn(dynamicRowCountColumn);
		}

		public int AddAggregateColumn<TCol>(AggregateFunction aggregateFunction, TCol eColumnNo) where TCol: struct, IConvertible
		{
			return AddDynamicAggregateModelColumn(aggregateFunction, null, eColumnNo.ToInt64(null));
		}
		
		public int AddAggregateColumn(AggregateFunction aggregateFunction, long columnNo)
		{
			return AddDynamicAggregateModelColumn(aggregateFunction, null, columnNo);
		}
		
		public int AddAggregateColumn<TRel, TCol>(AggregateFunction aggregateFunction, TRel eRelationNo, TCol eColumnNo) where TRel: struct, IConvertible where TCol: struct, IConvertible
		{
			System.Collections.ObjectModel.Collection<long> relationPath = new System.Collections.ObjectModel.Collection<long> { eRelationNo.ToInt64(null) };
			return AddDynamicAggregateModelColumn(aggregateFunction, relationPath, eColumnNo.ToInt64(null));
		}
		
		public int AddAggregateColumn(AggregateFunction aggregateFunction, long relationNo, long columnNo)
		{
			System.Collections.ObjectModel.Collection<long> relationPath = new System.Collections.ObjectModel.Collection<long> { relationNo };
			return AddDynamicAggregateModelColumn(aggregateFunction, relationPath, columnNo);
		}
		
		public int AddAggregateColumn<TCol>(AggregateFunction aggregateFunction, System.Collections.ObjectModel.Collection<Enum> relationPath, TCol eColumnNo) where TCol: struct, IConvertible
		{
			return AddDynamicAggregateModelColumn(aggregateFunction, new System.Collections.ObjectModel.Collection<long>(relationPath.Cast<IConvertible>().Select(e => e.ToInt64(null)).ToList()), eColumnNo.ToInt64(null));
		}
		
		public int AddAggregateColumn(AggregateFunction aggregateFunction, System.Collections.ObjectModel.Collection<long> relationPath, long columnNo)
		{
			return AddDynamicAggregateModelColumn(aggregateFunction, relationPath, columnNo);
		}
		
		int AddDynamicAggregateModelColumn(AggregateFunction aggregateFunction, System.Collections.ObjectModel.Collection<long> relationPath, long columnNo)
		{
			// Same steps as AddDynamicModelColumn, plus the aggregate function.
			DynamicAggregateModelColumn dynamicAggregateModelColumn = new DynamicAggregateModelColumn();
			int ordinalNo = AddDynamicColumn(dynamicAggregateModelColumn);
			dynamicAggregateModelColumn.AggregateFunction = aggregateFunction;
			dynamicAggregateModelColumn.RelationPath = new System.Collections.ObjectModel.ReadOnlyCollection<long>(relationPath ?? new System.Collections.ObjectModel.Collection<long>());
			dynamicAggregateModelColumn.ColumnNo = columnNo;
			return ordinalNo;
		}

		public ColumnConditionBuilder AddColumnCondition()
		{
			DynamicConditionColumn dynamicConditionColumn = new DynamicConditionColumn();
			int ordinalNo = AddDynamicColumn(dynamicConditionColumn);
			// The condition column starts with an empty condition list, which the returned builder
			// fills.
			dynamicConditionColumn.Conditions = new System.Collections.ObjectModel.Collection<Galbemex.BusinessServices.Generic.Condition>();
			return new ColumnConditionBuilder(dynamicConditionColumn, ordinalNo);
		}

		int AddDynamicColumn(DynamicColumn dynamicColumn)
		{
			m_valueSelectionRequest.DynamicColumns.Add(dynamicColumn);
			// Example: after two columns have been added, the third call stores its column at
			// index 2 and returns 2, leaving the counter at 3.
			int ordinalNo = m_ordinalNo;
			m_ordinalNo++;
			return ordinalNo;
		}

		internal override System.Collections.ObjectModel.Collection<Galbemex.BusinessServices.Generic.Condition> Conditions
		{
			get
			{
				// Conditions added through the QueryBuilder members go to the WHERE list, not the
				// HAVING list.
				return m_valueSelectionRequest.WhereConditions;
			}
		}
		
		public void GroupBy(long columnNo)
		{
			GroupBy_Kernel(null, columnNo);
		}
		
		public void GroupBy<TCol>(TCol eColumnNo) where TCol: struct, IConvertible
		{
			GroupBy_Kernel(null, eColumnNo.ToInt64(null));
		}
		
		public void GroupBy(long relationNo, long columnNo)
		{
			System.Collections.ObjectModel.Collection<long> relationPath = new System.Collections.ObjectModel.Collection<long> { relationNo };
			GroupBy_Kernel(relationPath, columnNo);
		}
		
		public void GroupBy<TRel, TCol>(TRel eRelationNo, TCol eColumnNo) where TRel: struct, IConvertible where TCol: struct, IConvertible
		{
			System.Collections.ObjectModel.Collection<long> relationPath = new System.Collections.ObjectModel.Collection<long> { eRelationNo.ToInt64(null) };
			GroupBy_Kernel(relationPath, eColumnNo.ToInt64(null));
		}
		
		public void GroupBy(System.Collections.ObjectModel.Collection<long> relationPath, long columnNo)
		{
			GroupBy_Kernel(relationPath, columnNo);
		}
		
		public void GroupBy<TCol>(System.Collections.ObjectModel.Collection<Enum> relationPath, TCol eColumnNo) where TCol: struct, IConvertible
		{
			GroupBy_Kernel(new System.Collections.ObjectModel.Collection<long>(relationPath.Cast<IConvertible>().Select(e => e.ToInt64(null)).ToList()), eColumnNo.ToInt64(null));
		}
		
		void GroupBy_Kernel(System.Collections.ObjectModel.Collection<long> relationPath, long columnNo)
		{
			// Group columns get no ordinal and are not added to DynamicColumns.
			GroupColumn groupColumn = new GroupColumn();
			m_valueSelectionRequest.GroupColumns.Add(groupColumn);
			groupColumn.RelationPath = new System.Collections.ObjectModel.ReadOnlyCollection<long>(relationPath ?? new System.Collections.ObjectModel.Collection<long>());
			groupColumn.ColumnNo = columnNo;
		}

		/// <summary>
		/// Always the same builder instance, created in the constructor.
		/// </summary>
		public HavingConditionBuilder Having
		{
			get
			{
				return m_havingConditionBuilder;
			}
		}

		/// <summary>
		/// Kept separate from Conditions, so HAVING and WHERE conditions stay apart.
		/// </summary>
		internal System.Collections.ObjectModel.Collection<Galbemex.BusinessServices.Generic.Condition> HavingConditions
		{
			get
			{
				return m_valueSelectionRequest.HavingConditions;
			}
		}

		internal override System.Collections.ObjectModel.Collection<SortColumn> SortColumns
		{
			get
			{
				return m_valueSelectionRequest.SortColumns;
			}
		}

		public override int FromRowNo
		{
			get
			{
				return m_valueSelectionRequest.FromRowNo;
			}
			set
			{
				m_valueSelectionRequest.FromRowNo = value;
			}
		}

		public override int ToRowNo
		{
			get
			{
				return m_valueSelectionRequest.ToRowNo;
			}
			set
			{
				m_valueSelectionRequest.ToRowNo = value;
			}
		}

		#region IOperation implementation

		public OperationWrapper GetOperation()
		{
			return Operation;
		}

		public OperationWrapper Operation
		{
			get
			{
				return m_operationWrapper;
			}
		}

		#endregion

		#region ITableOperationWrapper implementation

		public TableOperation GetTableOperation()
		{
			// Returns the request itself, the same object that the operation wrapper was built
			// over.
			return m_valueSelectionRequest;
		}

		#endregion
	}
}
