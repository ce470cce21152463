using System;
using System.Linq;
using System.Management;
using System.ServiceProcess;

using Galbemex.Services.MGOPGCommon.Shared;

namespace Galbemex.Services.OPGateway.Shared
{
	/// <summary>
	/// Queries and controls one Windows service, on this machine or another.
	/// </summary>
	public class ServiceUtilCommon
	{
		/// <summary>
		/// StartService and StopService wait at most this long. Past it, WaitForStatus throws
		/// System.ServiceProcess.TimeoutException and the service stays in whatever state it
		/// reached.
		/// </summary>
		private static readonly TimeSpan s_waitTimeout = TimeSpan.FromMinutes(1);
		private readonly string m_machineName;
		private readonly string m_serviceName;

		/// <summary>
		/// "." is the local machine, both for ServiceController and for the WMI path that
		/// GetWmiService builds.
		/// </summary>
		public ServiceUtilCommon(string serviceName) : this(".", serviceName)
		{
		}

		public ServiceUtilCommon(string machineName, string serviceName)
		{
			m_machineName = machineName;
			m_serviceName = serviceName;
		}

		/// <summary>
		/// A null Logger makes StartService, StopService and SetServiceLogonAccount throw once they
		/// log.
		/// </summary>
		public IBasicLibLogger Logger { get; set; } = new DefaultIBasicLibLogger();

		/// <summary>
		/// Service names are compared ignoring case. This lists every service on the machine, so it
		/// costs more than a status read.
		/// </summary>
		public bool IsServiceInstalled() =>
			ServiceController.GetServices(m_machineName).Any(s => string.Equals(s.ServiceName, m_serviceName, StringComparison.OrdinalIgnoreCase));

		public bool IsServiceStopped() => GetService().Status == ServiceControllerStatus.Stopped;

		/// <summary>True while the service runs or is starting.</summary>
		public bool IsServiceRunning()
		{
			// StartPending counts here, so a service still starting gives true, while
			// IsServiceStarted gives false for it.
			ServiceControllerStatus status = GetService().Status;
			return status == ServiceControllerStatus.Running || status == ServiceControllerStatus.StartPending;
		}

		/// <summary>True once the service has finished starting.</summary>
		public bool IsServiceStarted() => GetService().Status == ServiceControllerStatus.Running;

		/// <summary>
		/// Each call makes a new controller, and the caller disposes it. Reading Status for a
		/// service that is not installed throws InvalidOperationException.
		/// </summary>
		public ServiceController GetService() => new ServiceController(m_serviceName, m_machineName);

		public void StartService()
		{
			using (ServiceController service = GetService())
			{
				// Only a stopped service gets a start request. A paused or pending one is left as
				// it is.
				if (service.Status != ServiceControllerStatus.Stopped)
					return;
				Logger.Log(LogLevel.Info, "Starting service " + m_serviceName);
				service.Start();
				service.WaitForStatus(ServiceControllerStatus.Running, s_waitTimeout);
			}
		}

		public void StopService()
		{
			using (ServiceController service = GetService())
			{
				// Every state but Stopped, pending ones included, gets a stop request.
				if (service.Status == ServiceControllerStatus.Stopped)
					return;
				Logger.Log(LogLevel.Info, "Stopping service " + m_serviceName);
				service.Stop();
				service.WaitForStatus(ServiceControllerStatus.Stopped, s_waitTimeout);
			}
		}

		/// <summary>The account the service logs on as.</summary>
		public string GetServiceLogonAccount()
		{
			using (ManagementObject service = GetWmiService())
				return (string)service["StartName"];
		}

		/// <summary>Makes the service log on as a built-in account (such as "NT AUTHORITY\LocalService"), which takes no password.</summary>
		public void SetServiceLogonAccount(string logonAccount)
		{
			using (ManagementObject service = GetWmiService())
			{
				ManagementBaseObject parameters = service.GetMethodParameters("Change");
				parameters["StartName"] = logonAccount;
				parameters["StartPassword"] = string.Empty;
				// Win32_Service.Change reports success as 0. Any other value is only logged here
				// and is not thrown.
				uint result = (uint)service.InvokeMethod("Change", parameters, null)["ReturnValue"];
				Logger.Log(LogLevel.Info, string.Format("Service {0} logon account set to {1}: result {2}", m_serviceName, logonAccount, result));
			}
		}

		/// <summary>
		/// The object binds lazily, so an unknown machine or service fails on the first property
		/// read or method call, not here.
		/// </summary>
		private ManagementObject GetWmiService() =>
			new ManagementObject(string.Format(@"\\{0}\root\cimv2:Win32_Service.Name='{1}'", m_machineName, m_serviceName));
	}
}
