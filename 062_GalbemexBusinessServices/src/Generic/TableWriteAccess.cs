using System.Xml.Serialization;

namespace Galbemex.BusinessServices.Generic
{
    /// <summary>
    /// Indicates access to write to table.
    /// </summary>
    public enum TableWriteAccess
    {
        /// <summary>
        /// Access is fine.
        /// </summary>
        Ok,
        /// <summary>
        /// All users are deprived of ability to write to the table.
        /// </summary>
        DeprivedAllUsers,
        /// <summary>
        /// Supervisor dedication needed to write to the table.
        /// </summary>
        DedicatedSupervisor,
        /// <summary>
        /// Access is denied in regular edition.
        /// </summary>
        PreventedInProgramEdition,
        /// <summary>
        /// Access is denied in special edition.
        /// </summary>
        PreventedInSpecialVersion,
        /// <summary>
        /// The selected user access group is denied to write to the table.
        /// </summary>
        PreventedInUsersAccessGroup,
        /// <summary>
        /// The user access group selection is denied to write to the table from selected company.
        /// </summary>
        PreventedInUsersAccessGroupForCompany
    }
}
