// Example: a client of the business server. It authenticates, opens the Customer table through a
// context, reads its layout and rows, saves a changed row and reads it back; then it writes a
// model contribution with ModelHelper.SaveContribution and loads it into another model.
// Usage: mono Galbemex.BusinessServices.Example.exe [address]; the user name and password come
// from BUSINESS_SERVER_USER and BUSINESS_SERVER_PASSWORD.
using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using Galbemex.BusinessModel.Meta;
using Galbemex.BusinessServices.Client;
using Galbemex.BusinessServices.Generic;
using Galbemex.BusinessServices.Wrapper;

namespace Galbemex.BusinessServices.Example
{
    public static class Program
    {
        /// <summary>
        /// The table number is a long for UseTable and TableDictionary but is cast to int for the
        /// JSON calls. The request strings in Main also hard-code tableNo 1, so all of these must
        /// change together.
        /// </summary>
        const long CustomerTableNo = 1;

        public static int Main(string[] args)
        {
            string address = args.Length > 0 ? args[0] : "http://127.0.0.1:8731/GenericService";
            // TransportCredentialOnly lets Basic credentials be sent to an http address, such as
            // the default one.
            var binding = new BasicHttpBinding(BasicHttpSecurityMode.TransportCredentialOnly);
            binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Basic;
            using (var client = new GenericServiceClient(binding, new EndpointAddress(address)))
            {
                // Appending "" turns an unset environment variable (null) into an empty string.
                // The credentials are applied before Authenticate, the first call made on the
                // client.
                new Credentials("", Environment.GetEnvironmentVariable("BUSINESS_SERVER_USER") + "", Environment.GetEnvironmentVariable("BUSINESS_SERVER_PASSWORD") + "").Apply(client.ClientCredentials);
                // On refusal, every message is printed and the program exits with 1 before any
                // table is opened.
                if (!ServiceManager.Authenticate(client, out var messages))
                {
                    foreach (var message in messages)
                        Console.WriteLine("Login refused: " + message.Text);
                    return 1;
                }
                Console.WriteLine("Authenticated.");

                // The table, layout and rows requests are built on one context and sent together
                // by Dispatch. Each result is then found in OperationResultDictionary by the
                // OperationNo of the operation that asked for it.
                var requestBuilder = new RequestBuilder();
                var context = requestBuilder.AddContext();
                var table = context.UseTable(CustomerTableNo);
                var layout = context.GetLayoutJson((int)CustomerTableNo);
                var rows = context.GetDataJson((int)CustomerTableNo);
                var reader = requestBuilder.Dispatch(client);
                Console.WriteLine("Table opened: " + reader.OperationResultDictionary[table.Operation.OperationNo].Succeeded);
                var customer = reader.Model.TableDictionary[CustomerTableNo];
                Console.WriteLine("Model: " + customer.Identifier + " (" + string.Join(", ", customer.Columns.Select(column => column.Identifier + " " + column.Domain.DataType)) + ")");
                // The results dictionary holds a general result type, so each one is cast to its
                // specific type to reach Json.
                Console.WriteLine("Layout: " + ((LayoutJsonResult)reader.OperationResultDictionary[layout.Operation.OperationNo]).Json);
                Console.WriteLine("Rows: " + ((DataForLayoutJsonResult)reader.OperationResultDictionary[rows.Operation.OperationNo]).Json);

                // The first request sets columns 2 and 3 of key 7. The second sends only column 3,
                // so the second printout shows whether column 2 keeps its value.
                Console.WriteLine("Rows after saving: " + SaveAndRead(client, "{\"tableNo\":1,\"key\":{\"1\":7},\"values\":{\"2\":\"Anna Berg\",\"3\":\"Oslo\"}}"));
                Console.WriteLine("Rows after changing: " + SaveAndRead(client, "{\"tableNo\":1,\"key\":{\"1\":7},\"values\":{\"3\":\"Bergen\"}}"));
            }

            // Model contributions: a vendor's contribution written by SaveContribution and read back.
            string modelPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "model.xml");
            var model = new Model();
            // The base model is loaded from model.xml in the application folder before the
            // contribution is added on top of it.
            model.LoadContribution(modelPath);
            var helper = model.ModelHelper;
            var contribution = helper.AddContribution(1, 1, "Example contribution");
            // This number links the text tag, the domain, its members and the saved file to this
            // one contribution.
            int key = contribution.GetVendorNoAndContributionNo();
            helper.AddTextTag(key, "Example", "Greeting");
            var domain = helper.AddDomain(model.DomainTypeDictionary[DomainTypeNo.Value], key, "Answer");
            helper.AddDomainMember(domain, key, "Yes", 1);
            // The domain gets two members, Yes with value 1 and No with value 0, which the
            // read-back count later reports as 2 members.
            helper.AddDomainMember(domain, key, "No", 0);
            string contributionPath = Path.Combine(Path.GetTempPath(), "example-contribution.bin");
            helper.SaveContribution(key, contributionPath);

            var readModel = new Model();
            // The second model loads the same base first, so the saved contribution is read on the
            // same ground it was written on. LastAddedContributions[0] throws if nothing was
            // added.
            readModel.LoadContribution(modelPath);
            var errors = readModel.LoadContribution(contributionPath);
            Console.WriteLine("Contribution loaded with " + errors.Count + " errors: " + readModel.LastAddedContributions[0].Name);
            // The contribution information is generated and read back, and each
            // vendor/contribution number pair is printed.
            foreach (var information in readModel.ModelHelper.ReadContributionsInformation(readModel.ModelHelper.GenerateContributionsInformation()).Contributions)
                Console.WriteLine("Contribution " + information.VendorNo + "/" + information.ContributionNo);
            // The domain is looked up by the number it had in the first model, so this relies on
            // loading keeping that number.
            var readDomain = readModel.DomainDictionary[domain.DomainNo];
            Console.WriteLine("Domain " + readDomain.Identifier + " has " + readDomain.DomainMembers.Count + " members");
            return 0;
        }

        /// <summary> Changes a row through the server's JSON request, saves the context and reads the rows again. </summary>
        static string SaveAndRead(GenericServiceClient client, string requestJson)
        {
            // The first dispatch carries the change and the save together. On refusal, only the
            // first message is returned, and Messages[0] throws if the list is empty.
            var requestBuilder = new RequestBuilder();
            var context = requestBuilder.AddContext();
            var dispatch = context.DispatchJson(requestJson);
            context.Save();
            var reader = requestBuilder.Dispatch(client);
            var dispatchResult = (DispatchJsonResult)reader.OperationResultDictionary[dispatch.Operation.OperationNo];
            if (!dispatchResult.Succeeded)
                return "refused: " + dispatchResult.Messages[0].Text;

            // A new builder and dispatch read the rows after the save request has been answered,
            // so they show the stored state.
            requestBuilder = new RequestBuilder();
            var rows = requestBuilder.AddContext().GetDataJson((int)CustomerTableNo);
            reader = requestBuilder.Dispatch(client);
            return ((DataForLayoutJsonResult)reader.OperationResultDictionary[rows.Operation.OperationNo]).Json;
        }
    }
}
