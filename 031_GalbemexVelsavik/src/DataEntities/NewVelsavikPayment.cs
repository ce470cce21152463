using System.Globalization;
using System.Xml.Serialization;
using Galbemex.Velsavik.DataEntities.Dto;

namespace Galbemex.Velsavik.DataEntities
{
    /// <summary>
    ///     The Velsavik payment that needs to be created.
    /// </summary>
    [XmlRoot("payment")]
    [Serializable]
    public sealed class NewVelsavikPayment
    {
        /// <summary>
        /// The date is kept as a string so it serializes as yyyy-MM-dd rather than as a full
        /// xs:dateTime.
        /// </summary>
        private string? _paymentDate;
        private decimal _price;

        /// <summary>
        ///     Initializes a new instance of the <see cref="NewVelsavikPayment" /> class.
        /// </summary>
        public NewVelsavikPayment()
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="NewVelsavikPayment" /> class.
        /// </summary>
        /// <param name="paymentDate">The date of payment (YYYY-MM-DD)</param>
        /// <param name="price">The price that was paid</param>
        public NewVelsavikPayment(DateTime paymentDate, decimal price)
        {
            // The invariant culture fixes the format, and the time of day is dropped.
            _paymentDate = paymentDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            _price = price;
        }

        /// <summary>
        ///     The date of payment (YYYY-MM-DD)
        /// </summary>
        [XmlElement("payment_date")]
        public string? PaymentDate 
        { 
            get => _paymentDate; 
            set => _paymentDate = value; 
        }

        /// <summary>
        ///     The price that was paid
        /// </summary>
        [XmlElement("price")]
        public decimal Price 
        { 
            get => _price; 
            set => _price = value; 
        }
    }
}
