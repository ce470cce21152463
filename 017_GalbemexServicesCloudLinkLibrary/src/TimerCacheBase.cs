/*
 * A thread-safe cache of strings keyed by T, where each entry can expire through its own one-shot
 * System.Threading.Timer. Both dictionaries come from the caller and are kept by reference. Reads
 * take the read side and every change the write side of a single ReaderWriterLockSlim. When a
 * timer fires, its callback calls Remove for its key, which disposes the timer and drops the key
 * from both dictionaries. After Dispose, Get, TryGet, Exists, AddOrUpdate and Remove return at
 * once with null, false or nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;

namespace Galbemex.Services.CloudLink.Library
{
    public class TimerCacheBase<T> : IDisposable
    {
        /// <summary>
        /// AddOrUpdate puts every key into both dictionaries, and removal takes a key out of both
        /// together.
        /// </summary>
        private Dictionary<T, string> m_cache;
        private Dictionary<T, Timer> m_timers;
        private readonly ReaderWriterLockSlim m_locker = new ReaderWriterLockSlim();
        private bool m_disposed;

        /// <summary>
        /// The dictionaries are stored as given, so any change the caller makes to them directly
        /// bypasses the lock.
        /// </summary>
        public TimerCacheBase(Dictionary<T, string> tval, Dictionary<T, Timer> ttimerval)
        {
            m_cache = tval;
            m_timers = ttimerval;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }


        protected virtual void Dispose(bool disposing)
        {
            if (!m_disposed)
            {
                // The flag is set before clearing, so public calls arriving during or after
                // disposal return early instead of using the disposed lock.
                m_disposed = true;
                if (disposing)
                {
                    Clear();

                    m_locker.Dispose();
                }
            }
        }

        public void Clear()
        {
            m_locker.EnterWriteLock();
            try
            {
                try
                {
                    // An error while disposing timers is logged, and both dictionaries are still
                    // emptied.
                    foreach (var item in m_timers.Values)
                    {
                        item.Dispose();
                    }
                }
                catch (Exception ex)
                {
                    OpgSettings.Logger.Log(LogLevel.Debug, "ClearBlackList error: ", ex);
                }
                m_timers.Clear();
                m_cache.Clear();
            }
            finally
            {
                m_locker.ExitWriteLock();
            }
        }

        /// <summary>
        /// The caller must hold the write lock. The timeout is in seconds, with -1 meaning never:
        /// 30 becomes a single firing after 30000 ms, never repeated. An existing timer is
        /// rescheduled only when restartTimerIfExists is set, so otherwise an update keeps the
        /// original expiry.
        /// </summary>
        private void CheckTimer(T key, int cacheTimeout, bool restartTimerIfExists)
        {
            Timer timer;
            if (m_timers.TryGetValue(key, out timer))
            {
                if (restartTimerIfExists)
                {
                    timer.Change(cacheTimeout == -1 ? Timeout.Infinite : cacheTimeout * 1000, Timeout.Infinite);
                }
            }
            else
            {
                m_timers.Add(key, new Timer(RemoveByTimer, key, cacheTimeout == -1 ? Timeout.Infinite : cacheTimeout * 1000, Timeout.Infinite));
            }
        }

        /// <summary>
        /// This runs on a thread-pool thread and takes the write lock through Remove like any other
        /// caller.
        /// </summary>
        private void RemoveByTimer(object state)
        {
            Remove((T)state);
        }

        public void AddOrUpdate(T key, string cacheObject, int cacheTimeout, bool restartTimerIfExists = false)
        {
            if (m_disposed)
                return;

            // Only -1 or values of 1 and above are accepted, so 0 or -5 throw error 326 before the
            // lock is taken.
            if (cacheTimeout != -1 && cacheTimeout < 1)
            {
                throw new IPPException("326", "cacheTimeout must be greater than zero.");
            }
            m_locker.EnterWriteLock();
            try
            {
                // The timer is set up before the value is stored, and both happen under the same
                // write lock.
                CheckTimer(key, cacheTimeout, restartTimerIfExists);
                if (!m_cache.ContainsKey(key))
                {
                    m_cache.Add(key, cacheObject);
                    return;
                }
                m_cache[key] = cacheObject;
            }
            finally
            {
                m_locker.ExitWriteLock();
            }
        }
        public void AddOrUpdate(T key, string cacheObject)
        {
            // There is no expiry and no restart, so an existing key keeps whatever timer it
            // already had.
            AddOrUpdate(key, cacheObject, -1);
        }

        public string this[T key]
        {
            get { return Get(key); }
        }

        public string Get(T key)
        {
            if (m_disposed)
                return null;

            m_locker.EnterReadLock();
            try
            {
                string value;
                return m_cache.TryGetValue(key, out value) ? value : null;
            }
            finally
            {
                m_locker.ExitReadLock();
            }
        }

        public bool TryGet(T key, out string value)
        {
            if (m_disposed)
            {
                value = null;
                return false;
            }

            m_locker.EnterReadLock();
            try
            {
                return m_cache.TryGetValue(key, out value);
            }
            finally
            {
                m_locker.ExitReadLock();
            }
        }

        public void Remove(Predicate<T> keyPattern)
        {
            if (m_disposed)
                return;

            m_locker.EnterWriteLock();
            try
            {
                // The matching keys are copied into a list first, because the dictionary cannot be
                // changed while it is being enumerated.
                var keysToRemove = m_cache.Keys.Cast<T>().Where(k => keyPattern(k)).ToList();

                foreach (T k in keysToRemove)
                {
                    try
                    {
                        // If a key has no timer, the KeyNotFoundException is logged and the
                        // removal still goes ahead.
                        m_timers[k].Dispose();
                    }
                    catch (Exception ex)
                    {
                        OpgSettings.Logger.Log(LogLevel.Debug, "RemoveBlackList error: ", ex);
                    }
                    m_timers.Remove(k);
                    m_cache.Remove(k);
                }
            }
            finally
            {
                m_locker.ExitWriteLock();
            }
        }

        public void Remove(T key)
        {
            if (m_disposed)
                return;

            m_locker.EnterWriteLock();
            try
            {
                // A key that is not cached is a no-op, which covers a timer firing after the entry
                // was already removed.
                if (m_cache.ContainsKey(key))
                {
                    try
                    {
                        m_timers[key].Dispose();
                    }
                    catch (Exception ex)
                    {
                        OpgSettings.Logger.Log(LogLevel.Debug, "RemoveBlackList error: ", ex);
                    }
                    m_timers.Remove(key);
                    m_cache.Remove(key);
                }
            }
            finally
            {
                m_locker.ExitWriteLock();
            }
        }

        public bool Exists(T key)
        {
            if (m_disposed)
                return false;

            m_locker.EnterReadLock();
            try
            {
                return m_cache.ContainsKey(key);
            }
            finally
            {
                m_locker.ExitReadLock();
            }
        }
    }
}
