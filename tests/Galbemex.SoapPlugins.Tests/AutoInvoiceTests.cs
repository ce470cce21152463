/*
 * Drives the invoice service's SOAP and REST clients through StandIn.Call, with failures reported
 * through the ErrorData passed in, as the wrong-key call shows. It then checks
 * SoapEncodedReplyFormatter on hand-written rpc/encoded SOAP 1.1 replies. The first test runs a
 * full cycle on one ErrorData: register a company, create an invoice, attach a file, read it back,
 * and finally call with a wrong user key so that the last call leaves the error. The formatter
 * tests give it a fallback formatter that throws on any use, so they pass only if
 * SoapEncodedReplyFormatter reads the reply itself.
 */
using System;
using System.IO;
using System.Linq;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using System.Xml;
using DraneTia.AVWin.Shared.ComInterop;
using Galbemex.AutoInvoice.AVWin;
using Galbemex.AutoInvoice.AVWin.SoapEncoded;
using Galbemex.AutoInvoice.MaventaService;
using Galbemex.AutoInvoice.Rest;
using Xunit;
using RestSettingsBuilder = Galbemex.AutoInvoice.AVWin.Rest.ConnectionSettingsBuilder;

namespace Galbemex.SoapPlugins.Tests
{
    /// <summary>
    /// Classes in the same xUnit collection run one after another, not in parallel.
    /// </summary>
    [Collection("stand-in")]
    public class AutoInvoiceTests
    {
        private static ResultData Soap(ErrorData errorData, string method, params object[] arguments)
        {
            // Each call gets a fresh settings builder and a fresh client.
            return StandIn.Call(new ConnectionSettingsBuilder(), new AutoInvoiceServiceClient(), errorData, method, arguments);
        }

        private static ResultData Rest(ErrorData errorData, string method, params object[] arguments)
        {
            return StandIn.Call(new RestSettingsBuilder(), new Galbemex.AutoInvoice.AVWin.Rest.AutoInvoiceRestClient(), errorData, method, arguments);
        }

        [Fact]
        public void RegisteredCompanyCreatesAnInvoiceAttachesAFileAndReadsItBack()
        {
            var errorData = new ErrorData();
            var registration = new RegistrationParamsInD { company_name = "Acme", user_email = "office@acme.test" };
            var accounts = new BankAccountArrayBuilder();
            accounts.Add(new BankAccountParamsIn { iban = "NL91ABNA0417164300" });
            // The builder writes the collected bank accounts into the registration parameters.
            accounts.AddAccountsArray(registration);
            var company = (RegistrationParamsOutD)Soap(errorData, "register_with_odp_company_id", registration, 42).GetSource();
            // The returned company uuid and user API key authenticate every later call.
            var keys = new ApiKeys { company_uuid = company.company_uuid, user_api_key = company.user_api_key };
            string file = Path.Combine(Path.GetTempPath(), "2024-001.pdf");
            File.WriteAllBytes(file, new byte[] { 37, 80, 68, 70 });

            var created = (InvoiceStatus)Soap(errorData, "invoice_create", keys, new InvoiceParamsInC { invoice_nr = "2024-001", sum = "100.00", date = "20240105" }).GetSource();
            Soap(errorData, "invoice_put_file", keys, new FileAttachmentBuilder().Create(file));
            // The file is deleted right after the upload, so the bytes asserted below come from
            // the service.
            File.Delete(file);
            var shown = (InvoiceParamsOutD)Soap(errorData, "invoice_show", keys, created.invoice_id, true, "xml").GetSource();
            // Same invoice and company but a wrong user key; no result is used, only the error the
            // call leaves in errorData.
            Soap(errorData, "invoice_show", new ApiKeys { company_uuid = company.company_uuid, user_api_key = "wrong" }, created.invoice_id, true, "xml");

            Assert.Equal("2024-001", shown.invoice_nr);
            Assert.Equal(new byte[] { 37, 80, 68, 70 }, shown.attachments.Single().file);
            // errorData is shared by every call in the test, so these asserts see the state after
            // the wrong-key call.
            Assert.Equal(3, errorData.ErrorNumber);
            Assert.Equal("ERROR: user authentication failed", errorData.Message);
        }

        [Fact]
        public void RestTokenRequestStopsAtTheLicenceRefusal()
        {
            var errorData = new ErrorData();
            Rest(errorData, "GetAccessToken", new AutoInvoiceAccessTokenRequest("company-1", "user-key", "eui", "vendor-key", "licence"));

            // A 401 is an AuthenticationException, which the plug-in leaves as an unhandled error.
            Assert.Equal(ErrorData.UnhandledError, errorData.ErrorNumber);
            Assert.Equal("invalid_license - The licence is not valid", errorData.Message);
        }

        private sealed class UnreadableReplies : IClientMessageFormatter
        {
            /// <summary>
            /// Throws on any call, so a reply handed to the fallback fails the test.
            /// </summary>
            public object DeserializeReply(Message message, object[] parameters) => throw new InvalidOperationException("encoded");

            /// <summary>
            /// Read only deserialises replies, so this is not reached here.
            /// </summary>
            public Message SerializeRequest(MessageVersion messageVersion, object[] parameters) => throw new NotSupportedException();
        }

        private static object Read(string operation, Type returnType, string body)
        {
            // The envelope declares the SOAP envelope, XML Schema instance and SOAP encoding
            // namespaces that the xsi:type, xsi:nil and enc:arrayType attributes in the bodies
            // refer to.
            string envelope = "<s:Envelope xmlns:s='http://schemas.xmlsoap.org/soap/envelope/' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' "
                              + "xmlns:enc='http://schemas.xmlsoap.org/soap/encoding/' xmlns:ns1='https://secure.maventa.com/'><s:Body>" + body + "</s:Body></s:Envelope>";
            // int.MaxValue sets no practical limit on header size for the buffered message.
            Message reply = Message.CreateMessage(XmlReader.Create(new StringReader(envelope)), int.MaxValue, MessageVersion.Soap11);
            // The formatter gets the expected return type and the operation name, and an empty
            // parameter array.
            return new SoapEncodedReplyFormatter(new UnreadableReplies(), returnType, operation).DeserializeReply(reply, new object[0]);
        }

        [Fact]
        public void EncodedReplyIsReadInlineWithArraysAndNil()
        {
            // The array is inline: enc:arrayType declares two FileStatus items, the first with an
            // explicit nil invoice_id and the second omitting it.
            var statuses = (FileStatus[])Read("test.inline", typeof(FileStatus[]),
                "<ns1:invoice_put_fileResponse><return xsi:type='enc:Array' enc:arrayType='ns1:FileStatus[2]'>"
                + "<item><filename>a.pdf</filename><status>OK</status><invoice_id xsi:nil='true'/></item>"
                + "<item><filename>b.pdf</filename><status>ERROR</status></item></return></ns1:invoice_put_fileResponse>");

            Assert.Equal(new[] { "a.pdf", "b.pdf" }, statuses.Select(status => status.filename));
            Assert.Null(statuses[0].invoice_id);
            Assert.Equal("ERROR", statuses[1].status);
        }

        [Fact]
        public void EncodedReplyWithMultiReferencesIsReadThroughTheDocument()
        {
            // The result is reached only through references: return points to id1, whose
            // attachments point to the array id2, whose single item points to id3.
            var invoice = (InvoiceParamsOutD)Read("test.multiref", typeof(InvoiceParamsOutD),
                "<ns1:invoice_showResponse><return href='#id1'/>"
                + "<multiRef id='id1' xsi:type='ns1:InvoiceParamsOutD'><invoice_nr>7</invoice_nr><attachments href='#id2'/></multiRef>"
                + "<multiRef id='id2' xsi:type='enc:Array'><item href='#id3'/></multiRef>"
                + "<multiRef id='id3' xsi:type='ns1:FileAttachment'><filename>a.pdf</filename><file>JVBERg==</file></multiRef></ns1:invoice_showResponse>");

            Assert.Equal("7", invoice.invoice_nr);
            Assert.Equal("a.pdf", invoice.attachments.Single().filename);
            // The file element holds base64 text and must come back as the decoded bytes.
            Assert.Equal(new byte[] { 37, 80, 68, 70 }, invoice.attachments.Single().file);
        }
    }
}
