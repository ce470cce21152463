/*
 * Maps the company information table onto a plain object. EntityMapping takes the class's ModelNo
 * as the table number and each ModelNo-tagged property as a column, so reading a row fills the
 * language number and the twelve org unit names. No property is a PrimaryKey, so KeyCondition adds
 * no condition for this class and GetKey returns 0.
 */
using Galbemex.Business.DAL.Utilities;
using Galbemex.BusinessModel;
using F = Galbemex.BusinessModel.TableFieldNumbers.CompanyInformation;

namespace Galbemex.Business.DAL.Entities.MailLog
{
    /// <summary>The company's information row: its language and the names of its twelve org units.</summary>
    [ModelNo((int)BusinessTable.CompanyInformation)]
    public class FirmData
    {
        /// <summary>
        /// A missing or DBNull value reads as 0 here, while each name below reads as null.
        /// </summary>
        [ModelNo((int)F.LanguageNo)] public int LanguageNo { get; set; }
        [ModelNo((int)F.OrgUnit1Name)] public string OrgUnit1Name { get; set; }
        [ModelNo((int)F.OrgUnit2Name)] public string OrgUnit2Name { get; set; }
        [ModelNo((int)F.OrgUnit3Name)] public string OrgUnit3Name { get; set; }
        [ModelNo((int)F.OrgUnit4Name)] public string OrgUnit4Name { get; set; }
        [ModelNo((int)F.OrgUnit5Name)] public string OrgUnit5Name { get; set; }
        [ModelNo((int)F.OrgUnit6Name)] public string OrgUnit6Name { get; set; }
        [ModelNo((int)F.OrgUnit7Name)] public string OrgUnit7Name { get; set; }
        [ModelNo((int)F.OrgUnit8Name)] public string OrgUnit8Name { get; set; }
        [ModelNo((int)F.OrgUnit9Name)] public string OrgUnit9Name { get; set; }
        [ModelNo((int)F.OrgUnit10Name)] public string OrgUnit10Name { get; set; }
        [ModelNo((int)F.OrgUnit11Name)] public string OrgUnit11Name { get; set; }
        [ModelNo((int)F.OrgUnit12Name)] public string OrgUnit12Name { get; set; }

        public override string ToString()
        {
            return ToStringHelper.ToString(this);
        }
    }
}
