/*
 * Launches and supervises one BackOffice executable through Win32 calls, keeping its process and
 * thread handles and ids in fields. The constructor copies the settings and checks that the
 * executable and the working directory exist. Start builds the command line from those settings
 * and creates the process; Stop posts a quit message to its main thread, Kill terminates it, and
 * Close releases the handles. Start, Stop and Kill first call ValidateProcess, which releases the
 * handles of a process that has exited. A zero process id thus marks that no process is held, and
 * Start then launches a new one.
 */
using System.Runtime.InteropServices;
using System;
using System.ComponentModel;
using System.IO;
using DraneTia.AVBOSService.Properties;

namespace DraneTia.AVBOSService
{
	/// <summary>
	/// Represents a BackOffice Server process
	/// </summary>
	class AVBOSProcess
	{
		private string _applicationPath = "";
		/// <summary>
		/// The exit code GetExitCodeProcess reports while a process has not yet finished.
		/// </summary>
		const uint STILL_ACTIVE = 259;
		/// <summary>
		/// Posted by Stop to the child's main thread to ask it to leave its message loop.
		/// </summary>
		const int WM_QUIT = 18;
	    public readonly AVBOSSettings Settings;

		private uint _processHandle = 0;
		private uint _threadHandle = 0;
		private uint _processID = 0;
		private uint _threadID = 0;
        private int _instanceNumber = 0;
        /// <summary>
        /// Reset on each successful Start; NeedsRecycle measures the process age from it.
        /// </summary>
        private DateTime _startTime = DateTime.Now;

		[DllImport("Kernel32.dll", EntryPoint = "CreateProcess", SetLastError = true)]
		private static extern int CreateProcess(string lpApplicationName, string lpCommandLine, uint lpProcessAttibutes, uint lpThreadAttributes, uint bInheritHandles, uint dwCreationFlags, uint lpEnvironment, string lpCurrentDirectory, ref STARTUPINFO lpStartupInfo, ref PROCESS_INFORMATION lpProcessInformation);

		[DllImport("Kernel32.dll", EntryPoint = "CloseHandle")]
		private static extern int CloseHandle(uint hObject);

		[DllImport("Kernel32.dll", EntryPoint = "GetExitCodeProcess", SetLastError = true)]
		private static extern int GetExitCodeProcess(uint hProcess, ref uint lpExitCode);

		[DllImport("Kernel32.dll", EntryPoint = "TerminateProcess", SetLastError = true)]
		private static extern int TerminateProcess(uint hProcess, uint uExitCode);

		[DllImport("User32.dll", EntryPoint = "PostThreadMessage", SetLastError = true)]
		private static extern int PostThreadMessage(uint ThreadId, int Msg, int WParam, int LParam);

		private struct PROCESS_INFORMATION
		{
			public uint hProcess;
			public uint hThread;
			public uint dwProcessId;
			public uint dwThreadId;
		}

		private struct STARTUPINFO
		{
			public uint cb;
			public uint lpReserved;
			public uint lpDesktop;
			public uint lpTitle;
			public uint dwX;
			public uint dwY;
			public uint dwXSize;
			public uint dwYSize;
			public uint dwXCountChars;
			public uint dwYCountChars;
			public uint dwFillAttribute;
			public uint dwFlags;
			public ushort wShowWindow;
			public ushort cbReserved2;
			public uint lpReserved2;
			public uint hStdInput;
			public uint hStdOutput;
			public uint hStdError;
		}

        /// <summary>
        /// Create an instance of the BackOffice process with the specificed setting
        /// </summary>
		public AVBOSProcess(AVBOSSettings settings, int instanceNumber)
		{
			// Works on a copy, so later changes to the caller's settings object do not alter this
			// process's command line. The copy is shallow, so DefaultUser is still the same
			// object.
			Settings = (AVBOSSettings)settings.Clone();
			_applicationPath = Path.Combine(Settings.ApplicationDirectory, Properties.Settings.Default.ApplicationName);
			if (!File.Exists(_applicationPath))
				throw new Exception(string.Format("Application {0} does not exist.", _applicationPath));
			if (!Directory.Exists(Settings.WorkingDirectory))
				throw new Exception(string.Format("Working directory {0} does not exist.", Settings.WorkingDirectory));
		    _instanceNumber = instanceNumber;
		}

		~AVBOSProcess()
		{
			Close();
		}

		#region Public Methods
		/// <summary>
		/// Start the process if it is not already runnning
		/// </summary>
		public void Start()
		{
			ValidateProcess();
			if (_processID == 0)
			{
				PROCESS_INFORMATION processInfo = new PROCESS_INFORMATION();
				STARTUPINFO startupInfo = new STARTUPINFO();
				// 68 bytes matches the STARTUPINFO layout declared above: twelve 4-byte fields,
				// then two 2-byte fields, then four more 4-byte fields.
				startupInfo.cb = 68; // STARTUPINFO size
				// The command line repeats the quoted executable path as argument zero, followed
				// by the switches from GetCmdLineArgs. The zero arguments ask for default
				// security, no inherited handles, no creation flags and the parent's environment.
				if (CreateProcess(_applicationPath,
                    string.Format("\"{0}\" {1}", _applicationPath, Settings.GetCmdLineArgs(_instanceNumber)),
					0, 0, 0, 0, 0, Settings.WorkingDirectory, ref startupInfo, ref processInfo) == 0)
				{
					throw new Win32Exception(Marshal.GetLastWin32Error());
				}
				_processID = processInfo.dwProcessId;
				_processHandle = processInfo.hProcess;
				_threadID = processInfo.dwThreadId;
				_threadHandle = processInfo.hThread;
			    _startTime = DateTime.Now;
			}
		}

		/// <summary>
		/// Check to see if the process is currently running
		/// </summary>
		public bool IsRunning()
		{
			uint exitCode = 0;
			if (_processID == 0)
				return false;

			// A failing query throws instead of reporting the process as stopped.
			if (GetExitCodeProcess(_processHandle, ref exitCode) == 0)
			{
				throw new Win32Exception(Marshal.GetLastWin32Error());
			}
			return exitCode == STILL_ACTIVE;
		}

        /// <summary>
        /// Check to see if the process needs to be recycled
        /// </summary>
	    public bool NeedsRecycle()
	    {
            if (!Settings.RecycleInterval.HasValue)
                return false;
	        // Example: for a process started at 08:00 with a 2-hour interval, this returns true
	        // from 10:00 onward.
	        return _startTime + Settings.RecycleInterval <= DateTime.Now;
	    }

	    /// <summary>
		/// Stop a running process
		/// </summary>
		public void Stop()
		{
			ValidateProcess();
			if (_processID != 0)
			{
				// This is only a request; whether the process actually ends shows up later through
				// IsRunning.
				PostThreadMessage(_threadID, WM_QUIT, 0, 0);
			}
		}

		/// <summary>
		/// Forcibly kill the process
		/// </summary>
		public void Kill()
		{
			ValidateProcess();
			if (_processID != 0)
			{
				// The process ends with exit code 0, and its handles stay open until Close or the
				// next ValidateProcess.
				TerminateProcess(_processHandle, 0);
			}
		}

		/// <summary>
		/// Close all open resources associated with the process
		/// </summary>
		public void Close()
		{
			CloseProcess();
		}
		#endregion

		#region Private Methods

		/// <summary>
		/// Close the process information resources
		/// </summary>
		private void CloseProcess()
		{
			// Handles are zeroed after closing, so repeated calls, including the one from the
			// finalizer after Close, do not close them twice.
			if (_processHandle != 0)
			{
				CloseHandle(_processHandle);
				_processHandle = 0;
			}
			if (_threadHandle != 0)
			{
				CloseHandle(_threadHandle);
				_threadHandle = 0;
			}
			_processID = 0;
			_threadID = 0;
		}

		/// <summary>
		/// Checks to see if the process ended on it's own and closes the process
		/// </summary>
		private void ValidateProcess()
		{
			// Closing here is what lets Start relaunch a process that ended on its own.
			if (_processID != 0 && !IsRunning())
			{
				CloseProcess();
			}
		}
		#endregion
	}
}
