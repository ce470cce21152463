/*
 * Runs an executable installation package and coordinates a product-level install, along with a
 * few supporting types. ExePackageInstaller takes the package's properties whose names start with
 * "EXE.", expands their values against all of the package's properties, and turns them into a
 * command line for an Executer whose text events are reported as progress. ProductInstaller runs
 * install or uninstall through a delegate's asynchronous invocation, validating every package
 * marked for install before and after. The two share one async state, so starting either while one
 * is still running throws. Preconfiguration copies preconfigurable property values between
 * packages matched by name.
 */
using System;
using Galbemex.Core.Diagnostics;
using Galbemex.Core.Diagnostics.Callback;
using System.Xml.Serialization;
using System.Globalization;
using Galbemex.Core;
using Galbemex.Core.Configuration;
using Galbemex.Core.Text;
using System.Text;
using System.Threading;

namespace Galbemex.Core.Deployment
{
	/// <summary>
	/// Controler for starting and installing an executable package
	/// </summary>
	public class ExePackageInstaller : PackageInstaller
	{
		/// <summary>
		/// Tick counter kept within 0..TotalTics; m_ticks starts at -1, so Ticks reads 0 until its
		/// first assignment.
		/// </summary>
		private class InstallProgressState
		{
			/// <summary>
			/// Default tick count
			/// </summary>
			private int m_ticks = -1;
			/// <summary>
			/// Total number of ticks of this package.
			/// </summary>
			private int m_totalTics = 100;
			/// <summary>
			/// Number of ticks in each step
			/// </summary>
			private int m_stepTicks=0;
			/// <summary>
			/// Currently elapsed number of ticks of this package.
			/// </summary>
			public int Ticks
			{
				get
				{
					if (m_ticks < 0) 
						return 0;
					return m_ticks;
				}
				set
				{
					if (value < 0 || value > TotalTics)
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
			/// <summary>
			/// Total number of ticks in all steps of this package.
			/// </summary>
			public int TotalTics
			{
				get
				{
					return m_totalTics;
				}
				// Changing the total does not re-clamp the stored tick count; only later Ticks
				// assignments are bounded by the new value.
				set
				{
					m_totalTics = value;
				}
			}

			private bool m_forwardProgress = false;

			public bool ForwardProgress
			{
				get
				{
					return m_forwardProgress;
				}
			}

		}

	
		public ExePackageInstaller(InstallationPackage installationPackage)
			: base(installationPackage)
		{
		}
		public override string PackageCode
		{
			get
			{
				throw new Exception("The method or operation is not implemented.");
			}
		}
		protected override bool DoInstall()
		{
			string name = InstallationPackage.Name;
			string fileSource = InstallationPackage.FileSource;
			// If FindFile cannot resolve the source, the raw FileSource string is passed to
			// Executer as the path.
			string filePath = Installer.FindFile(fileSource);
			if(filePath==null)
				filePath = fileSource;
			InstallationPropertyCollection propertyCollection= InstallationPackage.InstallationProperties;
			ConfigurationSettingsInMemory properties = new ConfigurationSettingsInMemory();
			foreach(InstallationProperty installationProperty in propertyCollection)
				properties.SetString(installationProperty.UniqueName,installationProperty.Value);
			ConfigurationSettingsInMemory settings = new ConfigurationSettingsInMemory();
			foreach(ConfigurationSettingsEntry settingsEntry in properties.Entries )
			{
				// A prefix test: "EXE.Target" becomes "Target" after Substring(4). Names with the
				// prefix anywhere else are skipped.
				if( settingsEntry.Name.IndexOf("EXE.")==0 )
				{
					string name2 = settingsEntry.Name.Substring(4);
					// Expansion uses the full property set, so an EXE value can refer to
					// properties that do not have the prefix.
					string value = Replacer.ExpandString(settingsEntry.StringValue,properties);
					settings.SetString(name2,value);
				}
			}
			string exeArgument=AsExeArgument(settings);
			try
			{
				bool success=false;
				using (Executer exe = new Executer(filePath,exeArgument))
				{
					// Only Text events are forwarded, and always with a fixed progress value of
					// 50; other data and event types are ignored.
					exe.Callback+=new Listener( delegate(Data dta)
					{
						Event evnt=dta as Event;
						if(evnt==null)
							return;
						if( evnt.Type==EventType.Text )
							this.SignalProgress(50,evnt.Text);
					}
						);
					m_log.Debug(string.Format("Start installing: {0}",filePath));
					// An ApplicationException at startup is logged and discarded, and the code
					// still waits for the process. Any other exception reaches the outer catch and
					// produces false.
					try
					{
						exe.Start();
					}
					catch(System.ApplicationException ae)
					{
						ApplicationMonitor.DiscardExceptionFormat(ae,"Failure during startup of {0}- Arguments: {1}. Trying to continue...",filePath,exeArgument);
					}
					m_log.Debug(string.Format("Waiting for installation of: {0}",filePath));
					exe.Wait();
					m_log.Debug(string.Format("Installation of {0} completed.",filePath));
					// Positive exit codes are negated, so only an exit code of 0 counts as
					// success.
					int exitCode = exe.TheProcess.ExitCode;
					if(exitCode> 0)
						exitCode=-exitCode;
					if(exitCode==0)
					{
						success=true;
					}
				}
				// Returning inside the using block disposes the Executer before the result leaves
				// the method.
				return success;
			}
			catch (Exception ae)
			{
				ApplicationMonitor.DiscardExceptionFormat(ae,"MSI file installation of {0} failed - Arguments: {1}",
					filePath,exeArgument);
			}
			return false;
		}
		protected override bool DoUninstall()
		{
			return false;
		}
		protected override bool DoIsInstalled()
		{
			return false;
		}
		protected override void Dispose(bool disposed)
		{
		}
		/// <summary>
		/// Builds one space-separated argument string. An entry becomes "/Name:Value ", or just
		/// "Value " when the name starts with '@'. An entry with an empty name appends its value
		/// raw, with no trailing space. Example: Target="C:\My App" gives "\"/Target:C:\My App\" ".
		/// </summary>
		public static string AsExeArgument(IConfigurationSettings node)
		{
			StringBuilder sb = new StringBuilder();
			foreach( ConfigurationSettingsEntry entry in node.Entries)
			{
				string val = entry.StringValue;				
				if(string.IsNullOrEmpty(entry.Name))
				{
					sb.Append(val);
					continue;
				}
				bool useQuote=false;
				// Quotes are added only when the value contains a space, and they wrap the whole
				// switch, not just the value.
				if( !(string.IsNullOrEmpty(val)) && val.IndexOf(' ')>=0)
					useQuote=true;
				if(useQuote)sb.Append('"');
				if(entry.Name[0]!='@')
				{
					sb.Append('/');
					sb.Append(entry.Name);
					sb.Append(':');
				}
				sb.Append(entry.StringValue);
				if(useQuote)sb.Append('"');
				sb.Append(' ');
			}
			return sb.ToString();
		}
	}

	/// <remarks>
	/// Preconfiguration holds installation packages whose preconfigurable property values
	/// can be merged into another preconfiguration.
	/// </remarks>	
	public class Preconfiguration
	{
		/// <summary>
		/// Stays null until assigned, for example by XML deserialization; Merge iterates it, so it
		/// must be set first.
		/// </summary>
		private InstallationPackageCollection m_packages;

		internal Preconfiguration()
		{
		}

		[XmlElementAttribute()]
		public InstallationPackageCollection InstallationPackage
		{
			set
			{
				m_packages= (InstallationPackageCollection) value;
			}
			get
			{
				return m_packages;
			}
		}

		/// <summary>
		/// Values flow from toBeMergedIn into this instance's packages. A property is overwritten
		/// only when the matching package has a property with the same UniqueName that is
		/// Preconfigurable and whose UnitName is not "MSI". Packages without a same-named
		/// counterpart are left unchanged.
		/// </summary>
		public void Merge(Preconfiguration toBeMergedIn)
		{
			foreach(InstallationPackage package in this.InstallationPackage)
			{
				InstallationPackage packageToBeMerged= GetPackage(toBeMergedIn.InstallationPackage,package.Name);
				if(packageToBeMerged!=null)
				{
					foreach(InstallationProperty property in package.InstallationProperties)
					{
						if(packageToBeMerged.InstallationProperties.GetInstallationProperty(property.UniqueName, false)!=null
							&& packageToBeMerged.InstallationProperties.GetInstallationProperty(property.UniqueName, false).Preconfigurable
							&& packageToBeMerged.InstallationProperties.GetInstallationProperty(property.UniqueName, false).UnitName != "MSI")
						{
							property.Value = packageToBeMerged.InstallationProperties.GetInstallationProperty(property.UniqueName, false).Value;
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns the first package whose name matches exactly, or null when none does.
		/// </summary>
		private InstallationPackage GetPackage(InstallationPackageCollection collection, string name)
		{
			foreach(InstallationPackage package in collection)
			{
				if(package.Name == name)
				{
					return package;
				}
			}
			return null;
		}
	}
	public class ProductInstaller : PackageInstaller
	{
		private Installer m_installer;

		public Installer Installer
		{
			get
			{
				return m_installer;
			}
		}
		/// <summary>
		/// True if any child shown for selection reports itself installed; hidden children are
		/// ignored, and having no children gives false.
		/// </summary>
		protected override bool DoIsInstalled()
		{
			bool installed=false;
			foreach(PackageInstaller childInstaller in this.Children )
			{
				if(childInstaller.InstallationPackage.ShowForSelection==true)
				{
					if( childInstaller.IsInstalled() )
					{
						installed=true;
						break;
					}
				}
			}
			return installed;
		}

		public ProductInstaller(Installer installer,InstallationPackage ip)
			:base( ip)
		{
			m_installer = installer;
		}
		/// <summary>
		/// The product node does no work itself and always reports success.
		/// </summary>
		protected override bool DoInstall()
		{
			return true;
		}
		protected override bool DoUninstall()
		{
			return true;
		}

		private delegate void SimpleMethodDelegate();

		/// <summary>
		/// AsyncState holds the delegate passed to BeginInvoke; calling EndInvoke on it completes
		/// the asynchronous call.
		/// </summary>
		private void InstallResults(IAsyncResult result)
		{
			SimpleMethodDelegate del = (SimpleMethodDelegate) result.AsyncState;
			del.EndInvoke( result );
		}

		/// <summary>
		/// Shared by BeginInstall and BeginUninstall, so a running install also blocks an
		/// uninstall, and the reverse.
		/// </summary>
		private IAsyncResult m_installState=null;
		public IAsyncResult InstallState
		{
			get
			{
				return m_installState;
			}
		}

		public IAsyncResult BeginInstall()
		{
			if(m_installState!=null && !m_installState.IsCompleted)
				ApplicationMonitor.ThrowException(new System.ApplicationException("Install is already executing"));
			SimpleMethodDelegate del = new SimpleMethodDelegate(this.InstallWorkerThread);
			AsyncCallback callback = new AsyncCallback( this.InstallResults );
			// Passing the delegate as state lets InstallResults find it again to call EndInvoke.
			m_installState=del.BeginInvoke(callback,del);
			return m_installState;
		}

		private void InstallWorkerThread()
		{
			// The name is set only when the thread has none, because a thread's Name can be
			// assigned just once.
			if (Thread.CurrentThread.Name == null)
				Thread.CurrentThread.Name = "InstallWorkerThread";
			try
			{
				ValidationReturnCollection validations = this.PreInstallValidate();
				// A failed pre-install evaluation stops the run before Install(true) is called.
				// The post-install evaluation only decides whether to return early, which has no
				// further effect here.
				if(!this.Installer.EvaluateValidationReturns(validations))
				{
					return;
				}
				Install(true);
				validations = this.PostInstallValidate();
				if(!this.Installer.EvaluateValidationReturns(validations))
				{
					return;
				}
			}
			catch (Exception ae)
			{
				// Exceptions are logged and discarded here, so the async caller sees no error from
				// a failed install.
				ApplicationMonitor.DiscardException("Installer worker thread failed",ae);
			}
		}

		public IAsyncResult BeginUninstall()
		{
			if(m_installState!=null && !m_installState.IsCompleted)
				ApplicationMonitor.ThrowException(new System.ApplicationException("Install/Uninstall is already executing"));
			SimpleMethodDelegate del = new SimpleMethodDelegate(this.UninstallWorkerThread);
			AsyncCallback callback = new AsyncCallback( this.InstallResults );
			m_installState=del.BeginInvoke(callback,del);
			return m_installState;
		}
		private void UninstallWorkerThread()
		{
			try
			{
				Uninstall();
			}
			catch (Exception ae)
			{
				ApplicationMonitor.DiscardException("Uninstaller worker thread failed",ae);
			}
		}

		public ValidationReturnCollection PreInstallValidate()
		{
			ValidationReturnCollection validations= new ValidationReturnCollection();

			// Validates all of the installer's packages rather than this node's children, limited
			// to those whose InstallAction is Install.
			foreach(InstallationPackage package in this.Installer.InstallationPackages)
			{
				if(package.InstallAction == InstallActionType.Install)
					validations.AddRange(package.PreInstallValidate());
			}
			return validations;
		}

		public ValidationReturnCollection PostInstallValidate()
		{
			ValidationReturnCollection validations= new ValidationReturnCollection();
 
			foreach(InstallationPackage package in this.Installer.InstallationPackages)
			{
				if(package.InstallAction == InstallActionType.Install)
					validations.AddRange(package.PostInstallValidate());
			}
			
			return validations;
		}

		public override string PackageCode
		{
			get
			{
				throw new Exception("The method or operation is not implemented.");
			}
		}
	}
	public class InstallationLanguage
	{
		private	CultureInfo m_cultureInfo;
		private	string m_flagResource;

		#region Properties
		public CultureInfo CultureInfo
		{
			get
			{
				return m_cultureInfo;
			}
			set
			{
				m_cultureInfo = value;
			}
		}

		public string FlagResource
		{
			get
			{
				return m_flagResource;
			}
			set
			{
				m_flagResource = value;
			}
		}
		#endregion

		public InstallationLanguage(string cultureInfoName, string flagResource)
		{
			// The CultureInfo constructor throws if the name is not a recognized culture.
			m_cultureInfo = new CultureInfo(cultureInfoName);
			m_flagResource = flagResource;
		}
	}
	public class InstallationPageCollection : System.Collections.Generic.List<InstallationPage>
	{
		public InstallationPageCollection() : base()
		{
		}
	}
}
