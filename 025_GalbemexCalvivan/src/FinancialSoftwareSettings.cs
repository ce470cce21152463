using System.Runtime.InteropServices;

namespace Galbemex.Calvivan;

/// <summary>
/// Names the financial software type. AddAdministrationRequest defaults it to GalbemexAutoInvoice.
/// </summary>
[ComVisible(true)]
public class FinancialSoftwareSettings
{
    public string SoftwareType { get; set; }
}
