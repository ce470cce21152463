/*
 * Result of GetCompanyByKvk: a success flag, message text and the CompanyInfo payload.
 */
namespace Galbemex.Go2Ubl.Model.Response
{
    using Response.Classes;

    public class CompanyMessage
    {
        public bool Success { get; set; }

        public string Message { get; set; }

        public CompanyInfo CompanyInfo { get; set; }
    }
}
