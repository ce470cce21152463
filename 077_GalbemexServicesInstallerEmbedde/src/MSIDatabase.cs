/*
 * Adapts a Windows Installer Database to the IDatabase interface; each query and its arguments go
 * straight through to the wrapped database.
 */
using System.Collections;
using Microsoft.Deployment.WindowsInstaller;

namespace Galbemex.Services.Installer.EmbeddedUI.Base
{
    public class MSIDatabase : IDatabase
    {
        private readonly Database m_database;

        public MSIDatabase(Microsoft.Deployment.WindowsInstaller.Database database)
        {
            m_database = database;
        }

        IList IDatabase.ExecuteQuery(string selectFromProperty, params object[] args)
        {
            return m_database.ExecuteQuery(selectFromProperty, args);
        }
    }
}
