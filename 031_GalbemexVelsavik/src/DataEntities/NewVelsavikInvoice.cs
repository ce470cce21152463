using System.Globalization;
using System.Xml.Serialization;
using Galbemex.Velsavik.DataEntities.Dto;
using Galbemex.Velsavik.Exceptions;
using Galbemex.Velsavik.Properties;

namespace Galbemex.Velsavik.DataEntities
{
    /// <summary>
    ///     The Velsavik invoice that needs to be created and added to a Velsavik case.
    /// </summary>
    [XmlRoot("invoice")]
    [Serializable]
    public class NewVelsavikInvoice
    {
        /// <summary>
        /// The dates are stored twice: as strings in the format that gets serialized, and as
        /// DateTime values used only by Validate, which parses them again from the strings.
        /// </summary>
        private string? _dueDateString;

        private string? _invoiceDateString;

        private string? _invoiceId;

        /// <summary>
        /// These DateTime fields are set by the full constructor and are parsed again from the
        /// date strings by Validate, so setters and XML deserialization are reflected.
        /// </summary>
        private DateTime _invoiceDate;

        private DateTime _dueDate;

        private string? _fileName;

        private string? _fileContentType;

        private string? _fileContent;

        /// <summary>
        ///     Initializes a new instance of the NewVelsavikInvoice class. Empty constructor.
        /// </summary>
        public NewVelsavikInvoice()
        {
        }

        /// <summary>
        ///     Initializes a new instance of the NewVelsavikInvoice class.
        /// </summary>
        /// <param name="dueDate">The due date of the invoice.</param>
        /// <param name="invoiceDate">The date of when the invoice was created.</param>
        /// <param name="invoiceId">
        ///     The unique invoice identification number. Every invoice in a Velsavik case must have a unique one.
        /// </param>
        /// <param name="amount">The price including tax.</param>
        public NewVelsavikInvoice(DateTime dueDate, DateTime invoiceDate, string invoiceId, decimal amount)
            : this(dueDate, invoiceDate, invoiceId, amount, null, null, null)
        {
        }

        /// <summary>
        ///     Initializes a new instance of the NewVelsavikInvoice class.
        /// </summary>
        /// <param name="dueDate">The due date of the invoice.</param>
        /// <param name="invoiceDate">The date of when the invoice was created.</param>
        /// <param name="invoiceId">
        ///     The unique invoice identification number. Every invoice in a Velsavik case must have a unique one.
        /// </param>
        /// <param name="amount">The price including tax.</param>
        /// <param name="fileName">The name of the invoice file.</param>
        /// <param name="fileContentType">The content type of the invoice file. E.g. 'application/pdf'.</param>
        /// <param name="fileContent">
        ///     A byte array containing the contents of the file. This will be send as a base64 encoded string.
        /// </param>
        public NewVelsavikInvoice(DateTime dueDate, DateTime invoiceDate, string invoiceId, decimal amount, string? fileName, string? fileContentType, byte[]? fileContent)
        {
            // Null and empty ids are both rejected with ArgumentNullException.
            if (string.IsNullOrEmpty(invoiceId))
            {
                throw new ArgumentNullException(nameof(invoiceId));
            }

            // The file fields are optional as a group. A name without a content type, or without
            // at least one byte of content, throws. With no name, any content type or content
            // passed in is ignored.
            if (!string.IsNullOrEmpty(fileName))
            {
                if (string.IsNullOrEmpty(fileContentType))
                {
                    throw new ArgumentException("The file content type cannot be empty if the file name is filled in.");
                }
                if (fileContent == null || fileContent.Length < 1)
                {
                    throw new ArgumentException("The file content must be provided if the file name is filled in.");
                }

                _fileName = fileName;
                _fileContentType = fileContentType;
                // The content is stored already base64-encoded because the file_content element
                // carries it as text.
                _fileContent = Convert.ToBase64String(fileContent);
            }

            // The invariant culture keeps the format yyyy-MM-dd regardless of the thread culture.
            // The time of day is dropped, so 2024-03-05 17:30 is sent as "2024-03-05".
            _dueDateString = dueDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            _invoiceDateString = invoiceDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);

            _invoiceDate = invoiceDate;
            _dueDate = dueDate;
            _invoiceId = invoiceId;
            PriceInclTax = amount;
        }

        /// <summary>
        ///     Gets or sets the due date of the invoice.
        ///     <para>This must be in YYYY-MM-DD format!</para>
        /// </summary>
        [XmlElement("due_date")]
        public string? DueDate 
        {
            get => _dueDateString;
            set => _dueDateString = value;
        }

        /// <summary>
        ///     Gets or sets the date of when the invoice was created.
        ///     <para>This must be in YYYY-MM-DD format!</para>
        /// </summary>
        [XmlElement("invoice_date")]
        public string? InvoiceDate
        {
            get => _invoiceDateString;
            set => _invoiceDateString = value;
        }

        /// <summary>
        ///     Gets or sets the unique invoice identification number.
        /// </summary>
        [XmlElement("invoice_id")]
        public string? InvoiceId
        {
            get { return _invoiceId; }
            set { _invoiceId = value; }
        }

        /// <summary>
        ///     Gets or sets the invoice price including tax.
        /// </summary>
        [XmlElement("price_incl_tax")]
        public decimal PriceInclTax { get; set; }

        /// <summary>
        ///     Gets or sets the name of the invoice file.
        /// </summary>
        [XmlElement("filename")]
        public string? FileName { get => _fileName; set => _fileName = value; }

        /// <summary>
        ///     Gets or sets the content type of the invoice file. E.g. 'application/pdf'.
        /// </summary>
        [XmlElement("file_content_type")]
        public string? FileContentType { get => _fileContentType; set => _fileContentType = value; }

        /// <summary>
        ///     Gets or sets a value containing the contents of the file. This will be send as a base64 encoded string.
        /// </summary>
        [XmlElement("file_content")]
        public string? FileContent { get => _fileContent; set => _fileContent = value; }

        /// <summary>
        ///     Does basic validation to make sure all the required fields were filled in correctly.
        /// </summary>
        public void Validate()
        {
            // A date that is missing or not in yyyy-MM-dd form is left for the service to judge.
            DateTime.TryParseExact(_invoiceDateString, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out _invoiceDate);
            bool hasDueDate = DateTime.TryParseExact(_dueDateString, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out _dueDate);

            // An invoice date after the due date fails, and an invoice date equal to the due date
            // passes.
            if (hasDueDate && _invoiceDate > _dueDate)
            {
                throw new VelsavikValidationException(string.Format(CultureInfo.CurrentCulture,
                    Resources.ExceptionInvoiceDateNotBeforeDueDate, InvoiceId));
            }

            // Only whole days are compared, in local time. The due date must be yesterday or
            // earlier, so an invoice due today is rejected.
            if (_dueDate.Date >= DateTime.Now.Date)
            {
                throw new VelsavikValidationException(Resources.ExceptionDueDateBeforeToday);
            }
        }
    }
}
