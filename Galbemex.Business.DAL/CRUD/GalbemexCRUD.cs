using System;
using System.Collections.Generic;
using System.Linq;
using Galbemex.Business.DAL.Client;
using Galbemex.Business.DAL.Data;
using Galbemex.BusinessServices.Generic;
using Galbemex.BusinessServices.Wrapper;

namespace Galbemex.Business.DAL.CRUD
{
    /// <summary>
    /// Creates, reads, updates and deletes entities of one table through the business server, one
    /// request (context) per call; changes are saved at the end of the call's context.
    /// </summary>
    public class GalbemexCRUD<T> where T : class, new()
    {
        protected readonly ExtendedGenericServiceClient client;

        public GalbemexCRUD(ExtendedGenericServiceClient client)
        {
            this.client = client;
        }

        /// <summary>Adds the entity's row; the keys the server gave it are read back into it, and the first is PKey.</summary>
        public virtual Result Create(T entity)
        {
            var builder = new RequestBuilder();
            var context = NewContext(builder);
            var row = context.UseTable(EntityMapping<T>.TableNo).AddRow();
            EntityMapping<T>.Write(entity, row, false);
            var projection = row.ProjectColumns();
            EntityMapping<T>.AddColumns(projection);
            context.Save();
            var reader = builder.Dispatch(client);
            var rows = GetRows(reader, projection);
            if (rows == null || rows.Count == 0)
            {
                return Failure(reader);
            }
            EntityMapping<T>.Read(rows[0], entity);
            return new Result(Status.OK) { PKey = EntityMapping<T>.GetKey(entity) };
        }

        /// <summary>Fills the entity from the row with its primary key (the table's first row when it has none).</summary>
        public virtual Result Read(T entity)
        {
            var found = new List<T>();
            var result = Select(found, selection => EntityMapping<T>.KeyCondition(selection, entity), 1);
            if (!result.IsOk)
            {
                return result;
            }
            if (found.Count == 0)
            {
                return new Result(Status.NOT_FOUND, "No " + typeof(T).Name + " with this key");
            }
            foreach (var proxy in EntityMapping<T>.GetProxies(found[0]))
            {
                proxy.PropertyInfo.SetValue(entity, proxy.PropertyValue, null);
            }
            return result;
        }

        public virtual Result ReadAll(List<T> entities)
        {
            return Select(entities, null, 0);
        }

        /// <summary>Writes every column but the keys to the row with the entity's primary key.</summary>
        public virtual Result Update(T entity)
        {
            return Change(entity, row => EntityMapping<T>.Write(entity, row, true));
        }

        public virtual Result Delete(T entity)
        {
            return Change(entity, row => row.Delete());
        }

        private Result Change(T entity, Action<Row> change)
        {
            var builder = new RequestBuilder();
            var context = NewContext(builder);
            var selection = context.UseTable(EntityMapping<T>.TableNo).SelectRow(CacheUsage.UtilizeReadCache);
            EntityMapping<T>.KeyCondition(selection, entity);
            change(selection.Row);
            context.Save();
            var reader = builder.Dispatch(client);
            return reader.Succeeded && reader.GetOperationsWithErrors().Count == 0 ? new Result(Status.OK) : Failure(reader);
        }

        /// <summary>
        /// Reads the rows the condition selects, at most maxRows of them (0: all), and adds them to
        /// the list.
        /// </summary>
        public Result Select(List<T> entities, Action<RowsSelection> condition, int maxRows)
        {
            var builder = new RequestBuilder();
            var selection = NewContext(builder).UseTable(EntityMapping<T>.TableNo).SelectRows();
            if (condition != null)
            {
                condition(selection);
            }
            if (maxRows > 0)
            {
                selection.ToRowNo = maxRows;
            }
            var projection = selection.Rows.ProjectColumns();
            EntityMapping<T>.AddColumns(projection);
            var reader = builder.Dispatch(client);
            var rows = GetRows(reader, projection);
            if (rows == null)
            {
                return Failure(reader);
            }
            entities.AddRange(rows.Select(row => EntityMapping<T>.Read(row)));
            return new Result(Status.OK);
        }

        protected Context NewContext(RequestBuilder builder)
        {
            var context = builder.AddContext();
            context.UserName = client.UserName;
            context.CompanyNo = client.CompanyNo;
            return context;
        }

        private static IList<ResultRow> GetRows(ResponseReader reader, Projection projection)
        {
            OperationResult result;
            if (!reader.Succeeded || !reader.OperationResultDictionary.TryGetValue(projection.Operation.OperationNo, out result) || !result.Succeeded)
            {
                return null;
            }
            return ((ProjectionResult)result).ResultSet.ResultRows;
        }

        /// <summary>An ERROR result carrying the server's messages.</summary>
        protected static Result Failure(ResponseReader reader)
        {
            var messages = new List<Message>(reader.Messages ?? new List<Message>().AsReadOnly());
            foreach (var operation in reader.GetOperationsWithErrors())
            {
                messages.AddRange(operation.Messages ?? new List<Message>().AsReadOnly());
            }
            return new Result(Status.ERROR, messages.Count == 0 ? "The business server refused the request (" + reader.Status + ")" : Message.ConcatenateMessages(messages));
        }
    }
}
