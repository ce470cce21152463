/*
 * Binds DocumentLink columns to properties by field number; a link row is named by the document
 * number and a line number, and the remaining columns say what the document is linked to.
 */
using Galbemex.Business.DAL.Utilities;
using Galbemex.BusinessModel;
using F = Galbemex.BusinessModel.TableFieldNumbers.DocumentLink;

namespace Galbemex.Business.DAL.Entities.MailLog
{
    /// <summary>
    /// A row of the DocumentLink table: what a document is linked to. Org units 1 to 6 are
    /// numbers, 7 to 12 text.
    /// </summary>
    [ModelNo((int)BusinessTable.DocumentLink)]
    public class DocLink
    {
        /// <summary>
        /// Of the two key columns only DocumentNo is marked WriteKey; LineNo carries PrimaryKey
        /// alone.
        /// </summary>
        [PrimaryKey, WriteKey, ModelNo((int)F.DocumentNo)]
        public int DocumentNo { get; set; }

        [PrimaryKey, ModelNo((int)F.LineNo)]
        public int LineNo { get; set; }

        /// <summary>
        /// Here the version is a plain column, while EMailDocument keys on it.
        /// </summary>
        [ModelNo((int)F.VersionNo)]
        public int VersionNo { get; set; }

        /// <summary>
        /// A string column, unlike the integer order and associate numbers.
        /// </summary>
        [ModelNo((int)F.ProductNo)]
        public string ProductNo { get; set; }

        [ModelNo((int)F.OrderNo)]
        public int OrderNo { get; set; }

        [ModelNo((int)F.AssociateNo)]
        public int AssociateNo { get; set; }

        [ModelNo((int)F.Contact)]
        public int Contact { get; set; }

        [ModelNo((int)F.CreatedByAssociateNo)]
        public int CreatedByAssociate { get; set; }

        /// <summary>
        /// Org units 1 to 6 are integers and 7 to 12 strings, the same split as the No keys of R1
        /// to R6 and R7 to R12.
        /// </summary>
        [ModelNo((int)F.OrgUnit1)] public int OrgUnit1 { get; set; }
        [ModelNo((int)F.OrgUnit2)] public int OrgUnit2 { get; set; }
        [ModelNo((int)F.OrgUnit3)] public int OrgUnit3 { get; set; }
        [ModelNo((int)F.OrgUnit4)] public int OrgUnit4 { get; set; }
        [ModelNo((int)F.OrgUnit5)] public int OrgUnit5 { get; set; }
        [ModelNo((int)F.OrgUnit6)] public int OrgUnit6 { get; set; }
        [ModelNo((int)F.OrgUnit7)] public string OrgUnit7 { get; set; }
        [ModelNo((int)F.OrgUnit8)] public string OrgUnit8 { get; set; }
        [ModelNo((int)F.OrgUnit9)] public string OrgUnit9 { get; set; }
        [ModelNo((int)F.OrgUnit10)] public string OrgUnit10 { get; set; }
        [ModelNo((int)F.OrgUnit11)] public string OrgUnit11 { get; set; }
        [ModelNo((int)F.OrgUnit12)] public string OrgUnit12 { get; set; }

        public override string ToString()
        {
            return ToStringHelper.ToString(this);
        }
    }
}
