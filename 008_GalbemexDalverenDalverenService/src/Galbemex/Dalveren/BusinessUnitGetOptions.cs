/*
 * Declares combinable bit-flag options, each member a distinct power of two.
 */
namespace Galbemex.Dalveren {

    using System;

    /// <summary>
    /// Members can be combined, for example IncludeInactive | IncludeRoot gives 6.
    /// </summary>
    [Flags]
    public enum BusinessUnitGetOptions {
        None = 0,
        NewOnly = 1,
        IncludeInactive = 2,
        IncludeRoot = 4,
        EntireHierarchy = 8
    }
}
