using Galbemex.Business.DAL.Utilities;
using Galbemex.BusinessModel;
using F = Galbemex.BusinessModel.TableFieldNumbers.Associate;

namespace Galbemex.Business.DAL.Entities
{
    /// <summary>
    /// A row of the Associate table: a company, a person (a contact for a company) or an employee.
    /// </summary>
    [ModelNo((int)BusinessTable.Associate)]
    public class Associate
    {
        public const long S_ASSOCIATE_EMAILADDRESS = (long)F.EmailAddress;

        /// <summary>Company: no employee number and contact for no one; Person: a contact for a company; Employee: has an employee number.</summary>
        public enum AssociateType
        {
            Company,
            Person,
            Employee
        }

        [PrimaryKey, Incremental, ModelNo((int)F.AssociateNo)]
        public int SoId { get; set; }

        [ModelNo((int)F.Name)]
        public string Name { get; set; }

        [ModelNo((int)F.EmailAddress)]
        public string EMail { get; set; }

        /// <summary>The company associate this person is a contact for; 0 for none.</summary>
        [ModelNo((int)F.ContactFor)]
        public int ContactFor { get; set; }

        [ModelNo((int)F.EmployeeNo)]
        public int EmployeeNo { get; set; }

        /// <summary>The employee number of the official responsible for this associate.</summary>
        [ModelNo((int)F.Official)]
        public int Official { get; set; }

        /// <summary>The company record of a person, read on request; not a column.</summary>
        public Associate ContactForAssociate { get; set; }

        public override string ToString()
        {
            return ToStringHelper.ToString(this);
        }
    }
}
