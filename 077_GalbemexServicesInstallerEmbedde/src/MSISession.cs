/*
 * Wraps a Windows Installer Session behind ISession: property reads and writes go straight to the
 * session, and its database is wrapped once in an MSIDatabase at construction.
 */
using System.Collections.Generic;
using Microsoft.Deployment.WindowsInstaller;

namespace Galbemex.Services.Installer.EmbeddedUI.Base
{
    public class MSISession : ISession
    {
        private readonly Session m_session;

        private readonly IDatabase m_database;

        public MSISession(Session session)
        {
            m_session = session;
            m_database = new MSIDatabase(session.Database);
        }

        IDatabase ISession.Database
        {
            get { return m_database; }
        }

        object ISession.WrappedSession
        {
            get { return m_session; }
        }

        string ISession.this[string propertyName]
        {
            get { return m_session[propertyName]; }
            set { m_session[propertyName] = value; }
        }

        public List<string> GetAllPropertyNames()
        {
            var db = m_session.Database;
            var propertyRows = db.ExecuteQuery("SELECT * FROM `Property`", "");
            var names = new List<string>();
            // Steps by two because ExecuteQuery returns the Property table's fields flattened row
            // by row, Property then Value, so even indexes hold names; rows (A,1),(B,2) come back
            // as A,1,B,2 and give names A,B.
            for (int i = 0; i < propertyRows.Count; i += 2)
            {
                names.Add(propertyRows[i].ToString());
            }
            return names;
        }
    }
}
