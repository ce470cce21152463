/*
 * Runs a query built from a format string and arguments, returning a list.
 */
using System.Collections;

namespace Galbemex.Services.Installer.EmbeddedUI.Base
{
    public interface IDatabase
    {
        IList ExecuteQuery(string sqlFormat, params object[] args);
    }
}
