using System;
using System.Collections.Generic;
using Galbemex.Business.DAL.Client;
using Galbemex.Business.DAL.CRUD;
using Galbemex.BusinessServices.Entity;
using Galbemex.BusinessServices.Generic;

namespace Galbemex.Business.DAL
{
    /// <summary>Reads of any entity type through a client.</summary>
    public static class ServiceHelper
    {
        /// <summary>Adds the entities whose rows the query's condition selects.</summary>
        public static Result SelectManyObjects<T>(ExtendedGenericServiceClient client, List<T> results, Action<EntityQuery> condition) where T : class, new()
        {
            return new GalbemexCRUD<T>(client).Select(results, selection => condition(new EntityQuery(selection)), 0);
        }

        public static Result GetAll<T>(ExtendedGenericServiceClient client, List<T> results) where T : class, new()
        {
            return new GalbemexCRUD<T>(client).ReadAll(results);
        }
    }

    /// <summary>Condition builders the synchronizer services use on selections.</summary>
    public static class GalbemexBusinessVersionHelper
    {
        /// <summary>A condition comparing a string column of the associate with a value.</summary>
        public static void AssociateConditionBuilderStringStringColumnValue(EntityQuery query, long columnNo, ComparisonOperator comparisonOperator, string value)
        {
            query.RowSelection.StringColumnValue(columnNo, comparisonOperator, value);
        }
    }
}

namespace Galbemex.BusinessServices.Entity
{
    using Galbemex.BusinessServices.Wrapper;

    /// <summary>A selection of entities' rows, for callers that build its condition.</summary>
    public class EntityQuery
    {
        public EntityQuery(RowsSelection rowSelection)
        {
            RowSelection = rowSelection;
        }

        public RowsSelection RowSelection { get; private set; }
    }
}
