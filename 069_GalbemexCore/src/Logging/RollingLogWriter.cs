/*
 * Appends log text to files and keeps one open StreamWriter per full path in a synchronized
 * Hashtable, shared through a single static instance. On the first write to a path, CreateWriter
 * renames the existing file and its matching variants, then opens a new timestamped file; later
 * writes reuse the cached writer. ArchiveLog closes a writer whose stream has reached maxSize,
 * moves that file into the archive folder and caches a writer that appends to the same path. Each
 * operation locks the table first and the writer second.
 */
namespace Logging
{
	internal class RollingLogWriter : System.IDisposable
	{
	    /// <summary>
	    /// Set once by the static constructor and returned by GetInstance.
	    /// </summary>
	    private static RollingLogWriter instance;
	    private bool disposed;
        /// <summary>
        /// Keys are FileInfo.FullName values, so relative and absolute spellings of one path share
        /// a writer.
        /// </summary>
        private System.Collections.Hashtable writers = System.Collections.Hashtable.Synchronized(new System.Collections.Hashtable());
	    public RollingLogWriter()
	    {
	    }
	    static RollingLogWriter()
	    {
	        instance = new RollingLogWriter();
	    }
		internal static RollingLogWriter GetInstance()
		{
			return instance;
		}
		internal void WriteToFile(string fileName, string text)
		{
			System.IO.StreamWriter writer = System.IO.StreamWriter.Null;
			// Normalising here makes the key match the ones CloseWriter and ArchiveLog build.
			fileName = new System.IO.FileInfo(fileName).FullName;
			System.Collections.Hashtable table;
			System.Threading.Monitor.Enter(table = writers);
			try
			{
				if (writers[fileName] == null)
				{
					writer = CreateWriter(fileName, false);
					// The indexer also gives null for a key stored with a null value, so this
					// check stops Add from throwing on a duplicate key.
					if (!writers.Contains(fileName))
					{
						writers.Add(fileName, writer);
					}
				}
				else
				{
					writer = (System.IO.StreamWriter)writers[fileName];
				}
				System.IO.StreamWriter writerLock;
				// The writer is locked inside the table lock, the same order as in CloseWriter and
				// ArchiveLog, so these methods cannot deadlock on each other.
				System.Threading.Monitor.Enter(writerLock = writer);
				try
				{
					writer.Write(text);
					// Flushing after every write puts the text in the file at once instead of
					// leaving it in the 8192-character buffer.
					writer.Flush();
				}
				finally
				{
					System.Threading.Monitor.Exit(writerLock);
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(table);
			}
		
		}
		internal void CloseWriter(string fileName)
		{
			System.IO.FileInfo file = new System.IO.FileInfo(fileName);
			System.IO.TextWriter writer = null;
			System.Collections.Hashtable table;
			System.Threading.Monitor.Enter(table = writers);
			try
			{
				if (writers[file.FullName] != null)
				{
					writer = (System.IO.TextWriter)writers[file.FullName];
					System.IO.TextWriter writerLock;
					System.Threading.Monitor.Enter(writerLock = writer);
					try
					{
						try
						{
							writer.Close();
							writer.Dispose();
							// Remove comes after Close and Dispose, so if either throws, the
							// exception is swallowed and the entry stays cached.
							writers.Remove(file.FullName);
						}
						catch (System.Exception )
						{
						}
					}
					finally
					{
						System.Threading.Monitor.Exit(writerLock);
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(table);
			}
		
		}
		internal void ArchiveLog(string fileName, string archivePath, long maxSize)
		{
			if (string.IsNullOrEmpty(fileName))
			{
				throw new System.ArgumentNullException(f.af(""));
			}
			if (string.IsNullOrEmpty(archivePath))
			{
				throw new System.ArgumentNullException(f.af("YQByAGMAaABpAHYAZQBwAGEAdABoAA=="));
			}
			System.IO.TextWriter writer = System.IO.TextWriter.Null;
			System.IO.FileInfo file = new System.IO.FileInfo(fileName);
			System.Collections.Hashtable table;
			System.Threading.Monitor.Enter(table = writers);
			try
			{
				if (writers[file.FullName] != null)
				{
					writer = (System.IO.TextWriter)writers[file.FullName];
					// Rotation happens only once the stream length reaches maxSize; with maxSize
					// 0, even an empty file (length 0) rotates on every call.
					if (((System.IO.StreamWriter)writer).BaseStream != null && ((System.IO.StreamWriter)writer).BaseStream.Length >= maxSize)
					{
						// The open file's name comes from the FileStream because the writer may be
						// on a timestamped variant rather than on fileName itself.
						System.IO.FileInfo currentFile = new System.IO.FileInfo(((System.IO.FileStream)((System.IO.StreamWriter)writer).BaseStream).Name);
						System.IO.TextWriter writerLock;
						System.Threading.Monitor.Enter(writerLock = writer);
						try
						{
							try
							{
								writer.Close();
							}
							catch (System.Exception )
							{
							}
							System.IO.FileInfo archiveFile = new System.IO.FileInfo(System.IO.Path.Combine(archivePath, GetArchiveFile(currentFile).Name));
							try
							{
								// If the move fails, the writer below simply reopens the same file
								// and appends to it.
								System.IO.File.Move(currentFile.FullName, archiveFile.FullName);
							}
							catch (System.Exception )
							{
							}
							System.IO.TextWriter newWriter = CreateWriter(currentFile.FullName, true);
							// The entry is replaced under the original key, so later WriteToFile
							// calls for fileName use the new writer.
							if (writers.ContainsKey(file.FullName))
							{
								writers.Remove(file.FullName);
								writers.Add(file.FullName, newWriter);
							}
						}
						finally
						{
							System.Threading.Monitor.Exit(writerLock);
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(table);
			}
		
		}
		private System.IO.StreamWriter CreateWriter(string fileName, bool reuseFile)
		{
			// Callers get StreamWriter.Null when the name is empty or any step throws, so their
			// writes go nowhere instead of failing.
			System.IO.StreamWriter writer = System.IO.StreamWriter.Null;
			if (fileName != null && fileName.Length > 0)
			{
				try
				{
					System.IO.FileInfo file = new System.IO.FileInfo(fileName);
					if (!reuseFile && file.Exists)
					{
						RenameExistingLogs(file);
					}
					System.IO.DirectoryInfo directory = file.Directory;
					if (directory != null && !directory.Exists)
					{
						directory.Create();
					}
					System.IO.FileInfo target = null;
					bool created = false;
					int attempts = 0;
					// Up to five tries; without reuse, each try builds the timestamped name again
					// from the current time, so a name clash can yield a fresh name. The handle
					// opened below only checks that the file can be created and is closed at once,
					// and the StreamWriter then reopens it for appending.
					while ((!created) && attempts < 5)
					{
						attempts++;
						try
						{
							if (!reuseFile)
							{
								target = GetTimestampedFile(file);
							}
							else
							{
								target = file;
							}
							using (target.Open(reuseFile ? System.IO.FileMode.OpenOrCreate : System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.Read))
							{
								
							}
							created = true;
						}
						catch (System.Exception )
						{
							created = false;
						}
					}
					writer = new System.IO.StreamWriter(target.FullName, true, System.Text.Encoding.UTF8, 8192);
				}
				catch (System.Exception )
				{
				}
			}
			return writer;
		}
		private void RenameExistingLogs(System.IO.FileInfo file)
		{
			// Matches are collected before the file itself is renamed, so its new name never
			// enters the list.
			string pattern = System.IO.Path.GetFileNameWithoutExtension(file.FullName) + f.af("KgAtAA==") + System.IO.Path.GetExtension(file.FullName);
			System.Collections.Generic.List<System.IO.FileInfo> oldFiles = new System.Collections.Generic.List<System.IO.FileInfo>();
			if (file.Directory != null && file.Directory.Exists)
			{
                System.IO.FileInfo[] found = file.Directory.GetFiles(pattern);
				for (int i = 0; i < found.GetLength(0); i++)
				{
					if (!found[i].FullName.Equals(file.FullName))
					{
						oldFiles.Add(found[i]);
					}
				}
			}
			if (file.Exists)
			{
				System.IO.FileInfo renamed = GetArchiveFile(file);
				try
				{
					System.IO.File.Move(file.FullName, renamed.FullName);
				}
				catch (System.Exception )
				{
				}
			}
			// Each matching older file is renamed as well, and move failures are ignored.
			foreach (System.IO.FileInfo oldFile in oldFiles)
			{
				System.IO.FileInfo renamedOld = GetArchiveFile(oldFile);
				try
				{
					System.IO.File.Move(oldFile.FullName, renamedOld.FullName);
				}
				catch (System.Exception )
				{
				}
			}
		}
		private System.IO.FileInfo GetTimestampedFile(System.IO.FileInfo file)
		{
			string timestamp = FormatTimestamp(System.DateTime.Now);
			string name = string.Format(System.Globalization.CultureInfo.InvariantCulture, f.af(""), System.IO.Path.GetFileNameWithoutExtension(file.FullName), timestamp, System.IO.Path.GetExtension(file.FullName));
			return new System.IO.FileInfo(System.IO.Path.Combine(file.Directory.FullName, name));
		}
		private System.IO.FileInfo GetArchiveFile(System.IO.FileInfo file)
		{
			string lastWrite = FormatTimestamp(file.LastWriteTime);
			string creation = FormatTimestamp(file.CreationTime);
			string name = null;
			// Names ending in a fixed suffix get a template with the last-write time only; other
			// names get both creation and last-write times.
			if (System.IO.Path.GetFileNameWithoutExtension(file.FullName).EndsWith(f.af("LQA=")))
			{
				name = string.Format(System.Globalization.CultureInfo.InvariantCulture, f.af("ewAwAH0AewAxAH0AewAyAH0A"), System.IO.Path.GetFileNameWithoutExtension(file.FullName), lastWrite, System.IO.Path.GetExtension(file.FullName));
			}
			else
			{
				name = string.Format(System.Globalization.CultureInfo.InvariantCulture, f.af(""), System.IO.Path.GetFileNameWithoutExtension(file.FullName), creation, lastWrite, System.IO.Path.GetExtension(file.FullName));
			}
			return new System.IO.FileInfo(System.IO.Path.Combine(file.Directory.FullName, name));
		}
		private string FormatTimestamp(System.DateTime time)
		{
			string text = "";
			// No format provider is passed, so the current culture applies.
			text = time.ToString(f.af("eQB5AHkAeQAtAE0ATQAtAGQAZAAtAGgAaAAtAG0AbQAtAHMAcwAuAEYARgBGAEYARgBGAEYA"));
			return text;
		}
		~RollingLogWriter()
		{
			// Passing false skips the writers, since finalization does not touch other managed
			// objects.
			Dispose(false);
		}
		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
	
		}
		protected virtual void Dispose(bool disposing)
		{
			if (!disposed)
			{
				if (disposing)
				{
                    // Every cached writer is closed but left in the table, and the disposed flag
                    // makes later calls do nothing.
                    foreach (System.IO.TextWriter writer in writers.Values)
                    {
                        writer.Close();
                    }
				}
				disposed = true;
			}
		}
	
	}
}
