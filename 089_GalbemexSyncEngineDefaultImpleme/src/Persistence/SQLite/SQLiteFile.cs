/*
 * Opens or creates the SQLite database file for one service instance and brings its schema up to
 * date. The constructor derives the file path from the instance name, checks that the directory
 * exists and allows reading and writing, checks an existing file the same way or creates a new one
 * from the first schema script, then runs each numbered script newer than the stored database
 * version. Scripts are embedded resources found through properties on the Resources class, and
 * each runs on its own connection. The public properties are set only after all of this succeeds.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.AccessControl;
using System.Security.Principal;
using Galbemex.SyncEngine.DefaultImplementations.Persistence.SQLite.Queries;
using Galbemex.SyncEngine.DefaultImplementations.Properties;
using Galbemex.SyncEngine.Misc.Util;

namespace Galbemex.SyncEngine.DefaultImplementations.Persistence.SQLite
{
	internal class SQLiteFile
	{
        public string DirectoryPath { get; private set; }
        public string FilePath { get; private set; }
		public string ConnectionString { get; private set; }

        public SQLiteFile(ServiceIdentifier serviceIdentifier, string directoryPath)
		{
            string filePath = ComputeFilePath(serviceIdentifier, directoryPath);
			string connectionString = CreateConnectionString(filePath);

			// The directory is never created here; callers must supply an existing one.
			if (!DirectoryExists(directoryPath)) 
			{
				throw new SyncEngineException("Directory [{0}] does not exist", directoryPath);
			}
			
            if (!IsDirectoryAccessible(directoryPath))
			{
				throw new SyncEngineException("Directory [{0}] is not accessible!", directoryPath);
			}

            if (FileExists(filePath))
			{
                if (!IsFileAccessible(filePath))
				{
                    throw new SyncEngineException("File [{0}] is not accessible!", filePath);
				}
			}
			else
			{
				// A missing file is created by running the first schema script; UpgradeDb below
				// still runs for it.
				CreateDb(connectionString);
			}

			// Runs for existing and new files alike, so an older file picks up newer scripts the
			// next time it is opened.
			UpgradeDb(connectionString);
			
            DirectoryPath = directoryPath;
			FilePath = filePath;
			ConnectionString = connectionString;
		}

        private bool DirectoryExists(string directoryPath)
        {
            return Directory.Exists(directoryPath);
        }

        private static bool FileExists(string filePath)
        {
            return File.Exists(filePath);
        }

        private static bool IsDirectoryAccessible(string directoryPath)
        {
            // Only Windows has these ACLs; elsewhere the directory is tried with a file.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                // The probe file gets a random name and is deleted on close, so a passing check
                // leaves nothing behind; a failed create returns false.
                return CanOpen(() => File.Create(Path.Combine(directoryPath, Path.GetRandomFileName()), 1, FileOptions.DeleteOnClose));
            }
            var di = new DirectoryInfo(directoryPath);
            var acl = di.GetAccessControl();
            var rules = acl.GetAccessRules(true, true, typeof(SecurityIdentifier));

            // Read, write and append rights are all required; rules are fetched with their SIDs so
            // HasAccess can compare them to the current user and its groups.
            return HasAccess(FileSystemRights.ReadData | FileSystemRights.WriteData | FileSystemRights.AppendData, rules);
        }

		private static bool IsFileAccessible(string filePath)
		{
			if (Environment.OSVersion.Platform != PlatformID.Win32NT)
			{
				return CanOpen(() => new FileStream(filePath, FileMode.Open, FileAccess.ReadWrite));
			}
			var fi = new FileInfo(filePath);
			var acl = fi.GetAccessControl();
			var rules = acl.GetAccessRules(true, true, typeof(SecurityIdentifier));

            return HasAccess(FileSystemRights.ReadData | FileSystemRights.WriteData | FileSystemRights.AppendData, rules);
		}

		/// <summary>
		/// Only IOException and UnauthorizedAccessException count as no access; any other exception
		/// propagates to the constructor.
		/// </summary>
		private static bool CanOpen(Func<Stream> open)
		{
			try
			{
				open().Dispose();
				return true;
			}
			catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
			{
				return false;
			}
		}

		/// <summary>
		/// A rule counts only when it names the current user or a group the user belongs to and
		/// covers every requested right. An explicit deny returns false at once, even after an
		/// explicit allow was seen; an explicit allow otherwise grants access, and an inherited
		/// allow grants it only if no inherited deny was found. Example: an inherited allow for a
		/// group plus an inherited deny for the user gives false; adding an explicit allow gives
		/// true.
		/// </summary>
		private static bool HasAccess(FileSystemRights rights, AuthorizationRuleCollection arc)
		{
			var windowsIdentity = WindowsIdentity.GetCurrent();
			var windowsPrincipal = new WindowsPrincipal(WindowsIdentity.GetCurrent());
            var foundAllow = false;
            var foundAllowInherit = false;
			var foundDenyInherit = false;
			
			for (var i = 0; i < arc.Count; i++)
			{
			    FileSystemAccessRule far = (FileSystemAccessRule)arc[i];

                if (windowsIdentity.User.Equals(far.IdentityReference) || windowsPrincipal.IsInRole((SecurityIdentifier)far.IdentityReference))
				{
                    if (far.AccessControlType.Equals(AccessControlType.Deny))
					{
						// A deny covering only some of the requested rights, such as WriteData
						// alone, is ignored.
						if ((far.FileSystemRights & rights) == rights)
						{
							if (far.IsInherited)
							{
								foundDenyInherit = true;
							}
							else
							{
								return false;
							}
						}
					}
                    else if (far.AccessControlType.Equals(AccessControlType.Allow) && (far.FileSystemRights & rights) == rights)
					{
						if (far.IsInherited)
						{
							foundAllowInherit = true;
						}
						else
						{
							foundAllow = true;
                        }
					} 
			    }
			} 

			if (foundAllow)
			{
				return true;
			}
			
			if (foundAllowInherit && !foundDenyInherit)
			{
			    return true;
			} 
			
			return false;
		}


		private static void CreateDb(string connectionString)
		{
			System.Console.WriteLine("CreateDb: {0}", connectionString);

			string commandString = ReadAllText(Resources.EntityRecords_1);
			ExecuteNonQuery(connectionString, commandString);
		}

		private static void UpgradeDb(string connectionString)
		{
			System.Console.WriteLine("UpgradeDb: {0}", connectionString);
			int dbVersion = ReadDbVersion(connectionString);
			System.Console.WriteLine("Current version is : {0}", dbVersion);

			var updateScripts = GetUpdateScriptsFor(dbVersion);

			foreach (var updateScript in updateScripts)
			{
				string commandString = ReadAllText(updateScript);
				ExecuteNonQuery(connectionString, commandString);
			}
		}


		/// <summary>
		/// Keeps the resource properties named EntityRecords_N with N greater than dbVersion and
		/// returns their values ordered by N. With dbVersion 1 and properties _1, _3, _2 the result
		/// is the value of _2 then that of _3. A suffix that is not a number makes int.Parse throw.
		/// </summary>
		private static string[] GetUpdateScriptsFor(int dbVersion)
		{
			const string casing = "EntityRecords_";
			PropertyInfo[] properties = typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic);
			List<Tuple<int, string>> scripts = new List<Tuple<int, string>>();

			foreach (PropertyInfo property in properties)
			{
				if (property.Name.StartsWith(casing))
				{
					int scriptVersion = int.Parse(property.Name.Substring(casing.Length).Trim());
					if (scriptVersion > dbVersion)
					{
						// The property value is the manifest resource name that ReadAllText later
						// loads.
						string scriptName = (string)property.GetValue(null, null);
						scripts.Add(Tuple.Create(scriptVersion, scriptName));
					}
				}
			}

			return scripts.OrderBy(tuple => tuple.Item1).Select(tuple => tuple.Item2).ToArray();
		}

	    private static int ReadDbVersion(string connectionString)
		{
            using (var connection = new SQLiteConnection(connectionString))
            {
                connection.Open();
                var readDbVersionQuery = new ReadDbVersion();
                return (int)readDbVersionQuery.Execute(connection);
            }
		}

		private static void ExecuteNonQuery(string connectionString, string commandString)
		{
			System.Console.WriteLine("ExecuteNonQuery{0}{1}", System.Environment.NewLine, commandString);

            // A new connection per call means separate scripts do not share a transaction.
            using (var connection = new SQLiteConnection(connectionString))
			{
				connection.Open();
				using (var command = connection.CreateCommand())
				{
					command.CommandText = commandString;
					command.ExecuteNonQuery();
				}
			}
		}

		private static string ReadAllText(string resourceName)
		{
			System.Console.WriteLine("Read from Resource : {0}", resourceName);

			Assembly asm = System.Reflection.Assembly.GetExecutingAssembly();

			string[] resourceNames = asm.GetManifestResourceNames();

			// When the name is not found, the assembly name inside it is replaced by that name
			// plus ".Settings", so "Asm.Script.sql" becomes "Asm.Settings.Script.sql"; the
			// exception reports this second name.
			if (!resourceNames.Contains(resourceName))
			{
				resourceName = resourceName.Replace(asm.GetName().Name, asm.GetName().Name + ".Settings");
				if (!resourceNames.Contains(resourceName))
				{
					throw new ArgumentException("Could not find resource: " + resourceName + " in assemblly: " + asm);
				}
			}

			using (var resourceStream = asm.GetManifestResourceStream(resourceName))
			{
				using (var stream = new StreamReader(resourceStream))
				{
					return stream.ReadToEnd();	
				}
			}
		}


        private static string ComputeFilePath(ServiceIdentifier serviceIdentifier, string directoryPath)
        {
            // Instance "Main" in directory "data" gives "Main.sqlite" joined to "data" with the
            // platform's separator.
            string fileName = string.Format("{0}.sqlite", serviceIdentifier.InstanceName); 

            return Path.Combine(directoryPath, fileName);
        }

        private static string CreateConnectionString(string filePath)
		{
			// Version=3 selects the SQLite 3 format in the System.Data.SQLite connection string.
			return string.Format("Data Source={0};Version=3;", filePath);
		}
	}
}
