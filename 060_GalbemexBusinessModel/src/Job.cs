/*
 * Numbers the columns of the job table through a public enum nested in TableFieldNumbers, with
 * CS1591 suppressed for its undocumented members.
 */
#pragma warning disable CS1591

namespace Galbemex.BusinessModel
{
    public sealed partial class TableFieldNumbers
    {
        public enum Job
        {
            ChangedByUser = 9207,
            ChangedDate = 9205,
            ChangedTime = 9206,
            Checksum = 9211,
            CompanyNo = 9187,
            /// <summary>
            /// The Created trio sits inside the main block, in a different order from the Changed
            /// trio: CreatedByUser 9199, CreatedDate 9200 and CreatedTime 9201, against ChangedDate
            /// 9205, ChangedTime 9206 and ChangedByUser 9207. No fixed offset links a Created
            /// member to its Changed counterpart.
            /// </summary>
            CreatedByUser = 9199,
            CreatedDate = 9200,
            CreatedTime = 9201,
            DefinitionFileNameOrReportPath = 10919,
            EarliestStartDate = 9196,
            EditStatus = 9208,
            EmailAddress = 9198,
            ExecutingStatus = 9203,
            FileName = 10992,
            FileType = 10925,
            Guid = 10917,
            JobGroupNo = 10926,
            JobNo = 9186,
            JobStatus = 9202,
            JobType = 10916,
            LastStartTime = 9197,
            LockedByProcessNo = 9209,
            Message = 9204,
            PageElementNo = 9193,
            Path = 9191,
            PrintDestination = 16422,
            PrinterSetupNo = 10924,
            Priority = 9195,
            ProcessingFlags = 9194,
            ProcessingNo = 9189,
            ReportNo = 9190,
            ReportParameters = 10888,
            ReportProcessingFlags = 10923,
            ReportSystem = 10918,
            SendTo = 10993,
            TableNo = 9188,
            WindowNo = 9192,
        }
    }
}
#pragma warning restore CS1591
