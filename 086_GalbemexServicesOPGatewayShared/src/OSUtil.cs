using System;
using System.Linq;
using System.Management;
using System.Security.Principal;

namespace Galbemex.Services.OPGateway.Shared
{
	/// <summary>
	/// The operating system this runs on.
	/// </summary>
	public static class OSUtil
	{
		/// <summary>The oldest Windows version (10 / Server 2016) a new installation is made on.</summary>
		private static readonly Version s_oldestSupported = new Version(10, 0);

		private static bool IsWindows => Environment.OSVersion.Platform == PlatformID.Win32NT;

		/// <summary>The product name without the maker's prefix and the edition, e.g. "Windows 7" or "Windows Server 2008 R2".</summary>
		public static string Name
		{
			get
			{
				string name = OSName().Replace("Microsoft ", string.Empty);
				foreach (string edition in new[] { " Standard", " Enterprise", " Datacenter", " Professional", " Pro", " Home", " Ultimate", " Business", " Starter", " Education", " Web" })
				{
					int index = name.IndexOf(edition, StringComparison.Ordinal);
					if (index > 0)
						return name.Substring(0, index).Trim();
				}
				return name.Trim();
			}
		}

		/// <summary>The full name of the operating system, e.g. "Microsoft Windows Server 2019 Standard".</summary>
		public static string OSName()
		{
			if (!IsWindows)
				return Environment.OSVersion.VersionString;
			using (var searcher = new ManagementObjectSearcher("SELECT Caption FROM Win32_OperatingSystem"))
				return searcher.Get().Cast<ManagementObject>().Select(o => (string)o["Caption"]).FirstOrDefault() ?? Environment.OSVersion.VersionString;
		}

		/// <summary>32 or 64.</summary>
		public static int OSArchitecture() => Environment.Is64BitOperatingSystem ? 64 : 32;

		public static bool IsUserAdministrator()
		{
			if (!IsWindows)
				return Environment.UserName == "root";
			using (WindowsIdentity identity = WindowsIdentity.GetCurrent())
				return new WindowsPrincipal(identity).IsInRole(WindowsBuiltInRole.Administrator);
		}

		/// <summary>True on Windows 10 / Server 2016 or newer.</summary>
		public static bool CheckSupportedVersionFreshInstall() => IsWindows && Environment.OSVersion.Version >= s_oldestSupported;
	}
}
