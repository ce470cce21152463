using System;
using System.Collections.Generic;
using Galbemex.Core;
using Galbemex.Core.Diagnostics.Log;

namespace Galbemex.Core.Deployment
{
	/// <summary>
	/// Installer for a package.
	/// Maintains a list of child packages.
	/// The object is locked while changing state: for this reason no public method must be entered while locked
	/// nor any diagnostic procedures or other code which might cause side-effects.
	/// </summary>
	public abstract class PackageInstaller : IDisposable
	{
		public enum OperationName
		{
			None = 0,
			Install = 1,
			Uninstall = 2,
			Change = 3
		}

		public enum StateName
		{
			Init,
			Active, CompletedSuccess, CompletedFailure
		}

		private PackageInstaller m_parent = null;
		private List<PackageInstaller> m_children = new List<PackageInstaller>();
		protected Logger m_log = LogManager.GetLogger("Galbemex.Core.Deployment.PackageInstaller");

		private int m_childNumber = -1;
		private object m_lock = new object();
		private StateName m_state = StateName.Init;
		private OperationName m_operation = OperationName.None;

		// Flag for cooperative cancelling
		private bool m_doCancel = false;

		// The return value of the first call to IsInstalled. Used for caching and better performance.
		private int m_isInstalled = -1; // -1: uninitialized, 0: false, 1: true

		private InstallationPackage m_installationPackage;
		private IPackageInstallerCallback m_callBack;

		public abstract string PackageCode { get; }

		protected abstract bool DoInstall();

		protected abstract bool DoUninstall();

		protected abstract bool DoIsInstalled();

		#region Lifecycle

		public PackageInstaller(InstallationPackage installationPackage)
		{
			m_installationPackage = installationPackage;
		}

		public virtual bool Cancel()
		{
			lock (m_lock) // Lock avoids Cancel at the wrong moment of child list maintenance
			{
				// A second Cancel, or a Cancel on an installer that is not Active, returns false
				// and changes nothing.
				if (m_doCancel) return false;
				if (this.State != StateName.Active) return false;
				m_doCancel = true;
				// The cancel is forwarded to the child being worked on. The flag is only checked
				// between children, so a DoInstall or DoUninstall already running is not
				// interrupted.
				if (ActivePackageInstaller != this) ActivePackageInstaller.Cancel();
			}
			return true;
		}

		public OperationName Operation
		{
			get
			{
				lock (m_lock) return m_operation;
			}

			private set
			{
				lock (m_lock) m_operation = value;
			}
		}

		#endregion Lifecycle

		private void EvaluateDependencies()
		{
			foreach (PackageInstaller child in m_children)
			{
				if (child.InstallationPackage.InstallAction != InstallActionType.Install) continue;
				foreach (InstallationPackage installationPackage in child.InstallationPackage.DependentPackages)
				{
					installationPackage.InstallAction = InstallActionType.Install;
				}
			}
		}

		#region Administration

		public PackageInstaller Parent
		{
			get
			{
				return m_parent;
			}
			private set
			{
				m_parent = value;
			}
		}

		public object Lock
		{
			get
			{
				return m_lock;
			}
		}

		public PackageInstaller ActivePackageInstaller
		{
			get
			{
				lock (m_lock)
				{
					if (State == StateName.Active)
					{
						// -1, or the child count once every child is done, means this installer
						// itself is working. Any other value is the index of the child currently
						// being processed.
						if (m_childNumber == -1 || m_childNumber == m_children.Count) return this;
						return m_children[m_childNumber];
					}
					return null;
				}
			}
		}

		public StateName State
		{
			get
			{
				// lock is to ensure memory synchronization 
				//(it is assumed that Read/Write is atomic by CLR/Framework specification but maybe not with deviant platforms)
				lock (m_lock)
				{
					return m_state;
				}
			}

			private set
			{
				// lock is to ensure memory synchronization 
				//(it is assumed that Read/Write is atomic by CLR/Framework specification but maybe not with deviant platforms)
				lock (m_lock)
				{
					bool isLegalTransition = false;
					switch (value)
					{
						case StateName.Init:
							break;
						case StateName.Active:
							isLegalTransition = m_state == StateName.Init;
							break;
						case StateName.CompletedSuccess:
						case StateName.CompletedFailure:
							// Completed states can be entered from Init or Active only, since the
							// enum order is Init, Active, CompletedSuccess, CompletedFailure. A
							// completed state can never be left, and going back to Init always
							// throws.
							isLegalTransition = m_state <= StateName.Active;
							break;
					}
					if (isLegalTransition)
					{
						m_state = value;
						// Every state change clears the cached IsInstalled result, so the next
						// call asks DoIsInstalled again.
						m_isInstalled = -1; // Force recompute
					}
					else
					{
						ApplicationMonitor.ThrowException(new ApplicationException(String.Format("Illegal to go from state {0} to {1}", m_state, value)));
					}
				}
			}
		}

		/// <summary>
		/// Cache wrapper of DoIsInstalled
		/// </summary>
		/// <returns></returns>
		public bool IsInstalled()
		{
			// The cache is filled on the first call and kept until the next state change.
			if (m_isInstalled < 0)
				if (DoIsInstalled()) m_isInstalled = 1;
				else m_isInstalled = 0;
			return m_isInstalled > 0;
		}

		public bool IsReady { get { return this.State == StateName.Init; } }
		public bool IsActive { get { return this.State == StateName.Active; } }
		public bool IsCompleted { get { return this.State == StateName.CompletedSuccess || this.State == StateName.CompletedFailure; } }
		public bool IsCompletedSuccess { get { return this.State == StateName.CompletedSuccess; } }
		public bool IsCompletedFailure { get { return this.State == StateName.CompletedFailure; } }

		public IEnumerable<PackageInstaller> Children
		{
			get
			{
				return m_children;
			}
		}

		public void AddChild(PackageInstaller child)
		{
			// Children can only be added before the installer starts.
			AssertState(StateName.Init);
			m_children.Add(child);
			child.Parent = this;
			// Child progress is re-raised through this installer's ProgressEvent with the child's
			// package as the source, so an observer on the root sees the whole tree.
			child.ProgressEvent += new Installer.ProgressChangeEventHandler(ChildPackageInstallerProgress);
		}

		public InstallationPackage InstallationPackage
		{
			get { return m_installationPackage; }
		}

		public string Name
		{
			get { return m_installationPackage.Name; }
		}

		public IPackageInstallerCallback CallBack
		{
			get
			{
				if (m_callBack == null)
					return InstallationPackage.OwnerInstaller;
				return m_callBack;
			}
			set	{ m_callBack = value; }
		}
		#endregion Administration

		#region Actions
		/// <summary>
		/// Installs the child packages that need it and then this package.
		/// </summary>
		/// <param name="continueOnChildError">Continue when a child package fails</param>
		/// <returns>Result of the installation</returns>
		public bool Install(bool continueOnChildError)
		{
			// This sets State to Active, which is legal only from Init, so Install can run at most
			// once per installer.
			SignalProgressTypeStart();
			// Dependencies must be marked before ChildInstall reads each child's InstallAction.
			// They are only ever raised to Install, never lowered.
			EvaluateDependencies();
			try
			{
				if (!ChildInstall(continueOnChildError) && !continueOnChildError)
				{
					// Package is completed with failure and not configured to continue: Inform observer
					SignalProgressTypeStop(false);
					return false;
				}
			}
			catch (Exception e)
			{
				// A child error that has already been rolled back is logged here; installation of
				// this package continues only when configured to continue on child errors.
				ApplicationMonitor.DiscardException("Installation failed", e);
				if (!continueOnChildError)
				{
					SignalProgressTypeStop(false);
					return false;
				}
			}
			// Package is ready to install 
			try
			{
				string dummy = String.Format("Starting install of {0}", Name);
				if (!DoInstall())
				{
					// Package is completed with failure: Inform observer
					SignalProgressTypeStop(false);
					return false;
				}
			}
			catch (Exception e)
			{
				SignalProgressTypeStop(false);
				ApplicationMonitor.ThrowException(new ApplicationException("DoInstall failed", e));
			}

			// Package is completed: Inform observer
			SignalProgressTypeStop(true);
			return true;
		}

		public bool Uninstall()
		{
			// Set before the loop so that ActivePackageInstaller and Cancel see the index of the
			// child being uninstalled.
			m_childNumber = 0; // To indicate that all children are uninstalled by parent
			// signal that this node will be uninstalled
			this.SignalProgressType(InstallProgressEventArgs.ProgressType.InstallationStarted);
			try
			{
				for (; m_childNumber < m_children.Count; m_childNumber++)
				{
					// A cancel skips the remaining children and DoUninstall of this package. The
					// finally block still signals InstallationEnded.
					if (m_doCancel) return false;
					SignalProgressType(InstallProgressEventArgs.ProgressType.PackageStart);
					try
					{
						try
						{
							m_children[m_childNumber].Uninstall();
						}
						catch (Exception e)
						{
							// A failing child is logged and discarded, and the remaining children
							// and this package are still uninstalled.
							ApplicationMonitor.DiscardException("Failed to uninstall", e);
						}
					}
					finally
					{
						this.SignalProgressType(InstallProgressEventArgs.ProgressType.PackageEnd);
					}
				}
				if (m_childNumber != m_children.Count)
				{
					return false;
				}
				bool retval = DoUninstall();
				return retval;
			}
			finally
			{
				// signal that this node is uninstalled
				this.SignalProgressType(InstallProgressEventArgs.ProgressType.InstallationEnded);
			}
		}

		private int ComputePercentageCompleted(int childNum, int percent)
		{
			++childNum; // We have completed Child number childNum
			int weight = 1 + m_children.Count; // 1 + number of children
			// Percent completed after childnum children
			int completedAtChild = (100 * childNum) / weight;
			// Add increment for current child 
			percent /= weight;
			return completedAtChild + percent;
		}

		private bool ChildInstall(bool continueOnChildError)
		{
			try
			{
				m_childNumber = 0;
				while (m_childNumber < m_children.Count)
				{
					if (m_doCancel) return false;
					PackageInstaller child = m_children[m_childNumber];
					bool doUpdate = false;
					bool doInstall = child.InstallationPackage.InstallAction == InstallActionType.Install;
					// Leave never changes a child. Install or Uninstall acts only when it differs
					// from the child's current state; for example, Install on a child that is
					// already installed is skipped.
					if (child.InstallationPackage.InstallAction != InstallActionType.Leave)
						// Install or Uninstall
						// Check if necessary to update/install child
						doUpdate = doInstall != child.IsInstalled();
					if (doUpdate)
					{
						if (doInstall)
						{
							// Breaking here leaves m_childNumber below Count, so ChildInstall
							// returns false.
							if (!child.Install(continueOnChildError) && !continueOnChildError)
							{
								// Package is completed with failure and not configured to continue: Inform observer
								break;
							}
						}
						else
						{
							child.Uninstall();
						}
					}
					++m_childNumber;
				}
				if (m_childNumber == m_children.Count)
				{
					// every child installed without error
					return true;
				}
			}
			catch (Exception e)
			{
				// Error, uninstall the packages installed so far
				int retval = m_childNumber;
				m_childNumber = -1;
				// Rollback uninstalls the children below the failing index that this run installed
				// (the ones whose Install completed), in reverse order. For example, if the child at
				// index 2 throws after this run installed children 0 and 1, children 1 and then 0 are
				// uninstalled.
				// m_childNumber is reset to -1 first, so ActivePackageInstaller reports this
				// installer during rollback.
				while (--retval >= 0)
				{
					try
					{
						if (m_children[retval].IsCompleted)
							m_children[retval].Uninstall();
					}
					catch (Exception f)
					{
						ApplicationMonitor.DiscardException("Rollback failed", f);
					}
				}
				// After rollback the exception is passed on. Install catches it, logs it, and goes
				// on to DoInstall for this package only when configured to continue on child errors.
				throw e;
			}
			return false;
		}

		#endregion Actions

		#region Signalling

		public event Installer.ProgressChangeEventHandler ProgressEvent;

		private void SignalProgress(InstallProgressEventArgs ea)
		{
			m_log.Debug(string.Format("Progress: {0}", ea));
			if (ProgressEvent != null) ProgressEvent(this.InstallationPackage, ea);
		}

		protected void SignalProgress(int percent, string message, params string[] args)
		{
			InstallProgressEventArgs ea = new InstallProgressEventArgs(this.InstallationPackage, percent, message, args);
			SignalProgress(ea);
		}

		private void SignalProgressType(InstallProgressEventArgs.ProgressType pt)
		{
			// Useful for merging progress-displays: Posting switch to new package or completed package installing
			InstallProgressEventArgs ea = new InstallProgressEventArgs(this.InstallationPackage, pt);
			SignalProgress(ea);
		}

		private void SignalProgressTypeStart()
		{
			State = StateName.Active;
			// The root reports InstallationStarted and InstallationEnded, while children report
			// PackageStart and PackageEnd.
			var pt = Parent == null ? InstallProgressEventArgs.ProgressType.InstallationStarted : InstallProgressEventArgs.ProgressType.PackageStart;
			SignalProgressType(pt);
		}

		private void SignalProgressTypeStop(bool success)
		{
			State = success ? StateName.CompletedSuccess : StateName.CompletedFailure;
			var pt = Parent == null ? InstallProgressEventArgs.ProgressType.InstallationEnded : InstallProgressEventArgs.ProgressType.PackageEnd;
			SignalProgressType(pt);
		}

		private void ChildPackageInstallerProgress(InstallationPackage source, InstallProgressEventArgs info)
		{
			if (ProgressEvent != null) ProgressEvent(source, info);
		}
		#endregion Signalling


		private void AssertState(StateName sn)
		{
			if (m_state != sn)
				ApplicationMonitor.ThrowException(new ApplicationException(String.Format("Expected state {0}, actual state is {1}", sn, State)));
		}

		#region IDispose pattern

		public void Dispose()
		{
			Dispose(true);
		}

		~PackageInstaller()
		{
			Dispose(false);
		}

		protected virtual void Dispose(bool disposed)
		{
		}
		#endregion
	}
}
