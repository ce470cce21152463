/*
 * Supervises a set of child server processes that are configured from an XML file in the
 * application's base directory. LoadSettings turns the file into one settings object per Group
 * element, or a single one from the root element if there are no groups. CreateProcesses builds
 * the configured number of instances for each settings object and starts them one after another,
 * with a delay between starts. A timer then calls CheckProcesses to restart processes that have
 * exited and recycle those that report they need it. Stop and the timer handler share a lock and a
 * stopping flag, so shutdown and the watchdog never run at the same time.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Timers;
using System.Xml;
using System.Collections.Generic;

namespace DraneTia.AVBOSService
{
    internal class AVBOSProcessManager : IDisposable
    {
        public const string AVBOSServiceName = "AVBOSService";

        /// <summary>
        /// Entries are written under the source name set in the constructor.
        /// </summary>
        private EventLog BOSEventLog;
        /// <summary>
        /// Created disabled; Start enables it, and its Elapsed handler runs CheckProcesses on a
        /// thread-pool thread every WatchdogInterval milliseconds.
        /// </summary>
        private System.Timers.Timer _watchDogTimer;
        private readonly int _watchDogInterval = Properties.Settings.Default.WatchdogInterval;
        /// <summary>
        /// Milliseconds to wait between starting consecutive processes in CreateProcesses.
        /// </summary>
        private readonly int _processStartDelay = Properties.Settings.Default.ProcessStartDelay;
        /// <summary>
        /// Seconds, taken from the root settings by LoadSettings. The wait loops treat zero as
        /// "wait without limit" and never kill in that case.
        /// </summary>
        private int _stopTimeout;
        /// <summary>
        /// Decided once, at construction: console output happens only when Console.In is not
        /// StreamReader.Null.
        /// </summary>
        private readonly bool _logToConsole = (Console.In != StreamReader.Null);

        /// <summary>
        /// Slots are set to null, not removed, when a process is closed or dropped, so indices stay
        /// stable during the loops below.
        /// </summary>
        private List<AVBOSProcess> _bosProcessList = new List<AVBOSProcess>();
        private readonly object _watchDogLock = new object();
        /// <summary>
        /// Set by Stop under _watchDogLock, so a timer tick that has already fired returns without
        /// touching processes or restarting the timer.
        /// </summary>
        private bool _stopping;

        public AVBOSProcessManager()
        {
            BOSEventLog = new EventLog();
            BOSEventLog.Source = AVBOSServiceName;

            _watchDogTimer = new System.Timers.Timer();
            _watchDogTimer.Enabled = false;
            _watchDogTimer.Interval = _watchDogInterval;
            _watchDogTimer.Elapsed += new ElapsedEventHandler(CheckProcesses);
        }

        /// <summary>
        /// All processes are created and started before the watchdog is enabled. If creation fails,
        /// the error is logged and rethrown, and the timer stays off.
        /// </summary>
        public void Start()
        {
            try
            {
                CreateProcesses();
            }
            catch (Exception e)
            {
                Log(string.Format("An error occured while starting DraneTia Server.\n{0}", e.Message), EventLogEntryType.Error);
                throw e;
            }

            lock (_watchDogLock)
            {
                _stopping = false;
                _watchDogTimer.Start();
            }
        }

        /// <summary>
        /// The flag and timer are changed under the lock first, so the watchdog cannot restart
        /// processes while CloseProcesses is shutting them down. If a check pass is in progress,
        /// Stop waits for it to finish.
        /// </summary>
        public void Stop()
        {
            bool stopOk = false;

            Log("Stopping DraneTia Server.", EventLogEntryType.Information);
            lock (_watchDogLock)
            {
                _stopping = true;
                _watchDogTimer.Stop();
            }
            try
            {
                CloseProcesses();
                stopOk = true;
            }
            catch (Exception e)
            {
                Log(string.Format("An error occured while stopping DraneTia Server.\n{0}", e.ToString()), EventLogEntryType.Error);
                throw e;
            }
            if (stopOk)
            {
                Log("DraneTia Server stopped.", EventLogEntryType.Information);
            }

        }

        /// <summary>
        /// Each Group element is merged over the root settings. For example, a root with two Group
        /// elements yields two settings objects, and a root with none yields one built from the
        /// root alone.
        /// </summary>
        private List<AVBOSSettings> LoadSettings()
        {
            XmlDocument document;
            List<AVBOSSettings> settingsList = new List<AVBOSSettings>();

            string configFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Properties.Settings.Default.ConfigFile);

            if (!File.Exists(configFilePath))
            {
                throw new Exception(String.Format("Settings file does not exist: {0}", configFilePath));
            }

            try
            {
                document = new XmlDocument();
                document.Load(configFilePath);
            }
            catch (Exception e)
            {

                // The original exception is kept as the inner exception.
                throw new Exception(String.Format("Unable to load settings file {0}\n{1}", configFilePath, e.Message), e);
            }

            AVBOSSettings baseSettings = new AVBOSSettings();
            baseSettings.Load(document.DocumentElement);

            XmlNodeList nodes = document.DocumentElement.SelectNodes("Group");

            if (nodes.Count == 0)
            {
                settingsList.Add(baseSettings);
            }
            else
            {
                foreach (XmlNode node in nodes)
                {
                    AVBOSGroupSettings groupSettings = new AVBOSGroupSettings();
                    groupSettings.Load(node);
                    settingsList.Add(baseSettings.Merge(groupSettings));
                }
            }

            // This is a side effect: the stop timeout always comes from the root element, never
            // from a group.
            _stopTimeout = baseSettings.StopTimeout;

            return settingsList;
        }

        /// <summary>
        /// Example: settings with Instances 3 and 2 produce five processes with instance indices
        /// 0,1,2 and 0,1. With a ProcessStartDelay of 1000, four one-second sleeps occur, so the
        /// last process starts about four seconds after the first. An exception from process.Start
        /// propagates to Start.
        /// </summary>
        protected void CreateProcesses()
        {
            List<AVBOSSettings> allSettings = LoadSettings();
            int i;

            foreach (AVBOSSettings settings in allSettings)
            {
                Log(String.Format("Starting {0} instances\n{1}", settings.Instances, settings.GetDescription()), EventLogEntryType.Information);
                for (i = 0; i < settings.Instances; i++)
                {
                    _bosProcessList.Add(new AVBOSProcess(settings, i));
                }
            }
            {
                // Despite its name, the flag becomes true after the first start, so the sleep
                // comes before every start except the first.
                bool firstIteration = false;
                foreach (AVBOSProcess process in _bosProcessList)
                {
                    if (firstIteration)
                    {
                        Thread.Sleep(TimeSpan.FromMilliseconds(_processStartDelay));
                    }
                    else
                    {
                        firstIteration = true;
                    }
                    process.Start();
                }
            }
        }

        /// <summary>
        /// The timer is paused for the whole pass because a recycle can block for up to the stop
        /// timeout, and overlapping ticks must not occur. A process that CheckProcess could not
        /// revive is closed, and its slot is nulled so later passes and CloseProcesses skip it.
        /// </summary>
        protected void CheckProcesses(Object source, ElapsedEventArgs EventArgs)
        {
            lock (_watchDogLock)
            {
                if (_stopping)
                {
                    return;
                }
                _watchDogTimer.Stop();

                for (int i = 0; i < _bosProcessList.Count; i++)
                {
                    if (_bosProcessList[i] != null && !CheckProcess(_bosProcessList[i]))
                    {
                        _bosProcessList[i] = null;
                    }
                }

                _watchDogTimer.Start();
            }
        }

        /// <summary>
        /// Returns false only after closing a process that could not be stopped or started. A dead
        /// process that restarts is also checked for recycling in the same call.
        /// </summary>
        private bool CheckProcess(AVBOSProcess process)
        {
            if (!process.IsRunning())
            {
                Log(String.Format("An DraneTia Server instance terminated unexpectedly. Trying to restart.\n{0}", process.Settings.GetDescription()), EventLogEntryType.Warning);
                try
                {
                    process.Start();
                }
                catch (Exception e)
                {
                    Log(string.Format("An error occured while restarting the DraneTia Server process\n{0}", e.ToString()), EventLogEntryType.Error);
                    process.Close();
                    return false;
                }
            }
            if (process.NeedsRecycle())
            {
                Log(String.Format("An DraneTia Server instance needs to be recycled. Trying to stop and start.\n{0}", process.Settings.GetDescription()), EventLogEntryType.Information);
                try
                {
                    process.Stop();
                }
                catch (Exception e)
                {
                    Log(string.Format("An error occured while stopping the DraneTia Server process during a recycle.\n{0}", e.ToString()), EventLogEntryType.Error);
                    process.Close();
                    return false;
                }
                // Polls every ProcessEndDelay milliseconds. With _stopTimeout 30, the process is
                // killed on the first poll more than 30 seconds after Stop. With 0, the loop waits
                // until the process exits on its own.
                DateTime timeout = DateTime.Now.AddSeconds(_stopTimeout);
                DateTime now;
                bool killed = false;
                bool done = false;
                bool havetimeout;
                while (!done)
                {
                    now = DateTime.Now;
                    havetimeout = (_stopTimeout != 0 && timeout.CompareTo(now) < 0);
                    if (!process.IsRunning())
                    {
                        done = true;
                    }
                    else if (havetimeout)
                    {
                        process.Kill();
                        killed = true;
                        done = true;
                    }
                    if (done)
                    {
                        // The process is closed whether it exited or was killed, before it is
                        // started again below.
                        process.Close();
                    }
                    else
                    {
                        Thread.Sleep(TimeSpan.FromMilliseconds(Properties.Settings.Default.ProcessEndDelay));
                    }
                }
                if (killed)
                {
                    Log(string.Format("DraneTia Server process did not terminate within the timout of {0} seconds.\nThis process was killed.", _stopTimeout), EventLogEntryType.Warning);
                }

                try
                {
                    process.Start();
                }
                catch (Exception e)
                {
                    Log(string.Format("An error occured while Starting the DraneTia Server process during a recycle.\n{0}", e.ToString()), EventLogEntryType.Error);
                    process.Close();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// All running processes are asked to stop first, and then they share a single deadline.
        /// Each poll closes and nulls those that have exited. After the deadline, every survivor is
        /// killed in one pass. For example, with three processes, a 10-second timeout and one still
        /// running after 10 seconds, that one is killed and nrkilled is 1.
        /// </summary>
        protected void CloseProcesses()
        {
            int i;
            bool removeOk;
            bool alldone = false;
            bool killed;
            int nrkilled = 0;

            if (_bosProcessList.Count == 0)
            {
                return;
            }

            for (i = 0; i < _bosProcessList.Count; i++)
            {
                if (_bosProcessList[i] != null && _bosProcessList[i].IsRunning())
                {
                    _bosProcessList[i].Stop();
                }
            }

            DateTime timeout = DateTime.Now.AddSeconds(_stopTimeout);
            DateTime now;

            while (!alldone)
            {
                alldone = true;
                now = DateTime.Now;
                // Once the deadline has passed, this stays true for the whole pass, so no process
                // is left waiting for another poll.
                killed = (_stopTimeout != 0 && timeout.CompareTo(now) < 0);
                for (i = 0; i < _bosProcessList.Count; i++)
                {
                    if (_bosProcessList[i] != null)
                    {
                        removeOk = false;
                        if (!_bosProcessList[i].IsRunning())
                        {
                            removeOk = true;
                        }
                        else if (killed)
                        {
                            _bosProcessList[i].Kill();
                            nrkilled++;
                            removeOk = true;
                        }

                        if (removeOk)
                        {
                            _bosProcessList[i].Close();
                            _bosProcessList[i] = null;
                        }
                        else
                        {
                            alldone = false;
                        }
                    }
                }
                if (!alldone)
                {
                    Thread.Sleep(TimeSpan.FromMilliseconds(Properties.Settings.Default.ProcessEndDelay));
                }
            }
            if (nrkilled > 0)
            {
                Log(String.Format("Not all DraneTia Server processes terminated within the timout of {0} seconds.\n{1} processes were killed.", _stopTimeout, nrkilled), EventLogEntryType.Warning);
            }
        }

        /// <summary>
        /// Information and other types get blank padding of the same width as the Error and Warning
        /// labels, so console messages line up. The event log is written whether or not console
        /// output is on.
        /// </summary>
        private void Log(string msg, EventLogEntryType type)
        {
            if (_logToConsole)
            {
                switch (type)
                {
                    case EventLogEntryType.Error:
                        Console.Write("* Error:   ");
                        break;
                    case EventLogEntryType.Warning:
                        Console.Write("  Warning: ");
                        break;
                    default:
                        Console.Write("           ");
                        break;
                }
                Console.WriteLine(msg);
                Console.WriteLine();
            }
            BOSEventLog.WriteEntry(msg, type);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// There is no finalizer, so a call with disposing false releases nothing. Only the timer
        /// and the event log are released here.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_watchDogTimer != null)
                {
                    _watchDogTimer.Dispose();
                }
                if (BOSEventLog != null)
                {
                    BOSEventLog.Dispose();
                }
            }
        }
    }
}
