using Galbemex.Business.DAL.Utilities;
using Galbemex.BusinessModel;
using F = Galbemex.BusinessModel.TableFieldNumbers.Document;

namespace Galbemex.Business.DAL.Entities
{
    /// <summary>
    /// A logged e-mail as a row of the Document table; the server numbers a new document, the
    /// version is written as given.
    /// </summary>
    [ModelNo((int)BusinessTable.Document)]
    public class EMailDocument
    {
        [PrimaryKey, Incremental, ModelNo((int)F.DocumentNo)]
        public int DocumentNo { get; set; }

        [PrimaryKey, WriteKey, ModelNo((int)F.VersionNo)]
        public int VersionNo { get; set; }

        [ModelNo((int)F.CreatedByAssociateNo)]
        public int CreatedByAssociate { get; set; }

        [ModelNo((int)F.Description)]
        public string Description { get; set; }

        [ModelNo((int)F.DocumentGroupNo)]
        public int DocumentGroupNo { get; set; }

        [ModelNo((int)F.FileName)]
        public string FileName { get; set; }

        [ModelNo((int)F.CreationDate)]
        public int CreationDate { get; set; }

        [ModelNo((int)F.ChangeDate)]
        public int ChangeDate { get; set; }

        /// <summary>1 for a received mail, 0 for a sent one.</summary>
        [ModelNo((int)F.Incoming)]
        public int Incoming { get; set; }

        public override string ToString()
        {
            return ToStringHelper.ToString(this);
        }
    }
}
