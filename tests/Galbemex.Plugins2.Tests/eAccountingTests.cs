/*
 * Drives the eAccounting plugin through StandIn. Each test first obtains a bearer token with an
 * authorization-code grant, then calls service methods by name. Errors collect in a shared
 * ErrorData whose number and message are checked at the end. The tests cover posting, listing and
 * deleting customers, paging of fiscal years, lookup of vouchers by year, posting and updating an
 * account, and the error code for an unknown token.
 */
using System;
using System.Collections;
using System.Linq;
using System.Net.Http;
using DraneTia.AVWin.Shared.ComInterop;
using Galbemex.eAccounting;
using Galbemex.eAccounting.AVWin;
using Galbemex.eAccounting.Authentication;
using Galbemex.eAccounting.DataEntities;
using Xunit;

namespace Galbemex.Plugins2.Tests
{
    [Collection("stand-in")]
    public class eAccountingTests
    {
        private static object Call(ErrorData errorData, string method, params object[] arguments)
        {
            return StandIn.Call(new eAccountingSettingsBuilder(), new eAccountingServiceClient(), errorData, method, arguments)?.GetSource();
        }

        private static eAccountingAuthorizationTokenSet SignIn()
        {
            // Sends a fresh random code of 32 hex digits on each sign-in, so no two sign-ins share
            // a code.
            var token = (eAccountingOAuthToken)StandIn.Call(new eAccountingSettingsBuilder(), new eAccountingAuthenticationServiceClient(), new ErrorData(), "GetAccessToken",
                new eAccountingAccessTokenRequest("app", "secret", Guid.NewGuid().ToString("N"), null, "http://localhost/cb", "authorization_code")).GetSource();
            return new eAccountingAuthorizationTokenSet(token.OAuthAccessToken);
        }

        [Fact]
        public void CustomerIsPostedListedAndDeleted()
        {
            var errorData = new ErrorData();
            eAccountingAuthorizationTokenSet tokens = SignIn();
            // A unique customer number keeps this customer apart from any others already stored.
            var posted = (NewCustomer)Call(errorData, "PostCustomer", new PostCustomerRequest(tokens, new NewCustomer { CustomerNumber = "C-" + Guid.NewGuid().ToString("N"), Name = "Jansen B.V.", IsActive = true }));
            // Uses a page size of 1000 so the new customer lands on the single page read.
            var listed = (ResultData<Customer>)Call(errorData, "GetAllCustomers", new GetCustomerRequest(tokens) { PageSize = 1000 });
            Call(errorData, "DeleteCustomer", new DeleteCustomerRequest(tokens, posted.Id.ToString()));

            Assert.Equal(0, errorData.ErrorNumber);
            Assert.Equal("Jansen B.V.", listed.Data.Single(customer => customer.Id == posted.Id.ToString()).Name);
            // Deleting the same customer again must fail with 4004, and this error overwrites the
            // zero checked above.
            Call(errorData, "DeleteCustomer", new DeleteCustomerRequest(tokens, posted.Id.ToString()));
            Assert.Equal(4004, errorData.ErrorNumber);
        }

        [Fact]
        public void FiscalYearsComeAPageAtATimeAndVouchersByTheirYear()
        {
            var errorData = new ErrorData();
            eAccountingAuthorizationTokenSet tokens = SignIn();
            // Posts two fiscal years straight to the service with the access token, so at least
            // two exist for the paging check.
            StandIn.Send(HttpMethod.Post, "v2/fiscalyears", "[{\"StartDate\":\"2026-01-01\",\"EndDate\":\"2026-12-31\"},{\"StartDate\":\"1990-01-01\",\"EndDate\":\"1990-12-31\"}]", tokens.AccessToken);
            // With one result per page, the number of pages equals the number of results; for
            // example, 2 years give 2 pages.
            var firstPage = (ResultData<FiscalYear>)Call(errorData, "GetAllFiscalYears", new GetFiscalYearsRequest(tokens) { PageSize = 1 });
            // The voucher is dated inside the earlier of the two fiscal years posted above.
            var vouchers = (ArrayList)Call(errorData, "PostVoucher", new PostVoucherRequest(tokens, new NewVoucher { VoucherDate = "1990-03-01", VoucherText = "Sale" }));
            // Last picks the final match when more than one fiscal year starting in 1990 exists.
            FiscalYear earlier = ((ResultData<FiscalYear>)Call(errorData, "GetAllFiscalYears", new GetFiscalYearsRequest(tokens) { PageSize = 1000 })).Data.Last(each => each.StartDate.Year == 1990);
            var ofYear = (ResultData<Voucher>)Call(errorData, "GetAllVouchers", new GetVouchersRequest(tokens, earlier.Id));

            Assert.Equal(0, errorData.ErrorNumber);
            Assert.Single(firstPage.Data);
            Assert.Equal(1, firstPage.Meta.PageSize);
            Assert.Equal(firstPage.Meta.TotalNumberOfResults, firstPage.Meta.TotalNumberOfPages);
            Assert.Single(vouchers);
            Assert.Contains(ofYear.Data, voucher => voucher.VoucherText == "Sale");
        }

        [Fact]
        public void AccountIsPostedAndUpdated()
        {
            var errorData = new ErrorData();
            eAccountingAuthorizationTokenSet tokens = SignIn();
            string fiscalYearId = Guid.NewGuid().ToString();
            var posted = (Account)Call(errorData, "PostAccount", new PostAccountRequest(tokens, new Account { Name = "Bank", Number = "1920", FiscalYearId = fiscalYearId, IsActive = true }, false));
            posted.Name = "Bank NL";
            // Sends back the posted account with only its name changed, under the same fiscal year
            // id.
            var updated = (Account)Call(errorData, "UpdateAccount", new PutAccountRequest(tokens, fiscalYearId, posted));

            Assert.Equal(0, errorData.ErrorNumber);
            Assert.Equal("Bank NL", updated.Name);
        }

        [Fact]
        public void UnknownTokenReportsTheServiceErrorCode()
        {
            var errorData = new ErrorData();

            // There is no sign-in here; the token "unknown" was never issued.
            Call(errorData, "GetCompanySettings", new GetCompanySettingsRequest(new eAccountingAuthorizationTokenSet("unknown")));

            Assert.Equal(4010, errorData.ErrorNumber);
            Assert.Equal("The access token is missing or unknown.", errorData.Message);
        }
    }
}
