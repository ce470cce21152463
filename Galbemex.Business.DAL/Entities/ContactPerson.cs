/*
 * Reads Associate table rows through a smaller set of columns, keyed by the associate number, for
 * GalbemexContactPersonCRUD's lookups by ContactFor.
 */
using Galbemex.Business.DAL.Utilities;
using Galbemex.BusinessModel;
using F = Galbemex.BusinessModel.TableFieldNumbers.Associate;

namespace Galbemex.Business.DAL.Entities
{
    /// <summary>A person associate as a contact of another associate (the Associate table).</summary>
    [ModelNo((int)BusinessTable.Associate)]
    public class ContactPerson
    {
        /// <summary>
        /// Marked WriteKey rather than Incremental, unlike Associate.SoId on the same column.
        /// </summary>
        [PrimaryKey, WriteKey, ModelNo((int)F.AssociateNo)]
        public int AssociateNo { get; set; }

        [ModelNo((int)F.Name)]
        public string Name { get; set; }

        [ModelNo((int)F.EmailAddress)]
        public string EMail { get; set; }

        [ModelNo((int)F.ContactFor)]
        public int ContactFor { get; set; }

        public override string ToString()
        {
            return ToStringHelper.ToString(this);
        }
    }
}
