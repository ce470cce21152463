using System.Runtime.InteropServices;

namespace Galbemex.Calvivan;

/// <summary>
/// Request body for creating an administration. It has no JsonPropertyName attributes, so
/// properties serialize under their C# names.
/// </summary>
[ComVisible(true)]
public class AddAdministrationRequest
{
    /// <summary>
    /// Defaults: country NL and software type GalbemexAutoInvoice. Callers overwrite them by
    /// setting the properties after construction.
    /// </summary>
    public AddAdministrationRequest()
    {
        CountryCode = "NL";
        FinancialSoftwareSettings = new FinancialSoftwareSettings { SoftwareType = "GalbemexAutoInvoice" };
    }

    public string Name { get; set; }
    public string CountryCode { get; set; }
    public string YourCode { get; set; }
    public string CocNumber { get; set; }
    public string ThirdPartyIdentifier { get; set; }

    public FinancialSoftwareSettings FinancialSoftwareSettings { get; set; }
    public VatSettings VatSettings { get; set; }
    public IbaSettings IbaSettings { get; set; }
}
