using System;

namespace Galbemex.Services.CalmeRo.Lib
{
    /// <summary>
    /// Read-only view of a release already present on this machine.
    /// </summary>
    public interface IInstalledComponentRelease
    {
        /// <summary>
        /// Component Name - taken from galbemex updates 
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Version of installed component  (major.minor.patch.build)       
        /// </summary>
        Version Version { get; }

        /// <summary>
        /// Date when release was made. (taken from galbemex updates)
        /// </summary>
        DateTime ReleaseDate { get; }

        /// <summary>
        /// Product Id (GUID) of installed product
        /// </summary>
        string ProductId { get; }
    }
}
