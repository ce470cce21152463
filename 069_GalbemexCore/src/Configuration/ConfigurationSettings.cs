using System;
using System.Collections.Generic;
using System.Text;
using Galbemex.Core.Text;

namespace Galbemex.Core.Configuration
{
    /// <summary>
    /// A collection of named string settings, with listeners
    /// that are notified when the settings change.
    /// </summary>
    public abstract class ConfigurationSettings : Settings, IConfigurationSettings
    {
        /// <summary>
        /// Listeners are added to this delegate to notice
        /// changes. 
        /// </summary>
        private event ConfigurationSettingsChangedDelegate changeDelegates;

        /// <summary>
        /// Adds a listener that is invoked when the settings changes
        /// </summary>
        /// <param name="del"></param>
        public virtual void AddListener(ConfigurationSettingsChangedDelegate del)
        {
            this.changeDelegates += del;
        }

        /// <summary>
        /// Removes a listener that is invoked when the settings changes
        /// </summary>
        /// <param name="del"></param>
        public virtual void RemoveListener(ConfigurationSettingsChangedDelegate del)
        {
            this.changeDelegates -= del;
        }


        /// <summary>
        /// The number of listeners currently installed. Mostly for debugging.
        /// </summary>
        /// <returns></returns>
        public virtual int ListenerCount()
        {
            if (this.changeDelegates == null)
                return 0;
            Delegate[] dels = changeDelegates.GetInvocationList();
            if (dels == null)
                return 0;
            return dels.Length; 
        }

        /// <summary>
        /// Returns the string stored with the a given name. Changes to the string are
        /// done through the SetString method.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public abstract override string GetString(string name);


        /// <summary>
        /// Sets the entry refered to by name to the specified value
        /// </summary>
        /// <param name="name">The name of the field</param>
        /// <param name="value">The data to set the field to</param>
        /// <returns></returns>
        public abstract override bool SetString(string name, string value);


        /// <summary>
        /// Returns the valid names of all string fields stored in the collection
        /// </summary>
        /// <returns></returns>
        public abstract override string[] Names
        {
            get;
        }


        /// <summary>
        /// The comparer used for the entry names
        /// </summary>
        public static StringComparer NameComparer = StringComparer.Ordinal;


        /// <summary>
        /// Returns the number of entries in this object
        /// </summary>
        /// <value></value>
        public virtual int Count
        {
            get { return Names.Length; }
        }


        /// <summary>
        /// Deletes all entries
        /// </summary>
        /// <returns></returns>
        public virtual bool Clear()
        {
            int cnt = 0;
            foreach (string nm in Names)
            {
                Delete(nm);
                cnt++;
            }
            return cnt > 0;
        }


        /// <summary>
        /// All entries
        /// </summary>
        public virtual IEnumerable<ConfigurationSettingsEntry> Entries
        {
            get
            {
                string[] names = Names;
                foreach (string nm in names)
                {
                    ConfigurationSettingsEntry cse = new ConfigurationSettingsEntry(nm, GetString(nm));
                    yield return cse;
                }
            }
        }


        /// <summary>
        /// Signals that the entire collection has changed (so the delegates for all strings)
        /// will be called
        /// </summary>
        protected void SignalChanged()
        {
            if (startedLevel != 0)
            {
                startedLevel = -1;
                return;
            }

            if (changeDelegates != null)
                changeDelegates(this);
        }

        /// <summary>
        /// True when no events are sent
        /// </summary>
        public bool Silent
        {
            set
            {
                if (value)
                {
                    if (startedLevel != 0)
                        return;
                    startedLevel = 1;
                    return;
                }

                int started = startedLevel;
                startedLevel = 0;
                if (started < 0)
                {
                    SignalChanged();
                }
            }

            get { return startedLevel != 0; }
        }

        /// <summary>
        ///  1 == nobody signals, 0 == it does, -1 == someone wants to know
        /// </summary>
        private int startedLevel;


        /// <summary>
        /// Copies the values from one object to this
        /// </summary>
        /// <param name="newValues">The settings to copy from</param>
        public bool UpdateTo(IConfigurationSettings newValues)
        {
            return Update(this, newValues);
        }


        /// <summary>
        /// Signals that the object is no longer is use
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        public virtual void Dispose(bool disposing)
        {
        }

        ~ConfigurationSettings()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// This method compares two name sets and orders them like
        /// 1) Entries that are found in both
        /// 2) Entries that are in first but not second
        /// 3) Entries that are in second but not first 
        /// </summary>
        /// <param name="orgNames">The names of the knwn entries</param>
        /// <param name="newNames">The names of the other entries</param>
        /// <param name="commonNames">Names in both sets</param>
        /// <param name="addedNames">Names that are only in second set</param>
        /// <param name="deletedNames">Names that are only in first set</param>
        public static void CompareNames(
            string[] orgNames,
            string[] newNames,
            out string[] commonNames,
            out string[] addedNames,
            out string[] deletedNames)
        {
            List<String> added = new List<string> ();
            List<String> deleted = new List<string> ();
            List<String> common = new List<string>();
            commonNames = null;
            deletedNames = null;
            addedNames = null;
            if ((orgNames == null) || (orgNames.Length == 0))
            {
                commonNames = null;
                addedNames = newNames;
                deletedNames = null;
                return;
            }

            if ((newNames == null) || (newNames.Length == 0))
            {
                commonNames = null;
                addedNames = null;
                deletedNames = orgNames;
                return;
            }

            Array.Sort<string>(orgNames, NameComparer);
            Array.Sort<string>(newNames, NameComparer);
            // perform the walk of both lists.
            // adding when different
            int oi = 0;
            int ni = 0;
            while (true)
            {
                if (oi >= orgNames.Length)
                {
                    for (; ni < newNames.Length; ni++)
                    {
                        added.Add(newNames[ni]);
                    }
                    break;
                }
                if (ni >= newNames.Length)
                {
                    for (; oi < orgNames.Length; oi++)
                    {
                        deleted.Add(orgNames[oi]);
                    }
                    break;
                }
                int cmp = NameComparer.Compare(orgNames[oi], newNames[ni]);
                if (cmp == 0)
                {
                    common.Add(orgNames[oi]);
                    oi++;
                    ni++;
                }
                else if (cmp < 0)
                {
                    deleted.Add(orgNames[oi]);
                    oi++;
                }
                else
                {
                    added.Add(newNames[ni]);
                    ni++;
                }
            }
            if (added.Count > 0)
                addedNames = added.ToArray();
            if (deleted.Count > 0)
                deletedNames = deleted.ToArray();
            if (common.Count > 0)
                commonNames = common.ToArray();
        }

        /// <summary>
        /// This method calculates what needs to be changed to the old node so that
        /// the new node has the same settings and childnodes.
        /// </summary>
        /// <param name="oldValues">The settings we change</param>
        /// <param name="newValues">The settings we take values from</param>
        /// <returns></returns>
        public static bool Update(IConfigurationSettings oldValues, IConfigurationSettings newValues)
        {
            if (oldValues == null)
            {
                if (newValues == null)
                    return false;
                else
                    ApplicationMonitor.ThrowException(new ApplicationException(""));
            }

            if (newValues == null)
            {
                if (oldValues.Count == 0)
                    return false;
                oldValues.Clear();
                return true;
            }
            oldValues.Silent = true;
            try
            {
                bool ret = false;
                string[] commonNames;
                string[] addedNames;
                string[] deletedNames;

                CompareNames(oldValues.Names, newValues.Names, out commonNames, out addedNames, out deletedNames);

                // add and update
                if (addedNames != null)
                {
                    foreach (string nm in addedNames)
                    {
                        oldValues.SetString(nm, newValues.GetString(nm));
                    }
                    ret = true;
                }

                // delete 
                if (deletedNames != null)
                {
                    foreach (string nm in deletedNames)
                    {
                        oldValues.Delete(nm);
                    }
                    ret = true;
                }

                // update changes
                if (commonNames != null)
                {
                    foreach (string nm in commonNames)
                    {
                        if (oldValues.SetString(nm, newValues.GetString(nm)))
                            ret = true;
                    }
                }
                return ret;
            }
            finally
            {
                oldValues.Silent = false;
            }
        }

    }
}
