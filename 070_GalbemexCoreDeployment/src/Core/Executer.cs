using System;
using System.Diagnostics;
using Galbemex.Core.Diagnostics.Callback;

namespace Galbemex.Core.Diagnostics
{
	/// <summary>
	/// Runs a program with its arguments and calls its listeners back with each line the
	/// program writes (standard output and error) as a Text event.
	/// </summary>
	public class Executer : IDisposable
	{
		private Process m_process = new Process();

		public event Listener Callback;

		public Executer(string fileName, string arguments)
		{
			m_process.StartInfo = new ProcessStartInfo(fileName, arguments);
			m_process.StartInfo.UseShellExecute = false;
			m_process.StartInfo.CreateNoWindow = true;
			m_process.StartInfo.RedirectStandardOutput = true;
			m_process.StartInfo.RedirectStandardError = true;
			m_process.OutputDataReceived += OnDataReceived;
			m_process.ErrorDataReceived += OnDataReceived;
		}

		public Process TheProcess
		{
			get { return m_process; }
		}

		/// <summary>Starts the program; a program that cannot be started gives an ApplicationException.</summary>
		public void Start()
		{
			try
			{
				m_process.Start();
			}
			catch (Exception e)
			{
				throw new ApplicationException(string.Format("Cannot start {0}", m_process.StartInfo.FileName), e);
			}
			m_process.BeginOutputReadLine();
			m_process.BeginErrorReadLine();
		}

		/// <summary>Waits until the program has ended and all its output is read.</summary>
		public void Wait()
		{
			m_process.WaitForExit();
		}

		private void OnDataReceived(object sender, DataReceivedEventArgs e)
		{
			Listener callback = Callback;
			if (e.Data != null && callback != null)
				callback(new Event(EventType.Text, e.Data));
		}

		public void Dispose()
		{
			m_process.Dispose();
		}
	}
}
