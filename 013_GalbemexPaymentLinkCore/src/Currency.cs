namespace Galbemex.PaymentLink.Core
{
    /// <summary>
    /// Supported currency for settlements
    /// </summary>
    public static class Currency
    {
        /// <summary>
        /// Australian Dollar
        /// </summary>
        /// <remarks>
        /// It is the world's sixth most traded currency.
        /// </remarks>
        public static readonly string AUD = "AUD";

        /// <summary>
        /// Bulgarian Lev
        /// </summary>
        public static readonly string BGN = "BGN";

        /// <summary>
        /// Canadian Dollar
        /// </summary>
        public static readonly string CAD = "CAD";

        /// <summary>
        /// Croatian Kuna
        /// </summary>
        public static readonly string HRK = "HRK";
                
        /// <summary>
        /// Czech Republic Koruna
        /// </summary>
        public static readonly string CZK = "CZK";

        /// <summary>
        /// Danish Krone
        /// </summary>
        /// <remarks>
        /// Added November 1st 2018
        /// </remarks>
        public static readonly string DKK = "DKK";

        /// <summary>
        /// Hong Kong Dollar
        /// </summary>
        public static readonly string HKD = "HKD";

        /// <summary>
        /// Hungarian Forint
        /// </summary>
        public static readonly string HUF = "HUF";

        /// <summary>
        /// Icelandic Krona
        /// </summary>
        public static readonly string ISK = "ISK";

        /// <summary>
        /// Israeli Shekel
        /// </summary>
        /// <remarks>
        /// Added September 2019
        /// </remarks>
        public static readonly string ILS = "ILS";

        /// <summary>
        /// Japanese Yen
        /// </summary>
        public static readonly string JPY = "JPY";

        /// <summary>
        /// Norwegian Krone
        /// </summary>
        public static readonly string NOK = "NOK";

        /// <summary>
        /// Polish Zloty
        /// </summary>
        /// <remarks>
        /// Added July 2019
        /// </remarks>
        public static readonly string PLN = "PLN";

        /// <summary>
        /// Pound Sterling
        /// </summary>
        public static readonly string GBP = "GBP";

        /// <summary>
        /// Romanian Leu
        /// </summary>
        public static readonly string RON = "RON";

        /// <summary>
        /// Swedish Krona
        /// </summary>
        public static readonly string SEK = "SEK";

        /// <summary>
        /// Swiss Franc
        /// </summary>
        public static readonly string CHF = "CHF";

        /// <summary>
        /// United States Dollar
        /// </summary>
        public static readonly string USD = "USD";

        /// <summary>
        /// Euro
        /// </summary>
        public static readonly string EUR = "EUR";
    }
}
