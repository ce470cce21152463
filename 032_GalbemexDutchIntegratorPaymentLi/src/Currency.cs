namespace Galbemex.DutchIntegrator.PaymentLink.Core;

/// <summary>
/// This is a list of supported Currency-identifiers. Not every merchant/shop supports every currency.
/// </summary>
public static class Currency
{
    /// <summary>
    /// Australian Dollar (AUD)
    /// </summary>
    public static readonly string AUD = "AUD";

    /// <summary>
    /// Bulgarian Lev (BGN)
    /// </summary>
    public static readonly string BGN = "BGN";

    /// <summary>
    /// Canadian Dollar (CAD)
    /// </summary>
    public static readonly string CAD = "CAD";

    /// <summary>
    /// Croatian Kuna (HRK)
    /// </summary>
    public static readonly string HRK = "HRK";

    /// <summary>
    /// Czech Koruna (CZK)
    /// </summary>
    public static readonly string CZK = "CZK";

    /// <summary>
    /// Danish Krone (DKK)
    /// </summary>
    public static readonly string DKK = "DKK";

    /// <summary>
    /// Hong Kong Dollar (HKD)
    /// </summary>
    public static readonly string HKD = "HKD";

    /// <summary>
    /// Hungarian Forint (HUF)
    /// </summary>
    public static readonly string HUF = "HUF";

    /// <summary>
    /// Icelandic Króna (ISK)
    /// </summary>
    public static readonly string ISK = "ISK";

    /// <summary>
    /// Israeli New Shekel (ILS)
    /// </summary>
    public static readonly string ILS = "ILS";

    /// <summary>
    /// Japanese Yen (JPY)
    /// </summary>
    public static readonly string JPY = "JPY";

    /// <summary>
    /// Norwegian Krone (NOK)
    /// </summary>
    public static readonly string NOK = "NOK";

    /// <summary>
    /// Polish Złoty (PLN)
    /// </summary>
    public static readonly string PLN = "PLN";

    /// <summary>
    /// Pound Sterling (GBP)
    /// </summary>
    public static readonly string GBP = "GBP";

    /// <summary>
    /// Romanian New Leu (RON)
    /// </summary>
    public static readonly string RON = "RON";

    /// <summary>
    /// Swedish Krona (SEK)
    /// </summary>
    public static readonly string SEK = "SEK";

    /// <summary>
    /// Swiss Franc (CHF)
    /// </summary>
    public static readonly string CHF = "CHF";

    /// <summary>
    /// US Dollar (USD)
    /// </summary>
    public static readonly string USD = "USD";

    /// <summary>
    /// Euro (EUR)
    /// </summary>
    public static readonly string EUR = "EUR";    
}
