/*
 * Identity fields written by the delete flow, serialized under the property names as declared.
 */
namespace Galbemex.Calvivan;

public class UpdateAdministrationRequest
{
    public string Name { get; set; }
    public string YourCode { get; set; }
    public string ThirdpartyIdentifier { get; set; }
    public string CocNumber { get; set; }
    public string VatNumber { get; set; }
}
