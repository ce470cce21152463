namespace Galbemex.BusinessServices.Generic
{
    using GalbemexB3 = Galbemex.BusinessModel.Meta;
    using System;
    using VB = Galbemex.BusinessModel;
    using System.Collections.ObjectModel;
    using System.Text;
    using System.ServiceModel;
    using System.Runtime.Serialization;

	/// <summary>
	/// Represents the printing of a report.
	/// </summary>
	[DataContract]
	public class ReportRequest : RowOperationWithRowResults
	{
        internal object m_rootParameterNode;

        internal ReportRequest() { }

        internal ReportRequest(RequestDecompression requestDecompression)
            :
            base(requestDecompression)
        {
            ReportNo = requestDecompression.GetModelNo();

            PrintDestination = (PrintDestination)requestDecompression.GetInt32();

            ReturnDocuments = requestDecompression.GetBoolean();

            SplitAttachments = requestDecompression.GetBoolean();

            Approval = requestDecompression.GetBoolean();

            // Each optional value carries a leading Boolean presence flag; when it is false, no
            // value follows and the property stays null.
            if (requestDecompression.GetBoolean())
            {
                DocumentDate = requestDecompression.GetDate();
            }

            if (requestDecompression.GetBoolean())
            {
                ValueDate = requestDecompression.GetDate();
            }

            FormNo = requestDecompression.GetInt32();

            PrinterName = (requestDecompression.GetBoolean()) ? requestDecompression.GetString() : null;

            PageSetup = (requestDecompression.GetBoolean()) ? new PageSetup(requestDecompression) : null;

            // A present array is written as a count and then that many Int32 values; when absent
            // the property stays null.
            if (requestDecompression.GetBoolean())
            {
                Int32 pageElementNumbersCount = requestDecompression.GetInt32();
                JoinedPageElementNumbersToPrint = new Int32[pageElementNumbersCount];
                for (int i = 0; i < pageElementNumbersCount; i++)
                {
                    JoinedPageElementNumbersToPrint[i] = requestDecompression.GetInt32();
                }
            }

            // When the flag is false, an empty sub-table request is built with empty conditions
            // and sort columns and a 0 to 0 row range, so SubTableQueryRequest is never null after
            // reading.
            if (requestDecompression.GetBoolean())
            {
                SubTableQueryRequest = new SubTableQueryRequest(requestDecompression);
            }
            else
            {
                SubTableQueryRequest = new SubTableQueryRequest();
                SubTableQueryRequest.Conditions = new Collection<Condition>();
                SubTableQueryRequest.SortColumns = new Collection<SortColumn>();
                SubTableQueryRequest.FromRowNo = 0;
                SubTableQueryRequest.ToRowNo = 0;
            }

            RootParameterNodeMemberRequest = new ParameterNodeMemberRequest(requestDecompression);

            MultipleRowOperations = new Collection<RowOperation>(RowOperation.DecompressRowOperations(requestDecompression));
        }

        internal override RowOperationType RowOperationType
        {
            get { return RowOperationType.Report; }
        }

        /// <summary>
        /// The number of the report.
        /// </summary>
        [DataMember]
        public Int64 ReportNo { get; set; }

        /// <summary>
        /// The destination of the printed or exported document.
        /// </summary>
        [DataMember]
        public PrintDestination PrintDestination { get; set; }

        /// <summary>
        /// This flag indicates whether the printed document should be returned or not.
        /// </summary>
        [DataMember]
        public Boolean ReturnDocuments { get; set; }

        /// <summary>
        /// This flag indicates whether the attachments should be split or not.
        /// </summary>
        [DataMember]
        public Boolean SplitAttachments { get; set; }

        /// <summary>
        /// Setting this flag will only preview the printed report.
        /// </summary>
        [DataMember]
        public Boolean Approval { get; set; }

        /// <summary>
        /// Document date. If no date has any value the document date value is not affected.
        /// </summary>
        [DataMember]
        public Nullable<DateTime> DocumentDate { get; set; }

        /// <summary>
        /// Value date. If no date has any value the value date value is not affected.
        /// </summary>
        [DataMember]
        public Nullable<DateTime> ValueDate { get; set; }

        /// <summary>
        /// The form number.
        /// </summary>
        [DataMember]
        public Int32 FormNo { get; set; }

        /// <summary>
        /// The printername to use.
        /// </summary>
        [DataMember]
        public String PrinterName { get; set; }

        /// <summary>
        /// The page setup parameters to use.
        /// </summary>
        [DataMember]
        public PageSetup PageSetup { get; set; }

        /// <summary>
        /// An array with joined page element numbers to print.
        /// A joined page element is the element joining pages.
        /// </summary>
        [DataMember]
        public Int32[] JoinedPageElementNumbersToPrint { get; set; }

        /// <summary>
        /// If this object is set, it contains information about the subtable.
        /// </summary>
        [DataMember]
        public SubTableQueryRequest SubTableQueryRequest { get; set; }

        /// <summary>
        /// Information about the parameter node member.
        /// </summary>
        [DataMember]
        public ParameterNodeMemberRequest RootParameterNodeMemberRequest { get; set; }

        [DataMember]
        public Collection<RowOperation> MultipleRowOperations { get; set; }

        /// <summary>
        /// Field order must match the reading constructor exactly; each nullable field is preceded
        /// by a presence flag.
        /// </summary>
        internal override void Compress(VB.Meta.Compression compression)
        {
            base.Compress(compression);

            compression.AddModelNo(ReportNo);

            compression.AddInt32((int)PrintDestination);

            compression.AddBoolean(ReturnDocuments);

            compression.AddBoolean(SplitAttachments);

            compression.AddBoolean(Approval);

            compression.AddBoolean(DocumentDate != null);
            if (DocumentDate != null)
            {
                compression.AddDate((DateTime)DocumentDate);
            }

            compression.AddBoolean(ValueDate != null);
            if (ValueDate != null)
            {
                compression.AddDate((DateTime)ValueDate);
            }

            compression.AddInt32(FormNo);

            compression.AddBoolean(PrinterName != null);
            if (PrinterName != null)
            {
                compression.AddString(PrinterName);
            }

            compression.AddBoolean(PageSetup != null);
            if (PageSetup != null)
            {
                PageSetup.Compress(compression);
            }

            compression.AddBoolean(JoinedPageElementNumbersToPrint != null);
            if (JoinedPageElementNumbersToPrint != null)
            {
                Int32 pageElementNumbersCount = JoinedPageElementNumbersToPrint.Length;
                compression.AddInt32(pageElementNumbersCount);
                for (int i = 0; i < pageElementNumbersCount; i++)
                {
                    compression.AddInt32(JoinedPageElementNumbersToPrint[i]);
                }
            }

            // The sub-table is written only when IsSomeChanges reports a change; otherwise the
            // reader rebuilds the empty default. SubTableQueryRequest must not be null here.
            Boolean anyChangesInSubTable = SubTableQueryRequest.IsSomeChanges();

            compression.AddBoolean(anyChangesInSubTable);
            if (anyChangesInSubTable)
            {
                SubTableQueryRequest.Compress(compression);
            }

            // The parameter node and the nested operations are always written last, after the
            // sub-table section.
            RootParameterNodeMemberRequest.Compress(compression);

            RowOperation.CompressRowOperations(compression, MultipleRowOperations);
        }
	}

}
