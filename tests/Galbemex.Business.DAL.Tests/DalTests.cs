using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using BusinessServer;
using Galbemex.Business.DAL.Client;
using Galbemex.Business.DAL.CRUD;
using Galbemex.Business.DAL.Data;
using Galbemex.Business.DAL.Entities;
using Galbemex.BusinessModel.Meta;
using Galbemex.BusinessServices.Client;
using Galbemex.BusinessServices.Generic;
using Xunit;
using F = Galbemex.BusinessModel.TableFieldNumbers;

// The fixtures open WCF hosts; Mono's table of HTTP listeners is not safe to open from two threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Galbemex.Business.DAL.Tests
{
    public sealed class BusinessServerFixture : IDisposable
    {
        public const string Address = "http://127.0.0.1:8761/GenericService";
        private readonly IDisposable server;

        public BusinessServerFixture()
        {
            BusinessServerStandIn standIn;
            server = BusinessServerStandIn.Start(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dal-model.xml"), new Uri(Address), "sync", "secret", out standIn);
        }

        public void Dispose()
        {
            server.Dispose();
        }
    }

    /// <summary> Reads of the DAL through the business server stand-in. </summary>
    public class BusinessServerTests : IClassFixture<BusinessServerFixture>
    {
        private const string Address = BusinessServerFixture.Address;

        private static ExtendedGenericServiceClient Client(string password)
        {
            // TransportCredentialOnly with Basic sends the user name and password over the plain
            // http address without transport encryption.
            var binding = new BasicHttpBinding(BasicHttpSecurityMode.TransportCredentialOnly);
            binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Basic;
            var client = new ExtendedGenericServiceClient(binding, new EndpointAddress(Address)) { CompanyNo = 1 };
            // The password varies per call, so the same helper builds both an accepted client and
            // a refused one.
            new Credentials("Site1", "sync", password).Apply(client.ClientCredentials);
            return client;
        }

        [Fact]
        public void GetModel_ReadsTheServersModelAndARefusedSignInThrows()
        {
            // With the right password the server's model is read and holds table 1; with the wrong
            // one GetModel throws an InvalidOperationException.
            Model model = GalbemexBusinessAccess.GetModel(Client("secret"));

            Assert.NotNull(model.GetTableIfAny(1));
            Assert.Throws<InvalidOperationException>(() => GalbemexBusinessAccess.GetModel(Client("wrong")));
        }

        [Fact]
        public void ARefusedReadIsAnErrorResultWithTheServersMessage()
        {
            var appointments = new List<Appointment>();

            var result = new GalbemexAppointmentCRUD(Client("secret")).ReadAll(appointments);

            Assert.False(result.IsOk);
            // The message names 141, the table number that the appointment CRUD sends requests to,
            // as the Update mapping test shows.
            Assert.Contains("141", result.Message);
            Assert.Empty(appointments);
        }

        [Fact]
        public void EMailDocuments_AreNumberedByTheServerReadUpdatedAndDeleted()
        {
            var crud = new GalbemexEMailDocumentCRUD(Client("secret"));

            // DocumentNo -1 leaves the number to the server; the mapping test shows DocumentNo
            // going out as a value suggestion. The next create gets the next number.
            var first = crud.Create(new EMailDocument { DocumentNo = -1, VersionNo = 1, FileName = "offer.msg", Description = "Offer", Incoming = 1 });
            var second = crud.Create(new EMailDocument { DocumentNo = -1, VersionNo = 1, FileName = "reply.msg" });

            Assert.True(first.IsOk, first.Message);
            Assert.Equal(first.PKey + 1, second.PKey);
            // Read fills the object passed in, found by its DocumentNo and VersionNo keys.
            var read = new EMailDocument { DocumentNo = first.PKey, VersionNo = 1 };
            Assert.True(crud.Read(read).IsOk);
            Assert.Equal("offer.msg", read.FileName);
            Assert.Equal(1, read.Incoming);
            read.Description = "Offer (signed)";
            Assert.True(crud.Update(read).IsOk);
            var changed = new EMailDocument { DocumentNo = first.PKey, VersionNo = 1 };
            crud.Read(changed);
            Assert.Equal("Offer (signed)", changed.Description);
            Assert.True(crud.Delete(changed).IsOk);
            // After Delete, reading the same keys reports Status.NOT_FOUND.
            Assert.Equal(Status.NOT_FOUND, crud.Read(new EMailDocument { DocumentNo = first.PKey, VersionNo = 1 }).Status);
        }

        [Fact]
        public void Associates_EmployeesContactsEmailSearchAndResponsibility()
        {
            var client = Client("secret");
            var crud = new GalbemexAssociateCRUD(client);
            // The company's Official and the employee's EmployeeNo are both 5, and ContactFor ties
            // the contact to the company.
            int company = crud.Create(new Associate { Name = "Berg AS", Official = 5 }).PKey;
            crud.Create(new Associate { Name = "Anna Berg", EMail = "anna@berg.example", ContactFor = company });
            int employee = crud.Create(new Associate { Name = "Ola Dahl", EMail = "ola@firm.example", EmployeeNo = 5 }).PKey;

            var employees = new List<Associate>();
            Assert.True(crud.ReadAllEmployees(employees).IsOk);
            Assert.Equal("Ola Dahl", employees.Single().Name);
            var contacts = new List<Associate>();
            crud.ReadAll(contacts, company);
            Assert.Equal("Anna Berg", contacts.Single().Name);
            var found = new List<Associate>();
            // The builder adds two equality conditions on the email column with RowSelection.Or()
            // between them, so either address matches.
            ServiceHelper.SelectManyObjects<Associate>(client, found, x =>
            {
                GalbemexBusinessVersionHelper.AssociateConditionBuilderStringStringColumnValue(x, Associate.S_ASSOCIATE_EMAILADDRESS, ComparisonOperator.EqualTo, "anna@berg.example");
                x.RowSelection.Or();
                GalbemexBusinessVersionHelper.AssociateConditionBuilderStringStringColumnValue(x, Associate.S_ASSOCIATE_EMAILADDRESS, ComparisonOperator.EqualTo, "ola@firm.example");
            });
            // The names are sorted before comparing, so the test does not depend on the order in
            // which the server returns rows.
            Assert.Equal(new[] { "Anna Berg", "Ola Dahl" }, found.Select(a => a.Name).OrderBy(n => n));
            bool responsible;
            crud.IsAssociateResponsibleFor(employee, company, out responsible);
            Assert.True(responsible);
        }
    }

    /// <summary> A business server that keeps the request it gets and refuses it. </summary>
    public sealed class CapturingServiceFixture : IDisposable
    {
        public const string Address = "http://127.0.0.1:8765/GenericService";
        /// <summary>
        /// ServiceHost(object) hosts this one instance, which WCF allows only with
        /// InstanceContextMode.Single, the mode set on CapturingService.
        /// </summary>
        public readonly CapturingService Service = new CapturingService();
        private readonly ServiceHost host;

        public CapturingServiceFixture()
        {
            host = new ServiceHost(Service);
            // The binding has no security, matching the client that MappingTests builds.
            host.AddServiceEndpoint(typeof(IGenericService), new BasicHttpBinding(), Address);
            host.Open();
        }

        public void Dispose()
        {
            host.Close();
        }

        [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
        public class CapturingService : IGenericService
        {
            public Request Request;

            /// <summary>
            /// Stores the request, then answers with a compressed zero, one error message
            /// "captured" and Succeeded set to false. Every CRUD call therefore fails, and only the
            /// sent request matters.
            /// </summary>
            public Response Dispatch(Request request)
            {
                Request = request;
                var compression = new Compression();
                compression.AddInt32(0);
                return new Response(compression.ToBytes(), new List<Message> { new Message(Severity.Error, "captured") }, false, null) { Succeeded = false };
            }
        }
    }

    /// <summary> The DAL's mapping of entities to rows, read from the requests it sends. </summary>
    public class MappingTests : IClassFixture<CapturingServiceFixture>
    {
        private const string Address = CapturingServiceFixture.Address;
        private readonly CapturingServiceFixture.CapturingService service;

        public MappingTests(CapturingServiceFixture fixture)
        {
            service = fixture.Service;
        }

        private ExtendedGenericServiceClient Client()
        {
            return new ExtendedGenericServiceClient(new BasicHttpBinding(), new EndpointAddress(Address)) { CompanyNo = 3 };
        }

        /// <summary>
        /// Requires one context request for company 3, which Client sets, whose first operation is
        /// a TableUsageRequest for the expected table, and returns that table's first operation. A
        /// different operation type makes the cast throw.
        /// </summary>
        private TableOperation SentTableOperation(long tableNo)
        {
            var context = service.Request.ContextRequests.Single();
            Assert.Equal(3, context.CompanyNo);
            var table = (TableUsageRequest)context.ContextOperations.First();
            Assert.Equal(tableNo, table.TableNo);
            return table.TableOperations.First();
        }

        [Fact]
        public void Create_WritesWriteKeysAndColumnsAndLetsTheServerNumberTheRest()
        {
            var result = new GalbemexEMailDocumentCRUD(Client()).Create(new EMailDocument { DocumentNo = -1, VersionNo = 1, FileName = "mail.msg", Incoming = 1 });

            Assert.Equal("captured", result.Message);
            var operations = ((RowAdditionRequest)SentTableOperation(147)).SingleRowOperations;
            Assert.Contains(operations, o => o is ValueSuggestionRequest && ((ValueSuggestionRequest)o).ColumnNo == (long)F.Document.DocumentNo);
            Assert.Contains(operations, o => o is IntegerValueAssignmentRequest && ((IntegerValueAssignmentRequest)o).ColumnNo == (long)F.Document.VersionNo && ((IntegerValueAssignmentRequest)o).Value == 1);
            Assert.Contains(operations, o => o is StringValueAssignmentRequest && ((StringValueAssignmentRequest)o).Value == "mail.msg");
            Assert.Contains(operations, o => o is StringValueAssignmentRequest && ((StringValueAssignmentRequest)o).ColumnNo == (long)F.Document.Description && ((StringValueAssignmentRequest)o).Value == string.Empty);
        }

        [Fact]
        public void Update_SelectsTheRowByItsKeysAndWritesNeitherKeysNorReadonlyColumns()
        {
            // The update on table 141 selects the row by two key conditions, joined with AND
            // because the second has Or false. It assigns neither key nor ChangedDate.
            new GalbemexAppointmentCRUD(Client()).Update(new Appointment { AppointmentNo = 5, AppointmentAssociateNo = 9, Description = "Review", ChangedDate = 20240101 });

            var selection = (RowSelectionRequest)SentTableOperation(141);
            Assert.Equal(2, selection.Conditions.Count);
            Assert.False(selection.Conditions[1].Or);
            var written = selection.SingleRowOperations.OfType<AssignmentRequest>().Select(o => o.ColumnNo).ToList();
            Assert.Contains((long)F.Appointment.Description, written);
            Assert.DoesNotContain((long)F.Appointment.AppointmentNo, written);
            Assert.DoesNotContain((long)F.Appointment.AppointmentAssociateNo, written);
            Assert.DoesNotContain((long)F.Appointment.ChangedDate, written);
        }

        [Fact]
        public void SearchPersons_LimitsTheRowsAndMatchesANameOrANumber()
        {
            // The search text "42" with a limit of 150 gives a selection on table 152 ending at
            // row 150. It has three conditions: the second uses Like and the third is joined with
            // OR.
            new GalbemexAssociateCRUD(Client()).SearchPersons(new List<Associate>(), "42", 150, 0);

            var selection = (RowsSelectionRequest)SentTableOperation(152);
            Assert.Equal(150, selection.ToRowNo);
            Assert.Equal(3, selection.Conditions.Count);
            Assert.Equal(ComparisonOperator.Like, selection.Conditions[1].ComparisonOperator);
            Assert.True(selection.Conditions[2].Or);
        }

    }
}
