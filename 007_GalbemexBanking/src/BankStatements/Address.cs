/*
 * Holds a postal address as optional structured parts (country, street, postal code, town) and up
 * to seven optional free-text address lines, all nullable strings.
 */
namespace Galbemex.Banking.BankStatements;

[Serializable]
public sealed class Address
{
    public string? Country { get; set; }
    public string? StreetName { get; set; }
    public string? PostalCode { get; set; }
    public string? TownName { get; set; }
    public string? AddressLine1 { get; set; }
    public string? AddressLine2 { get; set; }
    public string? AddressLine3 { get; set; }
    public string? AddressLine4 { get; set; }
    public string? AddressLine5 { get; set; }
    public string? AddressLine6 { get; set; }
    public string? AddressLine7 { get; set; }
}
