using Galbemex.Velsavik.DataEntities.Dto;

namespace Galbemex.Velsavik.DataEntities
{
    /// <summary>
    ///     The Velsavik case that was created.
    /// </summary>
    public class VelsavikCase
    {
        /// <summary>
        /// The lists are created once and exposed only through getters, so callers fill them in
        /// place and the property itself is never null.
        /// </summary>
        private List<VelsavikInvoice> _invoices;

        private List<VelsavikPayment> _payments;

        /// <summary>
        ///     Initializes a new instance of the <see cref="VelsavikCase" /> class.
        /// </summary>
        public VelsavikCase()
        {
            _invoices = new List<VelsavikInvoice>();
            _payments = new List<VelsavikPayment>();
        }

        /// <summary>
        ///     Gets or sets the buyer's city.
        /// </summary>
        public string? City { get; set; }

        /// <summary>
        ///     Gets or sets the buyer's company name.
        /// </summary>
        public string? CompanyName { get; set; }

        /// <summary>
        ///     Gets or sets the buyer's email.
        /// </summary>
        public string? Email { get; set; }

        /// <summary>
        ///     Gets or sets the buyer's first name.
        /// </summary>
        public string? FirstName { get; set; }

        /// <summary>
        ///     Gets or sets the buyer's gender.
        /// </summary>
        public VelsavikGender? Gender { get; set; }

        /// <summary>
        ///     Gets or sets the buyer's house number and if possible its addition.
        /// </summary>
        public string? HouseNumber { get; set; }

        /// <summary>
        ///     Gets or sets a value indicating that the buyer is a company.
        /// </summary>
        public bool IsCompany { get; set; }

        /// <summary>
        ///     Gets or sets the buyer's last name.
        /// </summary>
        public string? LastName { get; set; }

        /// <summary>
        ///     Gets or sets the buyer's mobile number.
        /// </summary>
        public string? MobileNumber { get; set; }

        /// <summary>
        ///     Gets or sets the buyer's phone number.
        /// </summary>
        public string? PhoneNumber { get; set; }

        /// <summary>
        ///     Gets or sets the buyer's street name.
        /// </summary>
        public string? StreetName { get; set; }

        /// <summary>
        ///     Gets or sets the buyer's zip code.
        /// </summary>
        public string? ZipCode { get; set; }

        /// <summary>
        ///     Gets or sets the buyer's country code.
        ///     <para>Countries and their codes can be found in the library.</para>
        /// </summary>
        public string? CountryCode { get; set; }

        /// <summary>
        ///     Gets or sets the price of the credit case.
        /// </summary>
        public decimal CasePrice { get; set; }

        /// <summary>
        ///     Gets or sets the datetime when this case was created.
        /// </summary>
        public DateTime CreatedAt { get; set; }

        /// <summary>
        ///     Gets or sets the unique ID of this credit case.
        /// </summary>
        public string? CreditCaseHash { get; set; }

        /// <summary>
        ///     Gets or sets the credit case id.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        ///     Gets or sets the identification number.
        /// </summary>
        public string? IdentificationNumber { get; set; }

        /// <summary>
        ///     Gets or sets the identification pin.
        /// </summary>
        public string? IdentificationPin { get; set; }

        /// <summary>
        ///     Gets or sets the invoices price.
        /// </summary>
        public decimal InvoicesPrice { get; set; }

        /// <summary>
        ///     Gets or sets the datetime when this case was finalized and could no longer be changed.
        /// </summary>
        public DateTime? StartedAt { get; set; }

        /// <summary>
        ///     Gets or sets the state. Possible values are 'new', 'started' and 'ended'.
        ///     <para>Cases in state 'started' return the customer's Velsavik page when it's accessed.</para>
        /// </summary>
        public string? State { get; set; }

        /// <summary>
        ///     Gets or sets the total price.
        ///     <para>This is calculated by the followin formula: Case Price + Invoices Price + Payments Price.</para>
        /// </summary>
        public decimal TotalPrice { get; set; }

        /// <summary>
        ///     Gets or sets the total price that is still to be paid.
        ///     <para>
        ///         This is calculated by the followin formula: Case Price + Invoices Price + Payments Price - All payments.
        ///     </para>
        /// </summary>
        public decimal TotalPriceOpen { get; set; }

        /// <summary>
        ///     Gets or sets the date of when the case was last updated.
        /// </summary>
        public DateTime UpdatedAt { get; set; }

        /// <summary>
        ///     Gets a collection of invoices that are created in Velsavik and are part of this credit case.
        /// </summary>
        public List<VelsavikInvoice> Invoices
        {
            // The list returned is the live instance, so changes made by the caller change this
            // case.
            get
            {
                return _invoices;
            }
        }

        /// <summary>
        ///     Gets a collection of payments that are created in Velsavik and are part of this credit case.
        /// </summary>
        public List<VelsavikPayment> Payments
        {
            get
            {
                return _payments;
            }
        }
    }
}
