/*
 * Carries an owner's legal-entity details as plain strings.
 */
namespace Galbemex.CocService.Core
{
    public class ChamberOfCommerceOwner
    {
        public string RSIN { get; set; }
        public string LegalEntityType { get; set; }
        public string ExtendedLegalEntityType { get; set; }
    }
}
