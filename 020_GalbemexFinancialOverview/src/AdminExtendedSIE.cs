/*
 * Carries one upload request: portal login, target customer, application identity and the
 * compressed file content, which UploadData fills in before sending the whole object as JSON.
 */
using System;

namespace Galbemex.FinancialOverview
{
    public sealed class AdminExtendedSIE
    {
        public string OnlineUsername { get; set; }
        public string OnlinePassword { get; set; }
        public Guid OnlineCustomerId { get; set; }
        public string ApplicationName { get; set; }
        public string ApplicationVersion { get; set; }
        public string FileContent { get; set; }
        public string FileName { get; set; }
        public DateTime ShowToDate { get; set; }

        public void AddOnlineCustomerId(string customerId)
        {
            // new Guid throws FormatException for text that is not a GUID.
            OnlineCustomerId = new Guid(customerId);
        }
    }
}
