using System;
using System.Xml.Serialization;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    /// Indicates access to read from table.
    /// </summary>
    [Serializable]
    public enum TableReadAccess
    {
        /// <summary>
        /// Access is fine.
        /// </summary>
        Ok,
        /// <summary>
        /// Future version needed to read the table.
        /// </summary>
        Future,
        /// <summary>
        /// Organisational Unit license needed to read the table.
        /// </summary>
        NotLicensedToUseOrgUnits,
        /// <summary>
        /// Required OrgUnit class name not defined.
        /// </summary>
        OrgUnitClassNotNamed,
        /// <summary>
        /// All users are deprived of ability to read the table.
        /// </summary>
        DeprivedAllUsers,
        /// <summary>
        /// Supervisor dedication needed to read the table.
        /// </summary>
        DedicatedSupervisor,
        /// <summary>
        /// Access is denied in special edition.
        /// </summary>
        PreventedInSpecialVersion,
        /// <summary>
        /// The selected user access group is denied to read the table.
        /// </summary>
        PreventedInUsersAccessGroup,
        /// <summary>
        /// The user access group selection is denied to read the table from selected company.
        /// </summary>
        PreventedInUsersAccessGroupForCompany
    }
}
