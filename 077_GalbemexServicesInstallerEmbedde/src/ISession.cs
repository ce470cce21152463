/*
 * Wraps a session object, exposing its database and string properties read or written by name.
 */
using System.Collections.Generic;

namespace Galbemex.Services.Installer.EmbeddedUI.Base
{
    public interface ISession
    {
        IDatabase Database { get; }
        object WrappedSession { get; }
        string this[string propertyName] { get; set; }
        List<string> GetAllPropertyNames();
    }
}
