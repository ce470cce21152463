/*
 * Records update, error and sent-email history in a local SQLite database reached through the
 * LogsDB wrapper, and answers queries over that history. The private constructor runs once, and
 * the resulting object is handed out only through Instance as ILocalDataStoreAccess. Each insert
 * method takes m_connectionLock, opens the shared connection, begins a transaction, finds or
 * creates the referenced Component and Release rows, inserts its own row, commits, and closes the
 * connection in finally. The read methods query the LogsDB collections directly and take no lock.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Data.Common;
using System.Data.SQLite;

using Galbemex.Core.Diagnostics.Log;
using Galbemex.Services.CalmeRo.Access.DBUtils.Entities;
using Galbemex.Services.CalmeRo.Lib;

namespace Galbemex.Services.CalmeRo.Access.DBUtils
{
    public class DBOperations : ILocalDataStoreAccess
    {
        /// <summary>
        /// The static initializer runs the private constructor once, and Instance always returns
        /// this object.
        /// </summary>
        private static DBOperations instance = new DBOperations();
        /// <summary>
        /// The field is static but is assigned in the instance constructor; with a single instance
        /// it is set exactly once.
        /// </summary>
        private static Logger m_logger;
        private LogsDB m_logsDb;
        /// <summary>
        /// Serializes the three insert methods, which all open, use and close the same m_logsDb
        /// connection. Without it, one call could close the connection while another is in the
        /// middle of a transaction.
        /// </summary>
        private readonly object m_connectionLock = new object();

        private DBOperations()
        {
            m_logger = LogManager.GetLogger("CalmeRo");
            // A missing LogUpdateSQLiteConnection entry or a failing connection constructor is
            // logged and leaves m_logsDb null.
            try
            {
                var conn = new SQLiteConnection(ConfigurationManager.ConnectionStrings["LogUpdateSQLiteConnection"].ConnectionString);
                m_logsDb = new LogsDB(conn);
            }catch (Exception ex)
            {
                m_logger.Error("error in creating DBOperations instance", ex);
            }
        }

        public static ILocalDataStoreAccess Instance
        {
            get
            {
                return instance;
            }
        }

        public void InsertLogUpdate(IApplicationComponent component, IApplicationComponentRelease release, string logType)
        {
            DbTransaction dbTransaction = null;
            // The lock covers the whole try/catch/finally, so opening, committing or rolling back,
            // and closing all happen under it.
            lock (m_connectionLock)
            try
            {
                m_logsDb.Connection.Open();
                dbTransaction = m_logsDb.Connection.BeginTransaction();
                var log = new LogUpdate { Date = DateTime.Now, Type = logType };
                // These helpers may insert rows on the connection whose transaction is open, so
                // the rollback below discards them together with the log row.
                log.Component = GetComponentEntity(component);
                log.Release = GetReleaseEntity(release);
                log.InsertLogUpdate(m_logsDb);
                dbTransaction.Commit();
                m_logger.Info("Succesfully stored in DB info about update: " + log);
            }
            catch (Exception ex)
            {
                // dbTransaction is still null when Open or BeginTransaction failed, and then there
                // is nothing to roll back. The error is logged and not rethrown, so callers cannot
                // tell whether the row was stored.
                if (dbTransaction != null)
                {
                    dbTransaction.Rollback();
                }
                m_logger.Error("Failed to save notification", ex);
            }
            finally
            {
                m_logsDb.Connection.Close();
            }
        }

        public bool ExistsUpdate(IApplicationComponent component, IApplicationComponentRelease release, ActionType type)
        {
            try
            {
                // Matches on the server ids of component and release plus the action name, so
                // ActionType.ToString() must equal the Type text given to InsertLogUpdate. More
                // than one match makes SingleOrDefault throw, and the catch turns that into false,
                // as it does any read error.
                LogUpdate log = m_logsDb.LogUpdates.SingleOrDefault(u => u.Component.ServerId == component.Id && u.Release.ServerId == release.Id && type.ToString() == u.Type);
                if (log != null)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                m_logger.Error("Exception was thrown when reading log updates.", ex);
            }
            return false;
        }

        /// <summary>
        /// Returns entries strictly newer than afterLastUpdate, newest first; an entry stamped
        /// exactly at that time is excluded.
        /// </summary>
        public List<LogUpdate> GetUpdates(DateTime afterLastUpdate)
        {
            return m_logsDb.LogUpdates.Where(update => update.Date > afterLastUpdate).OrderByDescending(update => update.Date).ToList();
        }

        public List<LogUpdate> GetUpdates()
        {
            return m_logsDb.LogUpdates.OrderByDescending(update => update.Date).ToList();
        }
        
        public bool ExistsEmailSentForRelease(IApplicationComponentRelease latestRelease)
        {
            try
            {
                // Compares the stored text with Version.ToString(), the same form
                // InsertEmailSentForRelease writes. A release counts as mailed only if both its
                // component id and its version string match.
                if (m_logsDb.EmailsSent.Count(u => u.ComponentId == latestRelease.ComponentId && string.Compare(u.ReleaseVersion, latestRelease.Version.ToString()) == 0) > 0)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                m_logger.Error("Exception reading EmailSent", ex);
            }
            return false;
        }

        public void InsertEmailSentForRelease(IApplicationComponentRelease latestRelease)
        {
            DbTransaction dbTransaction = null;
            lock (m_connectionLock)
            try
            {
                m_logsDb.Connection.Open();
                dbTransaction = m_logsDb.Connection.BeginTransaction();
                var email = new EmailSent { ComponentId = latestRelease.ComponentId, ReleaseVersion = latestRelease.Version.ToString() };
                email.InsertEmailSent(m_logsDb);
                dbTransaction.Commit();
                m_logger.Info("Succesfully stored in DB info about email sent: " + email);
            }
            catch (Exception ex)
            {
                if (dbTransaction != null)
                {
                    dbTransaction.Rollback();
                }
                m_logger.Error("Failed to save email sent", ex);
                // Unlike the other inserts, a failure here is rethrown after the rollback, so the
                // caller learns that the sent email was not recorded.
                throw;
            }
            finally
            {
                m_logsDb.Connection.Close();
            }
        }

        public void InsertError(ErrorType error, string details, Severity severity, IApplicationComponent component, IApplicationComponentRelease release)
        {
            DbTransaction dbTransaction = null;
            lock (m_connectionLock)
            try
            {
                m_logsDb.Connection.Open();
                dbTransaction = m_logsDb.Connection.BeginTransaction();
                // Component and release are optional: a null argument stores a null reference
                // instead of creating a row. Message holds the ErrorType name and Type holds the
                // Severity name.
                var err = new Entities.Error{ Message = error.ToString(), Type = severity.ToString(), Date = DateTime.Now, Component = component == null ? null : GetComponentEntity(component), Release = release == null ? null : GetReleaseEntity(release)};
                if (details != null)
                {
                    err.Details = details;
                }
                err.InsertError(m_logsDb);
                dbTransaction.Commit();
                m_logger.Info("Succesfully stored error info in DB " + err);
            }
            catch (Exception ex)
            {
                if (dbTransaction != null)
                {
                    dbTransaction.Rollback();
                }
                m_logger.Error("Failed to save email sent", ex);
            }
            finally
            {
                // Guarded because m_logsDb stays null when the constructor failed.
                if (m_logsDb != null && m_logsDb.Connection != null)
                {
                    m_logsDb.Connection.Close();
                }
            }
        }

        public List<Entities.Error> GetErrors(DateTime afterLastUpdate)
        {
            // Uses the same strict-after filter and newest-first ordering as GetUpdates(DateTime),
            // applied to the error table.
            return m_logsDb.Errors.Where(error => error.Date > afterLastUpdate).OrderByDescending(error => error.Date).ToList();
        }

        private Component GetComponentEntity(IApplicationComponent component)
        {
            Component comp = null;
            // Looks up the row by server id and, if none exists, inserts a new one with that id
            // and name. The caller must already have opened the connection, because
            // InsertComponent executes a command on it. An existing row is returned as stored,
            // even if its name differs from component.Name.
            comp = m_logsDb.Components.SingleOrDefault(c => c.ServerId == component.Id);
            if (comp == null)
            {
                comp = new Entities.Component(component.Id, component.Name);
                comp.InsertComponent(m_logsDb);
            }
            return comp;
        }

        private Entities.Release GetReleaseEntity(IApplicationComponentRelease release)
        {
            Entities.Release rel = null;
            // Follows the same find-or-insert rule as GetComponentEntity, keyed by the release's
            // server id.
            rel = m_logsDb.Releases.SingleOrDefault(r => r.ServerId == release.Id);
            if (rel == null)
            {
                rel = new Entities.Release(release.Id, release.Name);
                rel.InsertRelease(m_logsDb);
            }
            return rel;
        }

    }
}
