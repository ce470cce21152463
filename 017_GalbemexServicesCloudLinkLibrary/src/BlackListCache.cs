using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Galbemex.Services.OPGateway.Shared;
using Galbemex.Services.OPGateway.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Galbemex.Services.CloudLink.Library
{

    /// <summary>
    /// Cache for blacklisted operations
    /// </summary>
    public class BlackListCache : IDisposable
    {
        /// <summary>
        /// Entries and timers are keyed with the same comparer, so a key that finds a cache entry
        /// also finds its timer; both maps change only under the write lock.
        /// </summary>
        private readonly Dictionary<OdgIntegrationContext, string> cache = new Dictionary<OdgIntegrationContext, string>(new IntegrationContextComparer());
        private readonly Dictionary<OdgIntegrationContext, Timer> timers = new Dictionary<OdgIntegrationContext, Timer>(new IntegrationContextComparer());
        private readonly ReaderWriterLockSlim locker = new ReaderWriterLockSlim();

        /// <summary>
        /// Caller must hold the write lock. An existing timer keeps its due time unless
        /// restartTimerIfExists is set; a new key always gets a one-shot timer.
        /// </summary>
        private void CheckTimer(OdgIntegrationContext key, int cacheTimeout,
            bool restartTimerIfExists)
        {
            Timer timer;
            bool exists = timers.TryGetValue(key, out timer);
            if (exists)
            {
                if (restartTimerIfExists)
                {
                    //If there are pending updates, we should wait for further sync requests.
                    //Restart the timer.
                    timer.Change(cacheTimeout == -1 ? -1 : cacheTimeout * 1000, -1);
                }
                return;
            }
            // The timeout is in seconds, so 30 becomes a due time of 30000 ms; -1 passes through
            // as an infinite wait and the timer never fires. The period of -1 makes it fire once.
            Timer newTimer = new Timer(RemoveByTimer, key, cacheTimeout == -1 ? -1 : cacheTimeout * 1000, -1);
            timers.Add(key, newTimer);
        }

        /// <summary>
        /// Runs on a thread-pool thread when the timer fires, and takes the write lock through
        /// Remove like any other caller.
        /// </summary>
        private void RemoveByTimer(object state)
        {
            Remove((OdgIntegrationContext)state);
        }

        /// <summary>
        /// Adds or updates a cache entry.
        /// </summary>
        /// <param name="key">
        /// Cache key.
        /// </param>
        /// <param name="cacheObject">
        /// Cache object.
        /// </param>
        /// <param name="cacheTimeout">
        /// Cache timeout in seconds. -1 is infinite.
        /// </param>
        /// <param name="restartTimerIfExists">
        /// Set to false (= default) to keep the expiration date when an existing entry is updated.
        /// </param>
        public void AddOrUpdate(OdgIntegrationContext key, string cacheObject, int cacheTimeout, bool restartTimerIfExists = false)
        {
            if (disposed) { return; }
            // Zero and negatives other than -1 are rejected before any lock is taken, so no timer
            // is ever created with a bad due time.
            if (cacheTimeout != -1 && cacheTimeout < 1)
            {
                throw new IPPException("326", "cacheTimeout must be greater than zero.");
            }
            locker.EnterWriteLock();
            try
            {
                //Check if the item has a timeout attached.
                CheckTimer(key, cacheTimeout, restartTimerIfExists);

                //Update or add item.
                bool exists = cache.ContainsKey(key);
                if (exists)
                {
                    cache[key] = cacheObject;
                }
                else
                {
                    cache.Add(key, cacheObject);
                }
            }
            finally
            {
                locker.ExitWriteLock();
            }
        }

        /// <summary>
        /// Adds or updates a cache entry.
        /// </summary>
        /// <param name="key">
        /// Cache key.
        /// </param>
        /// <param name="cacheObject">
        /// Cache object.
        /// </param>
        public void AddOrUpdate(OdgIntegrationContext key, string cacheObject)
        {
            // Entries added this way never expire and stay until removed or cleared.
            AddOrUpdate(key, cacheObject, -1, false);
        }

        /// <summary>
        /// Gets item with 'key' from the cache. If the cache contains no object with 'key', returns null.
        /// </summary>
        /// <param name="key">
        /// Key of the desired cache item.
        /// </param>
        /// <returns>
        /// Cached object or null if not found.
        /// </returns>
        public string this[OdgIntegrationContext key]
        {
            get
            {
                return Get(key);
            }
        }

        /// <summary>
        /// Gets item with 'key' from the cache. If the cache contains no object with 'key', returns null.
        /// </summary>
        /// <param name="key">
        /// Key of the desired cache item.
        /// </param>
        /// <returns>
        /// Cached object or null if not found.
        /// </returns>
        public string Get(OdgIntegrationContext key)
        {
            // After disposal the lock object is disposed, so reads return early instead of
            // touching it.
            if (disposed) { return null; }
            locker.EnterReadLock();
            try
            {
                string value;
                return cache.TryGetValue(key, out value) ? value : null;
            }
            finally
            {
                locker.ExitReadLock();
            }
        }

        /// <summary>
        /// Tries to get an item. If the cache contains no object with 'key', tryGetValue
        /// returns false. Otherwise it returns true.
        /// </summary>
        /// <param name="key">
        /// Key of the desired cache item.
        /// </param>
        /// <param name="value">
        /// The found item or null.
        /// </param>
        /// <returns>
        /// True if item was found, otherwise false.
        /// </returns>
        public bool TryGet(OdgIntegrationContext key, out string value)
        {
            if (disposed) { value = null; return false; }
            locker.EnterReadLock();
            try
            {
                return cache.TryGetValue(key, out value);
            }
            finally
            {
                locker.ExitReadLock();
            }
        }

        /// <summary>
        /// Removes items from cache.
        /// </summary>
        /// <param name="keyPattern">
        /// Items are removed when this predicate returns true.
        /// </param>
        public void Remove(Predicate<OdgIntegrationContext> keyPattern)
        {
            if (disposed) { return; }
            locker.EnterWriteLock();
            try
            {
                //Clean timers first
                List<OdgIntegrationContext> keysToRemove = cache.Keys.Cast<OdgIntegrationContext>().Where(k => keyPattern(k)).ToList();
                foreach (OdgIntegrationContext key in keysToRemove)
                {
                    // A timer that fails to dispose is only logged, so the entry is still removed.
                    try
                    {
                        timers[key].Dispose();
                    }
                    catch (Exception exc)
                    {
                        OpgSettings.Logger.Log(LogLevel.DEBUG, "RemoveBlackList error: ", exc);
                    }

                    timers.Remove(key);
                    cache.Remove(key);
                }
            }
            finally
            {
                locker.ExitWriteLock();
            }
        }

        /// <summary>
        /// Removes an item from the cache. Destroys the value controlled by the timer, too.
        /// </summary>
        /// <param name="key">
        /// The key of the value to remove.
        /// </param>
        public void Remove(OdgIntegrationContext key)
        {
            if (disposed) { return; }
            locker.EnterWriteLock();
            try
            {
                // A timer firing for a key that was already removed finds nothing and does
                // nothing.
                if (cache.ContainsKey(key))
                {
                    //Clean timer first
                    try
                    {
                        timers[key].Dispose();
                    }
                    catch (Exception exc)
                    {
                        OpgSettings.Logger.Log(LogLevel.DEBUG, "RemoveBlackList error: ", exc);
                    }

                    timers.Remove(key);

                    cache.Remove(key);
                }
            }
            finally
            {
                locker.ExitWriteLock();
            }
        }

        /// <summary>
        /// Checks if an a key exists in the cache. This returns true even if the value associated
        /// with this key is null (while Get(key) == null).
        /// </summary>
        /// <param name="key">
        /// Key to search for.
        /// </param>
        /// <returns>
        /// True if the key was found, otherwise false.
        /// </returns>
        public bool Exists(OdgIntegrationContext key)
        {
            if (disposed) { return false; }
            locker.EnterReadLock();
            try
            {
                return cache.ContainsKey(key);
            }
            finally
            {
                locker.ExitReadLock();
            }
        }

        #region IDisposable

        private bool disposed;

        /// <summary>
        /// Disposes the cache.
        /// Timers are destroyed, settings might be lost.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Disposes the cache.
        /// Timers are destroyed, settings might be lost.
        /// </summary>
        /// <param name="disposing">
        /// True if managed resources are destroyed.
        /// </param>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                // The flag is set before Clear so a second Dispose is a no-op; every public member
                // except Clear checks it.
                disposed = true;
                if (disposing)
                {
                    Clear();
                    locker.Dispose();
                }
            }
        }

        /// <summary>
        /// Clears the cache.
        /// </summary>
        public void Clear()
        {
            // Clear takes the lock without checking the disposed flag, so it must not be called
            // after Dispose has disposed the lock.
            locker.EnterWriteLock();
            try
            {
                //Dispose timers first
                try
                {
                    // One failing timer stops the loop, but the maps are still emptied afterwards.
                    foreach (Timer timer in timers.Values)
                    {
                        timer.Dispose();
                    }
                }
                catch (Exception ex)
                {
                    OpgSettings.Logger.Log(LogLevel.DEBUG, "ClearBlackList error: ", ex);
                }
                timers.Clear();
                cache.Clear();
            }
            finally
            {
                locker.ExitWriteLock();
            }
        }

        #endregion IDisposable

    }
}
