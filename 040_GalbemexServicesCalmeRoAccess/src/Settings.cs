/*
 * Keeps the download settings, a DownloadSettings object deserialized from an XML file, in one
 * process-wide instance and writes them back to that file. LoadSettings reads the file up to three
 * times and keeps the existing in-memory copy when every attempt fails; it falls back to an empty
 * set only if nothing was loaded before. Lookups and mode changes work on the in-memory
 * ComponentSettings array, and a component that is missing is appended using defaults. Saving
 * writes the file directly when Utils.IsAdmin is true. Otherwise it writes a temp file and starts
 * CalmeRo.exe with the runas verb to copy it over. Save failures are raised through
 * ChangeSettingsFailed instead of being thrown. m_settings starts null, so LoadSettings must run
 * before any lookup or change.
 */
using System;
using Galbemex.Core.Diagnostics.Log;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using Galbemex.Services.CalmeRo.Access.Wrappers;
using Galbemex.Services.CalmeRo.Access.XSD;
using Galbemex.Services.CalmeRo.Lib;
using Galbemex.Services.CalmeRo.Lib.EventArgs;


namespace Galbemex.Services.CalmeRo.Access
{
    public class Settings : global::Galbemex.Services.CalmeRo.Lib.ISettings
    {
        /// <summary>
        /// The executable name carries its own quotation marks. It is resolved against the working
        /// directory set in CopyTempSettingsFileToSettingsFile.
        /// </summary>
        private const string CopyTempFileExecutable = "\"CalmeRo.exe\"";
        private const string CopyTempCommand = "settings";

        private static readonly Logger m_logger = LogManager.GetLogger("CalmeRo");
        /// <summary>
        /// Built during type initialization. The constructor only resolves the two file names and
        /// reads no settings.
        /// </summary>
        private static readonly Settings m_instance = new Settings();
        /// <summary>
        /// Guards loading and in-memory mode changes. Saving, lookups and CreateComponentSetting do
        /// not take it themselves.
        /// </summary>
        private static readonly object Padlock = new object();

        private string m_settingsFilename;
        private string m_tempSettingsFilename;
        private DownloadSettings m_settings;

        /// <summary>
        /// Raised by SaveSettings(IApplicationComponent) with the caught exception and the
        /// component being saved. If no handler is attached, the failure goes unreported beyond the
        /// log entries written lower down.
        /// </summary>
        public event EventHandler<ReleaseErrorEventArgs> ChangeSettingsFailed;

        private Settings()
        {
            m_settingsFilename = Utils.GetDownloadSettingsFilename();
            m_tempSettingsFilename = Utils.GetDownloadSettingsTempfileName();
        }

        public static ISettings Instance
        {
            get { return m_instance; }
        }

        /// <summary>
        /// If the file cannot be read but settings were loaded earlier, the earlier copy is kept.
        /// This keeps m_settings non-null after the first call.
        /// </summary>
        public void LoadSettings()
        {
            lock (Padlock)
            {
                var newSettings = TryReadNewSettings();
                if(newSettings != null)
                {
                    m_settings = newSettings;
                }
                else if (m_settings == null)
                {
                    // If settings file was invalid we still need a valid list
                    m_settings = CreateEmptyDownloadSettings();
                }
            }
        }

        /// <summary>
        /// Retries immediately, with no delay, at most three times. Only a locked file or an
        /// unexpected error returns null from LoadSettings(string). A missing file or invalid XML
        /// returns a new empty set, which counts as success here and replaces the in-memory
        /// settings.
        /// </summary>
        private DownloadSettings TryReadNewSettings()
        {
            for (int i = 0; i < 3; i++)
            {
                var newSetting = LoadSettings(m_settingsFilename);
                if(newSetting != null)
                {
                    return newSetting;
                }
            }
            return null;
        }
        
        public void SaveAllSettings()
        {
            // The placeholder component named ALL exists only so that a failure raised through
            // ChangeSettingsFailed carries a component.
            SaveSettings(new ApplicationComponent(new global::Galbemex.Services.CalmeRo.ClientLibrary.CalmeRoWebService.applicationComponent { name = "ALL" }));            
        }

        /// <summary>
        /// Every exception is caught and turned into the ChangeSettingsFailed event. The file-level
        /// methods have already logged it before rethrowing.
        /// </summary>
        private void SaveSettings(IApplicationComponent component)
        {
            try
            {
                if (Utils.IsAdmin)
                {
                    SaveSettings(m_settingsFilename);
                }
                else
                {
                    // For a non-admin user the file is written to the temp location first, then
                    // copied over the real file by an elevated process.
                    SaveSettings(m_tempSettingsFilename);
                    CopyTempSettingsFileToSettingsFile();
                }
            }
            catch (Exception ex)
            {
                var handler = ChangeSettingsFailed;
                if (handler != null)
                {
                    handler(this, new ReleaseErrorEventArgs(ex){Component = component});
                }
            }
        }

        private void CopyTempSettingsFileToSettingsFile()
        {
            try
            {
                ProcessStartInfo psi = new ProcessStartInfo();
                // The runas verb only takes effect with UseShellExecute set to true. The working
                // directory is set to the entry assembly's folder so that the relative executable
                // name resolves there.
                psi.UseShellExecute = true;
                var binFolder = Assembly.GetEntryAssembly().Location;
                psi.WorkingDirectory = Path.GetDirectoryName(binFolder);
                psi.FileName = CopyTempFileExecutable;
                // Produces the arguments settings "temp" "target", each path quoted so that paths
                // with spaces survive.
                psi.Arguments = string.Format("{0} \"{1}\" \"{2}\"", CopyTempCommand, m_tempSettingsFilename, m_settingsFilename);
                psi.Verb = "runas";
                psi.CreateNoWindow = true;
                
                Process copyTempProcess = Process.Start(psi);
                // Blocks until the copy process exits, so the finally block deletes the temp file
                // only after the copy is done.
                copyTempProcess.WaitForExit();
            }
            catch (Exception ex)
            {
                m_logger.Error(string.Format("Exception when trying to copy the temp file: {0} over the actual file: {1}", m_tempSettingsFilename, m_settingsFilename), ex);
                // Reloads from the real file so the in-memory settings match what is on disk;
                // in-memory changes that were not copied are dropped. The exception is then
                // rethrown to SaveSettings, which raises ChangeSettingsFailed.
                LoadSettings();
                throw;
            }
            finally
            {
                // Runs whether or not the copy succeeded. A failed delete is only logged, so it
                // cannot hide the copy's own exception.
                if(File.Exists(m_tempSettingsFilename))
                {
                    try
                    {
                        File.Delete(m_tempSettingsFilename);
                    }
                    catch (Exception ex)
                    {
                        m_logger.Error(string.Format("Exception when trying to delete the temp file: {0}", m_tempSettingsFilename), ex);
                    }
                }
            }
        }

        private void SaveSettings(string settingsFile)
        {
            FileStream fs = null;
            try
            {
                // Creates a missing parent folder first. FileMode.Create truncates an existing
                // file before the settings are serialized into it.
                var directory = Path.GetDirectoryName(settingsFile);
                if(directory != null && !Directory.Exists(directory))
                {
                    Directory.CreateDirectory(directory);
                }
                var serializer = new XmlSerializer(typeof(DownloadSettings));
                fs = new FileStream(settingsFile, FileMode.Create, FileAccess.Write, FileShare.Write);
                serializer.Serialize(fs, m_settings);
            }
            catch (Exception ex)
            {
                string s = string.Format("Error when saving {0}. ", settingsFile);
                m_logger.Error(s, ex);
                throw;
            }
            finally
            {
                if (fs != null)
                {
                    fs.Close();
                }
            }
        }

        /// <summary>
        /// Returns only an explicit per-component entry, and null when there is none; it never
        /// falls back to the defaults.
        /// </summary>
        public IComponentDownloadSettings GetStoredComponentDownloadSettings(long componentId)
        {
            var componentSetting = FindUpdateFrequencyComponent(componentId);
            if(componentSetting != null)
            {
                return new ComponentDownloadSettings(componentSetting);
            }
            return null;
        }

        /// <summary>
        /// Falls back to DefaultSettings when the component has no entry. Any exception, such as
        /// one raised because LoadSettings never ran and m_settings is null, is logged and the
        /// method returns null.
        /// </summary>
        public IComponentDownloadSettings GetComponentDownloadSettings(long componentId)
        {
            try
            {
                var componentSetting = FindUpdateFrequencyComponent(componentId);
                if (componentSetting != null)
                {
                    return new ComponentDownloadSettings(componentSetting);
                }
                if (m_settings.DefaultSettings != null)
                {
                    return new ComponentDownloadSettings(m_settings.DefaultSettings);
                }
            }
            catch(Exception)
            {
                m_logger.Error(string.Format("Error when readding download settings for component with id {0}", componentId));
            }
            return null;
        }

        /// <summary>
        /// Adds one step of the given resolution to the current local time, for example 10:00 plus
        /// weekly gives 10:00 seven days later. AddMonths clamps to the month's last day, so 31
        /// January plus monthly gives the last day of February. A resolution not listed in the
        /// switch returns the current time unchanged.
        /// </summary>
        private static DateTime GetNextTime(XSD.IntervalResolution resolution)
        {
            var now = DateTime.Now;
            switch (resolution)
            {
                case XSD.IntervalResolution.minute:
                    now = now.AddMinutes(1);
                    break;
                case XSD.IntervalResolution.hourly:
                    now = now.AddHours(1);
                    break;
                case XSD.IntervalResolution.daily:
                    now = now.AddDays(1);
                    break;
                case XSD.IntervalResolution.weekly:
                    now = now.AddDays(7);
                    break;
                case XSD.IntervalResolution.monthly:
                    now = now.AddMonths(1);
                    break;
            }
            return now;
        }

        /// <summary>
        /// Because SaveSettings reports failure only through the event, the returned setting
        /// reflects the in-memory change even when writing the file failed.
        /// </summary>
        public IComponentDownloadSettings ChangeDownloadModeSettings(IApplicationComponent component, Lib.DownloadMode newMode, Lib.IntervalResolution newResolution)
        {
            var setting = ChangeInMemoryDownloadModeSettings(component.Id, newMode, newResolution);
            SaveSettings(component);
            return setting;
        }

        /// <summary>
        /// For an existing entry, an unknown mode or resolution leaves that field unchanged. A
        /// missing entry is created with the values as given, including unknown ones, and appended
        /// to the in-memory array.
        /// </summary>
        public IComponentDownloadSettings ChangeInMemoryDownloadModeSettings(long compId, Lib.DownloadMode newMode, Lib.IntervalResolution newResolution)
        {
            lock (Padlock)
            {
                var componentSetting = FindUpdateFrequencyComponent(compId);
                if (componentSetting != null)
                {
                    if (newMode != Lib.DownloadMode.unknown)
                    {
                        componentSetting.Mode = ComponentDownloadSettings.ConvertToXsdMode(newMode);
                    }
                    if (newResolution != Lib.IntervalResolution.unknown)
                    {
                        componentSetting.IntervalResolution = ComponentDownloadSettings.ConvertToXsdIntervalResolution(newResolution);
                    }
                    return new ComponentDownloadSettings(componentSetting);
                }
                // Not found, add to m_settings
                return new ComponentDownloadSettings(CreateComponentSetting(compId, newMode, newResolution));
            }
        }

        public void AutomaticActionStarted(long compId)
        {
            // Reloads from disk first, so the timestamp is applied to the file's current contents
            // before everything is saved again.
            GetRefreshedUpdateFrequencyForComponent(compId).LastStartTime = DateTime.Now;
            SaveAllSettings();
        }

        public void AutomaticActionCompleted(long compId)
        {
            var updateFrequency = GetRefreshedUpdateFrequencyForComponent(compId);
            // The next start is counted from the moment of completion, using the component's own
            // resolution.
            updateFrequency.NextStartTime = GetNextTime(updateFrequency.IntervalResolution);
            SaveAllSettings();
        }

        #region Private methods

        private UpdateFrequency GetRefreshedUpdateFrequencyForComponent(long compId)
        {
            LoadSettings();
            // A component without an entry gets one built from DefaultSettings and appended, so
            // the timestamp lands in an entry that will be saved.
            return FindUpdateFrequencyComponent(compId) ?? CreateDefaultComponentSetting(compId);
        }


        private UpdateFrequency FindUpdateFrequencyComponent(long componentId)
        {
            if(m_settings.ComponentSettings == null)
            {
                return null;
            }
            // A linear scan; if the array holds duplicate ids, the first match wins.
            return (m_settings.ComponentSettings.Where(x => x.ComponentId == componentId)).FirstOrDefault();
        }

        /// <summary>
        /// Returns an empty set for a missing file or for XML the serializer rejects, because
        /// XmlSerializer reports malformed input as InvalidOperationException. Returns null for an
        /// IOException or any other error, so that TryReadNewSettings tries again.
        /// FileShare.ReadWrite lets the file be read while another process has it open for writing.
        /// </summary>
        private DownloadSettings LoadSettings(string fileName)
        {
            if (!File.Exists(fileName))
            {
                m_logger.Error(string.Format("CalmeRo  DownloadSettings file '{0}' not found - new settings created.", fileName));
                return CreateEmptyDownloadSettings();
            }
            FileStream fs = null;
            try
            {
                var serializer = new XmlSerializer(typeof(DownloadSettings));
                fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                return (serializer.Deserialize(fs) as DownloadSettings);
            }
            catch (IOException ex)
            {
                m_logger.Error("Not able to read settings file, could be locked", ex);
                return null;
            }
            catch (InvalidOperationException ioe)
            {
                m_logger.Error("Error in Settings file - new settings created", ioe);
                return CreateEmptyDownloadSettings();
            }
            catch (Exception ex)
            {
                m_logger.Error("Unknown error when reading settings file.", ex);
                return null;
            }
            finally
            {
                if(fs != null)
                {
                    fs.Close();
                }
            }
        }

        private DownloadSettings CreateEmptyDownloadSettings()
        {
            // Default mode unknown and minute resolution, both times set to now, and an empty,
            // non-null component array.
            return new DownloadSettings
            {
                DefaultSettings = new UpdateFrequency
                {
                    Mode = global::Galbemex.Services.CalmeRo.Access.XSD.DownloadMode.unknown,
                    IntervalResolution = global::Galbemex.Services.CalmeRo.Access.XSD.IntervalResolution.minute,
                    NextStartTime = DateTime.Now, 
                    LastStartTime = DateTime.Now
                },
                ComponentSettings = new ComponentUpdateFrequency[0]
            };
        }

        private ComponentUpdateFrequency CreateDefaultComponentSetting(long compId)
        {
            // Converts the XSD defaults to library enums, which CreateComponentSetting converts
            // back. DefaultSettings must be non-null here.
            var mode = ComponentDownloadSettings.ConvertFromXsdMode(m_settings.DefaultSettings.Mode);
            var timeLimit = ComponentDownloadSettings.ConvertFromXsdIntervalResolution(m_settings.DefaultSettings.IntervalResolution);
            return CreateComponentSetting(compId, mode, timeLimit);
        }

        private ComponentUpdateFrequency CreateComponentSetting(long compId, Lib.DownloadMode newMode, Lib.IntervalResolution newResolution)
        {
            var newComponentSetting = new ComponentUpdateFrequency
            {
                ComponentId = compId,
                Mode = ComponentDownloadSettings.ConvertToXsdMode(newMode),
                IntervalResolution = ComponentDownloadSettings.ConvertToXsdIntervalResolution(newResolution),
                LastStartTime = DateTime.MinValue,
                NextStartTime = m_settings.DefaultSettings.NextStartTime
            };
            // Grows the array by copying it, for example two entries become a new array of three
            // with the new entry at index 2. The array reference is replaced and not changed in
            // place.
            if (m_settings.ComponentSettings != null)
            {
                int count = m_settings.ComponentSettings.Length;
                ComponentUpdateFrequency[] newList = new ComponentUpdateFrequency[count + 1];
                m_settings.ComponentSettings.CopyTo(newList, 0);
                newList[count] = newComponentSetting;
                m_settings.ComponentSettings = newList;
            }
            else
            {
                m_settings.ComponentSettings = new[] { newComponentSetting };
            }
            return newComponentSetting;
        }
        #endregion
    }
}
