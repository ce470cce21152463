/*
 * Runs the service client library against a BusinessServerStandIn host on a fixed local address,
 * with HTTP Basic credentials for user "tester". A RequestBuilder queues work in one or more
 * contexts: table use, row additions, changes and deletions, selections, projections and JSON
 * dispatches. A single Dispatch sends it all, and each result is read back from the returned
 * reader by its operation's OperationNo and cast to its concrete result type. The host is shared
 * by every fact in the class, so the facts use distinct key values and city names. The last fact
 * only checks local operation numbering and makes no call.
 */
using System;
using System.IO;
using System.ServiceModel;
using BusinessServer;
using Galbemex.BusinessServices.Client;
using Galbemex.BusinessServices.Generic;
using Galbemex.BusinessServices.Wrapper;
using Xunit;

namespace Galbemex.BusinessServices.Tests
{
    /// <summary>
    /// xUnit creates this once for the whole BusinessServerTests class through IClassFixture and
    /// disposes it after the last fact, which shuts the host down.
    /// </summary>
    public sealed class StandInFixture : IDisposable
    {
        /// <summary>
        /// Both the host and every client built by Client use this one address.
        /// </summary>
        public const string Address = "http://127.0.0.1:18731/GenericService";
        readonly IDisposable m_host;

        public StandInFixture()
        {
            BusinessServerStandIn standIn;
            // The host loads its model from model.xml in the test output folder and accepts user
            // "tester" with password "pw". The out value is not kept.
            m_host = BusinessServerStandIn.Start(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "model.xml"), new Uri(Address), "tester", "pw", out standIn);
        }

        /// <summary>
        /// Builds a new client per call, so a fact can log in with a wrong password. Basic
        /// credentials over plain http need TransportCredentialOnly, since Transport mode requires
        /// https.
        /// </summary>
        public static GenericServiceClient Client(string password)
        {
            var binding = new BasicHttpBinding(BasicHttpSecurityMode.TransportCredentialOnly);
            binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Basic;
            var client = new GenericServiceClient(binding, new EndpointAddress(Address));
            // The user and password are applied to client.ClientCredentials before the client is
            // handed out, so each call carries them.
            new Credentials("", "tester", password).Apply(client.ClientCredentials);
            return client;
        }

        public void Dispose()
        {
            m_host.Dispose();
        }
    }

    public class BusinessServerTests : IClassFixture<StandInFixture>
    {
        /// <summary>
        /// Reads all rows of table 1 as JSON in a request of its own, so it sees only what earlier
        /// dispatches left behind.
        /// </summary>
        static string Rows(GenericServiceClient client)
        {
            var requestBuilder = new RequestBuilder();
            var rows = requestBuilder.AddContext().GetDataJson(1);
            return ((DataForLayoutJsonResult)requestBuilder.Dispatch(client).OperationResultDictionary[rows.Operation.OperationNo]).Json;
        }

        [Fact]
        public void OpensTableReadsLayoutSavesRowAndReadsItBack()
        {
            using (var client = StandInFixture.Client("pw"))
            {
                // Authenticate is its own call. Everything queued afterwards goes to the server in
                // the single Dispatch below.
                Assert.True(ServiceManager.Authenticate(client));
                var requestBuilder = new RequestBuilder();
                var context = requestBuilder.AddContext();
                var table = context.UseTable(1);
                var layout = context.GetLayoutJson(1);
                // The JSON gives key column 1 = 42 and sets columns 2 and 3. The test expects the
                // response to report "added":true for this new key.
                var change = context.DispatchJson("{\"tableNo\":1,\"key\":{\"1\":42},\"values\":{\"2\":\"Nils\",\"3\":\"Oslo\"}}");
                // Save follows the change, so the later Rows request finds the row with key 42.
                context.Save();
                var reader = requestBuilder.Dispatch(client);

                Assert.True(reader.AllSucceeded);
                // Columns is zero-based, so Columns[2] is column 3, the one holding "Oslo", whose
                // identifier is City.
                Assert.Equal("City", reader.Model.TableDictionary[1].Columns[2].Identifier);
                Assert.True(reader.OperationResultDictionary[table.Operation.OperationNo].Succeeded);
                Assert.Contains("\"identifier\":\"City\"", ((LayoutJsonResult)reader.OperationResultDictionary[layout.Operation.OperationNo]).Json);
                Assert.Contains("\"added\":true", ((DispatchJsonResult)reader.OperationResultDictionary[change.Operation.OperationNo]).ResponseJson);
                // Rows come back as JSON objects mapping column number to value.
                Assert.Contains("{\"1\":42,\"2\":\"Nils\",\"3\":\"Oslo\"}", Rows(client));
            }
        }

        [Fact]
        public void SelectsRowsByConditionAndProjectsColumns()
        {
            using (var client = StandInFixture.Client("pw"))
            {
                var requestBuilder = new RequestBuilder();
                var context = requestBuilder.AddContext();
                // Keys 51 to 53 keep these rows apart from other facts. Two are in Molde and one
                // is in Skien.
                context.DispatchJson("{\"tableNo\":1,\"key\":{\"1\":51},\"values\":{\"2\":\"Ola\",\"3\":\"Molde\"}}");
                context.DispatchJson("{\"tableNo\":1,\"key\":{\"1\":52},\"values\":{\"2\":\"Kari\",\"3\":\"Molde\"}}");
                context.DispatchJson("{\"tableNo\":1,\"key\":{\"1\":53},\"values\":{\"2\":\"Per\",\"3\":\"Skien\"}}");
                requestBuilder.Dispatch(client);

                requestBuilder = new RequestBuilder();
                var selection = requestBuilder.AddContext().UseTable(1).SelectRows();
                // Keeps rows whose column 3 equals "Molde", which here are keys 51 and 52.
                selection.StringColumnValue(3, "Molde");
                // Descending on column 2 puts "Ola" before "Kari", so key 51 comes first.
                selection.SortDescending(2);
                // The projection returns only columns 1 and 2 of the selected rows, in the
                // selection's sort order.
                var projection = selection.Rows.ProjectColumns();
                projection.AddColumn(1);
                projection.AddColumn(2);
                var reader = requestBuilder.Dispatch(client);

                var rows = ((ProjectionResult)reader.OperationResultDictionary[projection.Operation.OperationNo]).ResultSet.ResultRows;
                Assert.Equal(new[] { "Ola", "Kari" }, new[] { rows[0].GetStringValue(2), rows[1].GetStringValue(2) });
                Assert.Equal(51, rows[0].GetIntegerValue(1));
                // The selection's primary keys follow the same order, so the second is 52 (Kari).
                var keys = ((RowsSelectionResult)reader.OperationResultDictionary[selection.GetOperation().OperationNo]).PrimaryKeys;
                Assert.Equal(52, keys[1].ColumnValues[0]);
            }
        }

        [Fact]
        public void AddsUpdatesAndDeletesRowsThroughTableOperations()
        {
            using (var client = StandInFixture.Client("pw"))
            {
                var requestBuilder = new RequestBuilder();
                var context = requestBuilder.AddContext();
                var table = context.UseTable(1);
                // The row gets no explicit key. SuggestValue(1) leaves column 1 to the server, and
                // the two additions are expected to get consecutive numbers.
                var first = table.AddRow();
                first.SuggestValue(1);
                first.SetStringValue(3, "Tromsø");
                var second = table.AddRow();
                second.SuggestValue(1);
                second.SetStringValue(3, "Tromsø");
                context.Save();
                var reader = requestBuilder.Dispatch(client);
                Assert.True(reader.AllSucceeded);
                // The key value comes back untyped. It is cast to int and then widened to long for
                // the key conditions below.
                long firstNo = (int)((RowAdditionResult)reader.OperationResultDictionary[first.GetOperation().OperationNo]).PrimaryKey.ColumnValues[0];
                Assert.Equal(firstNo + 1, (int)((RowAdditionResult)reader.OperationResultDictionary[second.GetOperation().OperationNo]).PrimaryKey.ColumnValues[0]);

                requestBuilder = new RequestBuilder();
                table = requestBuilder.AddContext().UseTable(1);
                // SelectRow with a key condition targets one row. Changes through its Row apply to
                // it: the first row gets "Changed" in column 2, and the second is deleted.
                var update = table.SelectRow();
                update.IntegerColumnValue(1, firstNo);
                update.Row.SetStringValue(2, "Changed");
                var deletion = table.SelectRow();
                deletion.IntegerColumnValue(1, firstNo + 1);
                deletion.Row.Delete();
                Assert.True(requestBuilder.Dispatch(client).AllSucceeded);

                requestBuilder = new RequestBuilder();
                // Of the two Tromsø rows, only the updated one should remain, so Assert.Single
                // also checks that the deletion took effect.
                var selection = requestBuilder.AddContext().UseTable(1).SelectRows();
                selection.StringColumnValue(3, "Tromsø");
                var projection = selection.Rows.ProjectColumns();
                projection.AddColumn(2);
                var rows = ((ProjectionResult)requestBuilder.Dispatch(client).OperationResultDictionary[projection.Operation.OperationNo]).ResultSet.ResultRows;
                Assert.Equal("Changed", Assert.Single(rows).GetStringValue(2));
            }
        }

        [Fact]
        public void ConditionOnAZeroDecimalIsSent()
        {
            using (var client = StandInFixture.Client("pw"))
            {
                var requestBuilder = new RequestBuilder();
                // A zero decimal is a real condition value. The test expects it to be sent, and
                // the dispatch to succeed with it.
                requestBuilder.AddContext().UseTable(1).SelectRows().DecimalColumnValue(1, ComparisonOperator.GreaterThan, 0m);
                Assert.True(requestBuilder.Dispatch(client).AllSucceeded);
            }
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            using (var client = StandInFixture.Client("wrong"))
            {
                // A wrong password makes Authenticate return false and hand back the server's
                // message.
                Assert.False(ServiceManager.Authenticate(client, out var messages));
                Assert.Equal("Invalid user name or password.", messages[0].Text);
            }
        }

        [Fact]
        public void ContextsForDifferentSitesAreNotSent()
        {
            using (var client = StandInFixture.Client("pw"))
            {
                var requestBuilder = new RequestBuilder();
                // The two contexts carry different SiteIds, so the request is refused without
                // being sent and is reported as FailedToCommunicateWithServer.
                requestBuilder.AddContext().SiteId = "north";
                requestBuilder.AddContext().SiteId = "south";
                var reader = requestBuilder.Dispatch(client);
                Assert.Equal(ServiceAccess.FailedToCommunicateWithServer, reader.ServiceAccess);
                Assert.Equal("All requests must have the same SiteId set.", reader.Messages[0].Text);
            }
        }

        [Fact]
        public void DiscardedChangeIsNotSavedAndFailuresAreReported()
        {
            using (var client = StandInFixture.Client("pw"))
            {
                var requestBuilder = new RequestBuilder();
                var context = requestBuilder.AddContext();
                context.DispatchJson("{\"tableNo\":1,\"key\":{\"1\":99},\"values\":{\"2\":\"Gone\"}}");
                // Discard drops the pending change with key 99, so "Gone" never shows up in the
                // table rows.
                context.Discard();
                // Table 5 with an empty key is expected to fail with JsonFailure. It is the only
                // operation reported with errors.
                var unknown = context.DispatchJson("{\"tableNo\":5,\"key\":{}}");
                var reader = requestBuilder.Dispatch(client);

                var result = (DispatchJsonResult)reader.OperationResultDictionary[unknown.Operation.OperationNo];
                Assert.False(result.Succeeded);
                Assert.Equal(DispatchJsonResult.StatusCode.JsonFailure, result.Status);
                Assert.False(reader.AllSucceeded);
                Assert.Single(reader.GetOperationsWithErrors());
                Assert.DoesNotContain("Gone", Rows(client));
            }
        }

        [Fact]
        public void OperationsForwardedToAContinuationTakeOneNumberEach()
        {
            // No client is used here. With ImplicitContinuation, switching the context to table 2
            // sends later operations on the earlier table through a continuation, and each such
            // operation should raise LastOperationNo by exactly one.
            var requestBuilder = new RequestBuilder { ImplicitContinuation = true };
            var context = requestBuilder.AddContext();
            var table = context.UseTable(1);
            var row = table.AddRow();
            context.UseTable(2);
            // The baseline is read after one forwarded addition. The next addition must then add
            // exactly one number.
            table.AddRow();
            int lastOperationNo = requestBuilder.LastOperationNo;
            table.AddRow();
            Assert.Equal(lastOperationNo + 1, requestBuilder.LastOperationNo);

            // The same holds for changes to a row created before the switch: the second
            // SetStringValue raises the count by one.
            row.SetStringValue(3, "Tromsø");
            lastOperationNo = requestBuilder.LastOperationNo;
            row.SetStringValue(2, "Changed");
            Assert.Equal(lastOperationNo + 1, requestBuilder.LastOperationNo);
        }
    }
}
