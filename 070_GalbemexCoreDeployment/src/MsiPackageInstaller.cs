/*
 * Installs, uninstalls and checks an MSI package for the base PackageInstaller, and reports
 * progress, warnings and errors through the owner's callbacks. DoInstall copies the package's
 * installation properties into in-memory settings, keeps those whose names start with "MSI.",
 * expands each value against all properties and joins them into a quoted argument string. Each
 * install or uninstall runs through ExecuteUi, which allows one running Job at a time. The Job
 * installs its own external UI handler, turns off internal UI, enables a verbose log and runs the
 * operation, restoring the previous handler and UI level afterwards. The caller then reads success
 * from the Job's final state.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using Galbemex.Core.Deployment.Msi;
using Galbemex.Core.Text;
using Galbemex.Core.Configuration;
using MsiInstaller = Galbemex.Core.Deployment.Msi.Installer;
using Galbemex.Core.IO;
using Galbemex.Core.Diagnostics.Log;

namespace Galbemex.Core.Deployment
{
	public class MsiPackageInstaller : PackageInstaller
	{
		public delegate void UIHandler(IntPtr context, int messageType, string message);
		/// <summary>
		/// Backing field for UIHandlers, read directly by Job.MainUIHandler to forward installer
		/// messages to subscribers.
		/// </summary>
		private UIHandler m_uiHandlers;

		public event UIHandler UIHandlers
		{
			add
			{
				// Lock-free subscribe: CompareExchange only stores the combined delegate if the
				// field still holds the value it was built from, otherwise the loop retries, so
				// concurrent subscribers are not lost.
				UIHandler current = m_uiHandlers;
				UIHandler prev;
				do
				{
					prev = current;
					UIHandler combined = (UIHandler)(Delegate.Combine(prev, value));
					current = System.Threading.Interlocked.CompareExchange<UIHandler>(ref m_uiHandlers, combined, prev);
				} while (current != prev);
			}
			remove
			{
				UIHandler current = m_uiHandlers;
				UIHandler prev;
				do
				{
					prev = current;
					UIHandler combined = (UIHandler)(Delegate.Remove(prev, value));
					current = System.Threading.Interlocked.CompareExchange<UIHandler>(ref m_uiHandlers, combined, prev);
				} while (current != prev);
			}
		}

		public string MsiProductCode
		{
			get
			{
				// Cached after the first successful read; when the setup data path is empty or
				// missing, null is returned without caching, so later calls try again.
				if (m_msiProductCode == null)
				{
					String fileSource = this.InstallationPackage.FileSource;
					fileSource = MsiInstaller.GetSetupDataPath(fileSource);
					if (string.IsNullOrEmpty(fileSource) || !File.Exists(fileSource))
						return null;
					m_msiProductCode = Database.GetProductCode(fileSource);
				}
				return m_msiProductCode;
			}
		}

		string m_msiProductCode;
		public MsiPackageInstaller(InstallationPackage installationPackage)
			: base(installationPackage)
		{
		}

		public override string PackageCode
		{
			// The MSI product code, which may be null when the package file cannot be found.
			get { return MsiProductCode; }
		}


		protected override bool DoInstall()
		{
			String msiPath = this.InstallationPackage.FileSource;
			InstallationPropertyCollection properties = this.InstallationPackage.InstallationProperties;

			msiPath=MsiInstaller.GetSetupDataPath(msiPath);
			if (string.IsNullOrEmpty(msiPath))
				return false;

			string packageCode = Database.GetProductCode(msiPath);
	

			// All properties go into one settings object keyed by UniqueName so that Replacer can
			// expand references from one value to another.
			IConfigurationSettings params1 = new ConfigurationSettingsInMemory();
			foreach (InstallationProperty entry in properties)
			{
				params1.SetString(entry.UniqueName, entry.Value);
			}

			IConfigurationSettings node = new ConfigurationSettingsInMemory();
			foreach (ConfigurationSettingsEntry current in params1.Entries)
			{
				// IndexOf == 0 means the name starts with "MSI."; for example "MSI.INSTALLDIR" is
				// passed on as "INSTALLDIR", while names without the prefix are not passed on.
				if (current.Name.IndexOf("MSI.") == 0)
				{
					String key = current.Name.Substring(4);
					String value = Replacer.ExpandString(current.StringValue, params1);
					node.SetString(key, value);
				}
			}

			String args = AsMsiArgument(node);

			// Install

			ExecuteUiDelegate doInstall = delegate()
			{
				try
				{
					msiPath = Path.GetFullPath(msiPath);
					MsiInstaller.InstallProduct(msiPath, args);
				}
				catch (Exception exc)
				{
					ApplicationMonitor.DiscardExceptionFormat(exc, "Discarding exception for {0}. Path= {1}, arguments are {2}",
						Name, msiPath, args);
					throw;
				}
			};

			try
			{
				ExecuteUi(doInstall);
				// The job is left in succeeded only if the delegate returned without throwing.
				if (m_currentJob != null && m_currentJob.CurrentState == Job.State.succeeded)
				{
					return true;
				}
				else
					return false;
			}
			catch (Exception exc)
			{
				ApplicationMonitor.DiscardExceptionFormat(exc,"MSI file installation of {0} failed - Arguments: {1}", msiPath, args);
			}
			return false;

		}

		protected override bool DoUninstall()
		{
			// Without a product code nothing is run, and the method reports true after logging the
			// error.
			if (string.IsNullOrEmpty(MsiProductCode))
			{
				m_log.Error("Un-installing with empty product code - fails");
				return true;
			}

			bool ok = false;
			ExecuteUiDelegate doUninstall = delegate()
			{
				// Requests the Absent install state for the product, which removes it.
				MsiInstaller.ConfigureProductEx(MsiProductCode, 0,InstallState.Absent, "");
			};

			try
			{
				ExecuteUi(doUninstall);
				ok = m_currentJob != null && m_currentJob.CurrentState == Job.State.succeeded;
			}
			catch (Exception exc)
			{
				ApplicationMonitor.DiscardException("Uninstall failed",exc);
			}

			return ok;
		}

		protected override bool DoIsInstalled()
		{
			string code=MsiProductCode;
			if (string.IsNullOrEmpty(code))
				return false;
			return MsiInstaller.IsInstalled(code);
		}

		/// <summary>
		/// Only marks a running job as cancelling; the installer is told to stop when MainUIHandler
		/// answers the next Progress message with Cancel.
		/// </summary>
		public override bool Cancel()
		{
			bool result = true;
			if (m_currentJob != null)
				result = m_currentJob.Cancel();

			return result;
		}

		/// <summary>
		/// A job that is ready or finished is dropped; a running job is kept unless force is set,
		/// in which case it is marked cancelling and dropped.
		/// </summary>
		private void CleanUpJob(bool force)
		{
			if (m_currentJob != null)
			{
				if (!m_currentJob.Running)
				{
					m_currentJob = null;
				}
				else if (force)
				{
					m_currentJob.Close(force);
					m_currentJob = null;
				}
			}
		}

		private delegate void ExecuteUiDelegate();

		/// <summary>
		/// Guards against overlapping operations: a job that is still running makes this throw
		/// instead of starting a second one.
		/// </summary>
		private void ExecuteUi(ExecuteUiDelegate op)
		{
			CleanUpJob(false);
			if (m_currentJob != null)
			{
				throw new System.ApplicationException("A job is already active");
			}
			m_currentJob = new Job(this);
			m_currentJob.ExecuteUi(op);
		}

		private Job m_currentJob = null;

		public void Close()
		{
			CleanUpJob(false);
		}

		/// <summary>
		/// The disposing flag is ignored; both paths only release a job that is no longer running.
		/// </summary>
		protected override void Dispose(bool disposed)
		{
			Close();
		}


		/// <summary>
		/// Each entry becomes Name="value" followed by a space, with quotes doubled; for example
		/// INSTALLDIR=C:\App and TITLE=a"b give INSTALLDIR="C:\App" TITLE="a""b" . A null value
		/// gives Name="".
		/// </summary>
		public static string AsMsiArgument(IConfigurationSettings node)
		{
			StringBuilder argument = new StringBuilder();

			foreach (ConfigurationSettingsEntry current in node.Entries)
			{
				string value = current.StringValue;
				if (value != null)
					value = value.Replace("\"", "\"\"");
				argument.Append(current.Name);
				argument.Append(Convert.ToChar('='));
				argument.Append(Convert.ToChar('"'));
				argument.Append(value);
				argument.Append(Convert.ToChar('"'));
				argument.Append(' ');
			}

			return argument.ToString();
		}

		/// <summary>
		/// For "Action: InstallFiles. Copying new files" the name is "InstallFiles" and the
		/// description is "Copying new files". An empty description falls back to the name. When no
		/// '.' follows, the placeholders are used and false is returned.
		/// </summary>
		private static bool ParseInstallerMessageActionStart(string message, out string actionName, out string actionDescription)
		{
			int actionTextStart = message.IndexOf(": ") + 2;
			int actionDescStart = message.IndexOf(".", actionTextStart) + 1;
			if ((actionTextStart > 0) && (actionDescStart > actionTextStart))
			{
				actionName = message.Substring(actionTextStart, (actionDescStart - actionTextStart) - 1);
				actionDescription = message.Substring(actionDescStart);
				actionDescription = actionDescription.Trim();
				if (string.IsNullOrEmpty(actionDescription))
					actionDescription = actionName;
				return true;
			}
			else
			{
				actionName = "unknown";
				actionDescription = "unknown action";
				return false;
			}
		}

		/// <summary>
		/// Tracks installer progress messages. m_ticks stays at -1 until a reset message (field 1 =
		/// 0) arrives, and all other progress messages are ignored until then.
		/// </summary>
		private class InstallProgressState
		{
			private int m_ticks = -1;
			private int m_totalTics = 100;
			private int m_stepTicks = 0;
			private bool m_enableActionData = false;
			private bool m_forwardProgress;

			public int Ticks
			{
				// Reads never go below zero, even before the first reset or after a backward count
				// overshoots.
				get { return m_ticks < 0 ? 0 : m_ticks; }
				set
				{
					if ((value < 0) || (value > TotalTics))
					{
						ApplicationMonitor.ToDo("rc", "Add out-of range logging");
					}
					if (value < 0)
						m_ticks = 0;
					else if (value > TotalTics)
						m_ticks = TotalTics;
					else
						m_ticks = value;
				}
			}

			public int TotalTics
			{
				get { return m_totalTics; }
				set { m_totalTics = value; }
			}
			public bool ForwardProgress
			{
				get { return m_forwardProgress; }
			}

			/// <summary>
			/// Reads the integers after "1: " to "4: "; for example "1: 0 2: 1000 3: 0 4: 1" gives
			/// [0, 1000, 0, 1]. A missing key (IndexOf -1 + 3 = 2) or unparsable text gives 0.
			/// </summary>
			private static int[] ParseFields(string message)
			{
				int[] values = new int[4];
				int x;
				for (x = 0; x < 4; x++)
				{
					string key = string.Format("{0}: ", x + 1);
					int i = message.IndexOf(key) + 3;
					if (i < 3)
					{
						values[x] = 0;
						continue;
					}
					int k = message.IndexOf(' ', i + 1);
					string text;
					if (k > 0)
					{
						text = message.Substring(i, k - i);
					}
					else
					{
						text = message.Substring(i);
					}
					int value = 0;
					if (!int.TryParse(text, out value))
					{
						ApplicationMonitor.ToDo("rc", "add log");
					}
					values[x] = value;
				}
				return values;
			}

			public bool HandleActionDataMessage()
			{
				if (!m_enableActionData)
					return false;
				// Adds the step size set by the last step message; the value can go past
				// TotalTics, so ShowProgress caps the percentage.
				m_ticks += m_stepTicks;
				return true;
			}

			public void HandleProgressMessage(string message)
			{
				if (string.IsNullOrEmpty(message))
					return;

				int[] values = ParseFields(message);

				if (m_ticks < 0)
				{
					if (values[0] != 0)
					{
						// Ignore
						return;
					}
				}

				switch (values[0])
				{
					// For example "1: 0 2: 1000 3: 0" sets 1000 total ticks counting forward from
					// 0; a nonzero field 3 starts at 1000 and counts down.
					case 0:
						// New progress
						TotalTics = values[1];
						m_forwardProgress = (values[2] == 0);
						m_ticks = m_forwardProgress ? 0 : TotalTics;
						break;
					// Field 2 is the amount added for each ActionData message; a zero field 3
					// turns those increments off.
					case 1:
						// Step
						if (values[2] != 0)
						{
							if (ForwardProgress)
								m_stepTicks = values[1];
							else
								m_stepTicks = -values[1];
							m_enableActionData = true;
						}
						else
						{
							m_enableActionData = false;
						}
						break;
					// An explicit increment, for example 250 ticks added to 250 gives 500 of 1000,
					// which ShowProgress shows as 50%.
					case 2:
						if (ForwardProgress)
							m_ticks += values[1];
						else
							m_ticks -= values[1];
						break;
					default:
						// ignored
						break;
				}
			}
		}



		/// <summary>
		/// One install or uninstall run. States move from ready to installing, possibly to
		/// cancelling, and end at failed or succeeded.
		/// </summary>
		class Job : IDisposable
		{
			public enum State
			{
				ready =0,
				installing,
				cancelling,
				failed,
				succeeded
			}

			MsiPackageInstaller m_owner;
			InstallProgressState m_progress;
			string m_lastMessage;
			State m_currentState;
			MsiInstaller.UIHandlerDelegate m_oldHandler;
			MsiInstallUILevel m_oldUiLevel;
			string m_msiLogPath;
			Galbemex.Core.Diagnostics.Log.Logger m_log = Galbemex.Core.Diagnostics.Log.LogManager.GetLogger("MsiPackageInstaller.Job");

			public Job(MsiPackageInstaller owner)
			{
				m_owner = owner;
				m_currentState = State.ready;
				m_progress = new InstallProgressState();
			}

			/// <summary>
			/// Integer percentage, for example 500 of 1000 ticks gives 50. Ticks is never negative
			/// and TotalTics is positive here, so a negative result can only come from overflow of
			/// 100 * Ticks; the double path recomputes it.
			/// </summary>
			private void ShowProgress()
			{
				int lcPercentage;
				if (m_progress.TotalTics > 0)
					lcPercentage = (100 * m_progress.Ticks) / (m_progress.TotalTics);
				else
					lcPercentage = 0;
				if (lcPercentage < 0)
				{
					lcPercentage = (int)((100.0 * m_progress.Ticks) / m_progress.TotalTics);
				}
				if (lcPercentage > 100)
					lcPercentage = 100;
				else if (lcPercentage < 0)
				{
					m_log.Error(string.Format("Progress percentage of {0} / {1} is out of range: {2}", m_progress.Ticks, m_progress.TotalTics, lcPercentage));
					return;
				}
				m_owner.SignalProgress(lcPercentage, m_lastMessage);

			}

			/// <summary>
			/// Relies on the enum order: only failed and succeeded sort at or after failed.
			/// </summary>
			public bool Finished { get { return m_currentState >= State.failed; } }
			public bool Running { get { return (m_currentState > State.ready) && !Finished; } }
			public bool Ready { get { return (m_currentState == State.ready); } }
			public State CurrentState { get { return m_currentState; } }

			public bool Cancel()
			{
				if (m_currentState == State.installing)
					m_currentState = State.cancelling;
				return true;
			}

			/// <summary>
			/// Marks an installing job as cancelling; the installer stops at the next Progress
			/// reply.
			/// </summary>
			public void Close(bool force)
			{
				if (m_currentState == State.installing)
				{
					m_currentState = State.cancelling;
				}
			}


			public void Dispose()
			{
				Close(true);
			}

			private int MainUIHandler(IntPtr context, int messageType, string message)
			{
				try
				{

					// The mask keeps the top byte, which holds the message kind, and drops the
					// flag bits below it.
					InstallMessage type = (InstallMessage)(messageType & 0xff000000);
					int result = -1;
					// Read once, so the cancellation check and the choice to skip subscribers use
					// the same state.
					bool cancelling = CurrentState == State.cancelling;

					switch (type)
					{
						case InstallMessage.Initialize:
							break;
						case InstallMessage.Terminate:
							break;
						case InstallMessage.CommonData:
							break;
						case InstallMessage.Info:
							break;
						case InstallMessage.FatalExit:
							m_owner.CallBack.FatalError(m_owner.InstallationPackage, message);
							break;
						case InstallMessage.Warning:
							// A warning the callback does not accept is answered with Cancel.
							if (!m_owner.CallBack.Warning(m_owner.InstallationPackage, message))
								result = (int)MessageResult.Cancel;
							break;
						case InstallMessage.User:
							break;
						case InstallMessage.Error:
							m_owner.CallBack.FatalError(m_owner.InstallationPackage,message);
							break;
						case InstallMessage.OutOfDiskSpace:
							break;
						case InstallMessage.ActionStart:
							string action;
							string actionText;
							ParseInstallerMessageActionStart(message, out action, out actionText);
							m_lastMessage = actionText;
							ShowProgress();
							m_log.Info(string.Format("Progress: {0}", actionText));
							break;
						case InstallMessage.ActionData:
							if (m_progress.HandleActionDataMessage())
							{
								m_lastMessage = message;
								ShowProgress();
							}
							break;
						case InstallMessage.Progress:
							m_progress.HandleProgressMessage(message);
							ShowProgress();
							// Cancellation reaches the installer through this reply.
							if (cancelling)
								result = (int)MessageResult.Cancel;
							else
								result = (int)MessageResult.OK;
							break;
						case InstallMessage.ResolveSource:
							// Answered with None instead of the default -1.
							result = (int)MessageResult.None;
							break;
						case InstallMessage.FilesInUse:
							m_log.Error("File is in use!");
							result = (int)MessageResult.None;
							break;
						default:
							break;
					}
					// While cancelling, external subscribers get no messages.
					if (cancelling)
						return result;

					if (m_owner.m_uiHandlers != null)
					{
						// Notify external listeners
						m_owner.m_uiHandlers(context, messageType, message);
					}

					return result;
				}
				catch (Exception ex)
				{
					ApplicationMonitor.DiscardExceptionFormat(ex,"Discarding exception during MsiExternalUi handling. Setup package is {0}",
						m_owner.Name);
				}
				// Any exception while handling a message answers the installer with Cancel.
				return (int)MessageResult.Cancel;
			}

			public void ExecuteUi(ExecuteUiDelegate op)
			{
				IntPtr context = IntPtr.Zero;
				// The previous UI level and handler are stored so the finally block can restore
				// them; the filter -1 has all bits set.
				m_oldUiLevel = MsiInstaller.SetInternalUI(MsiInstallUILevel.None, ref context);
				MsiInstaller.UIHandlerDelegate myHandler = MainUIHandler;
				m_oldHandler = MsiInstaller.SetExternalUI(myHandler, -1, IntPtr.Zero);

				// Open general log
				string logPath1 = "MsiLog" + DateTime.Now.ToString("yyMMddHHmmss") + ".log";
				// Log names carry a timestamp to the second, under Logging\Msi in the common
				// application data folder.
				string logFolder = FilePath.Combine(FilePath.CommonApplicationDataFolder, @"Logging\Msi");
				if (!Directory.Exists(logFolder))
					Directory.CreateDirectory(logFolder);
				m_msiLogPath = logFolder + '\\' + logPath1;
				MsiInstaller.EnableLog(InstallLogMode.ExtraDebug,
					m_msiLogPath,
					InstallLogAttributes.None);

				m_currentState = State.installing;
				// Stays failed unless op returns normally. A Win32Exception is logged and
				// swallowed; other exceptions propagate after the finally block has stored failed.
				State resultMessage = State.failed;

				try
				{
					op();
					resultMessage = State.succeeded;

				}
				catch (System.ComponentModel.Win32Exception exc)
				{
					ApplicationMonitor.DiscardException("MSI operation failed", exc);
				}
				finally
				{
					// Restores the previous handler and UI level whether or not op threw.
					MsiInstaller.SetExternalUI(m_oldHandler, 0, IntPtr.Zero);
					MsiInstaller.SetInternalUI(m_oldUiLevel, ref context);
					m_currentState = resultMessage;
				}

			}
		}

	}
}
