using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Management;
using System.Runtime.InteropServices;
using System.Text;

namespace Galbemex.Services.OPGateway.Shared
{
	/// <summary>
	/// Runs commands and programs and walks the process tree. Commands go through the command
	/// interpreter on Windows (cmd.exe); elsewhere the command's program is started with the words
	/// cmd.exe would hand it, and as on Windows, a program next to this application is found first.
	/// </summary>
	public static class ProcessUtil
	{
		/// <summary>How long ExecuteCommand waits before it stops the command.</summary>
		public const int CommandTimeoutMilliseconds = 120000;

		private static bool IsWindows => Environment.OSVersion.Platform == PlatformID.Win32NT;

		[DllImport("user32.dll")]
		private static extern IntPtr FindWindow(string className, string windowName);

		[DllImport("user32.dll")]
		private static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

		/// <summary>Shows or hides the console window that has the title; there is no such window outside Windows.</summary>
		public static void SetConsoleWindowVisibility(bool visible, string title)
		{
			if (!IsWindows)
				return;
			IntPtr handle = FindWindow(null, title);
			if (handle != IntPtr.Zero)
				ShowWindow(handle, visible ? 1 : 0);
		}

		/// <summary>Runs the command and waits until it ends; returns its exit code.</summary>
		public static int ExecuteCommandNoTimeout(string command)
		{
			using (Process process = Process.Start(CommandStartInfo(command, false)))
			{
				process.WaitForExit();
				return process.ExitCode;
			}
		}

		/// <summary>Runs the command and waits up to CommandTimeoutMilliseconds; a command still running then is stopped and -1 returned.</summary>
		public static int ExecuteCommand(string command)
		{
			using (Process process = Process.Start(CommandStartInfo(command, false)))
			{
				if (process.WaitForExit(CommandTimeoutMilliseconds))
					return process.ExitCode;
				KillTree(process.Id);
				return -1;
			}
		}

		/// <summary>Runs the command, writes its output to the trace and returns its exit code.</summary>
		public static int RunCmdInfo(string command)
		{
			using (Process process = Process.Start(CommandStartInfo(command, true)))
			{
				string output = process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd();
				process.WaitForExit();
				Trace.TraceInformation("{0}{1}{2}", command, Environment.NewLine, output);
				return process.ExitCode;
			}
		}

		/// <summary>Starts the program and returns without waiting for it; showConsole gives it a window of its own.</summary>
		public static void RunProcessCommandNoTimeout(string fileName, string arguments, bool showConsole = false)
		{
			Process.Start(new ProcessStartInfo(fileName, arguments ?? string.Empty) { UseShellExecute = false, CreateNoWindow = !showConsole })?.Dispose();
		}

		/// <summary>Runs the program, waits until it ends and returns its exit code.</summary>
		public static int RunProcessCommandWaitForExit(string fileName, string arguments)
		{
			using (Process process = Process.Start(new ProcessStartInfo(fileName, arguments ?? string.Empty) { UseShellExecute = false, CreateNoWindow = true }))
			{
				process.WaitForExit();
				return process.ExitCode;
			}
		}

		public static Process[] GetProcessList() => Process.GetProcesses();

		/// <summary>The id of the process that started the given one, or 0 when it is not known.</summary>
		public static int GetParentProcess(int processId)
		{
			try
			{
				if (!IsWindows)
				{
					// /proc/<pid>/stat: "pid (name) state ppid ..."; the name may hold spaces.
					string stat = File.ReadAllText("/proc/" + processId + "/stat");
					return int.Parse(stat.Substring(stat.LastIndexOf(')') + 2).Split(' ')[1]);
				}
				using (var searcher = new ManagementObjectSearcher("SELECT ParentProcessId FROM Win32_Process WHERE ProcessId=" + processId))
					foreach (ManagementObject item in searcher.Get())
						return Convert.ToInt32(item["ParentProcessId"]);
			}
			catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ManagementException)
			{
			}
			return 0;
		}

		/// <summary>The names of the processes the given process started.</summary>
		public static List<string> GetChildProcessNames(int processId) =>
			ChildProcesses(processId).Select(p => p.ProcessName).ToList();

		/// <summary>Stops the process with every process below it, children first.</summary>
		public static void KillTree(int processId)
		{
			foreach (Process child in ChildProcesses(processId))
				KillTree(child.Id);
			try
			{
				using (Process process = Process.GetProcessById(processId))
					process.Kill();
			}
			catch (ArgumentException)
			{
				// Already ended.
			}
			catch (InvalidOperationException)
			{
			}
		}

		private static IEnumerable<Process> ChildProcesses(int processId) =>
			Process.GetProcesses().Where(p => p.Id != processId && GetParentProcess(p.Id) == processId).ToList();

		private static ProcessStartInfo CommandStartInfo(string command, bool redirect)
		{
			ProcessStartInfo info;
			if (IsWindows)
				info = new ProcessStartInfo("cmd.exe", "/c " + command);
			else
			{
				// No shell: the program gets the words of the command line as cmd.exe hands them on,
				// each quoted for Mono's own splitting of Arguments.
				List<string> words = SplitCommandLine(command);
				string beside = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, words[0]);
				info = new ProcessStartInfo(File.Exists(beside) ? beside : words[0], string.Join(" ", words.Skip(1).Select(word =>
					"\"" + word.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("$", "\\$").Replace("`", "\\`") + "\"")));
			}
			info.UseShellExecute = false;
			info.CreateNoWindow = true;
			info.RedirectStandardOutput = redirect;
			info.RedirectStandardError = redirect;
			return info;
		}

		/// <summary>
		/// The words of a Windows command line: blanks outside quotes part them; 2n backslashes before a
		/// quote give n and the quote opens or closes quoting, 2n+1 give n and a plain quote.
		/// </summary>
		private static List<string> SplitCommandLine(string command)
		{
			var words = new List<string>();
			var word = new StringBuilder();
			bool quoted = false, inWord = false;
			for (int i = 0; i < command.Length; i++)
			{
				char c = command[i];
				if ((c == ' ' || c == '\t') && !quoted)
				{
					if (inWord)
						words.Add(word.ToString());
					word.Clear();
					inWord = false;
					continue;
				}
				inWord = true;
				if (c == '\\')
				{
					int count = 0;
					for (; i < command.Length && command[i] == '\\'; i++)
						count++;
					bool beforeQuote = i < command.Length && command[i] == '"';
					word.Append('\\', beforeQuote ? count / 2 : count);
					if (beforeQuote && count % 2 == 1)
						word.Append('"');
					else if (beforeQuote)
						quoted = !quoted;
					else
						i--;
				}
				else if (c == '"')
					quoted = !quoted;
				else
					word.Append(c);
			}
			if (inWord)
				words.Add(word.ToString());
			return words;
		}
	}
}
