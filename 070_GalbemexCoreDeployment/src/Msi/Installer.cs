using System;
using Wi = Microsoft.Deployment.WindowsInstaller;

namespace Galbemex.Core.Deployment.Msi
{
	/// <summary>
	/// The Windows Installer calls of the package installers. Each hands on to the matching call
	/// of Microsoft.Deployment.WindowsInstaller (the wix DTF over msi.dll).
	/// </summary>
	public static class Installer
	{
		/// <summary>
		/// An external UI handler: the message type carries the message kind in its high byte and
		/// the button, icon and default-button flags below; returns a MessageResult.
		/// </summary>
		public delegate int UIHandlerDelegate(IntPtr context, int messageType, string message);

		private static UIHandlerDelegate s_uiHandler;

		/// <summary>The path of a package's setup file, found as Deployment.Installer.FindFile finds it.</summary>
		public static string GetSetupDataPath(string fileName)
		{
			return Galbemex.Core.Deployment.Installer.FindFile(fileName);
		}

		public static MsiInstallUILevel SetInternalUI(MsiInstallUILevel uiLevel, ref IntPtr window)
		{
			return (MsiInstallUILevel)Wi.Installer.SetInternalUI((Wi.InstallUIOptions)uiLevel, ref window);
		}

		/// <summary>Sets the handler of the messages in the filter; returns the handler set before.</summary>
		public static UIHandlerDelegate SetExternalUI(UIHandlerDelegate handler, int messageFilter, IntPtr context)
		{
			UIHandlerDelegate old = s_uiHandler;
			s_uiHandler = handler;
			Wi.ExternalUIHandler uiHandler = null;
			if (handler != null)
				uiHandler = delegate(Wi.InstallMessage type, string message, Wi.MessageButtons buttons, Wi.MessageIcon icon, Wi.MessageDefaultButton defaultButton)
				{
					return (Wi.MessageResult)handler(context, (int)type | (int)buttons | (int)icon | (int)defaultButton, message);
				};
			Wi.Installer.SetExternalUI(uiHandler, (Wi.InstallLogModes)messageFilter);
			return old;
		}

		public static void EnableLog(InstallLogMode logMode, string logFile, InstallLogAttributes attributes)
		{
			Wi.Installer.EnableLog((Wi.InstallLogModes)logMode, logFile,
				(attributes & InstallLogAttributes.Append) != 0, (attributes & InstallLogAttributes.FlushEachLine) != 0);
		}

		public static void InstallProduct(string packagePath, string commandLine)
		{
			Wi.Installer.InstallProduct(packagePath, commandLine);
		}

		public static void ConfigureProductEx(string productCode, int installLevel, InstallState installState, string commandLine)
		{
			Wi.Installer.ConfigureProduct(productCode, installLevel, (Wi.InstallState)installState, commandLine);
		}

		public static bool IsInstalled(string productCode)
		{
			return new Wi.ProductInstallation(productCode).IsInstalled;
		}
	}

	public static class Database
	{
		/// <summary>The ProductCode property of an msi package.</summary>
		public static string GetProductCode(string packagePath)
		{
			using (Wi.Database database = new Wi.Database(packagePath, Wi.DatabaseOpenMode.ReadOnly))
			{
				return database.ExecutePropertyQuery("ProductCode");
			}
		}
	}

	public enum MsiInstallUILevel
	{
		None = (int)Wi.InstallUIOptions.Silent
	}

	public enum InstallState
	{
		Absent = (int)Wi.InstallState.Absent
	}

	public enum InstallLogMode
	{
		ExtraDebug = (int)Wi.InstallLogModes.ExtraDebug
	}

	[Flags]
	public enum InstallLogAttributes
	{
		None = 0,
		Append = 1,
		FlushEachLine = 2
	}

	public enum InstallMessage
	{
		FatalExit = (int)Wi.InstallMessage.FatalExit,
		Error = (int)Wi.InstallMessage.Error,
		Warning = (int)Wi.InstallMessage.Warning,
		User = (int)Wi.InstallMessage.User,
		Info = (int)Wi.InstallMessage.Info,
		FilesInUse = (int)Wi.InstallMessage.FilesInUse,
		ResolveSource = (int)Wi.InstallMessage.ResolveSource,
		OutOfDiskSpace = (int)Wi.InstallMessage.OutOfDiskSpace,
		ActionStart = (int)Wi.InstallMessage.ActionStart,
		ActionData = (int)Wi.InstallMessage.ActionData,
		Progress = (int)Wi.InstallMessage.Progress,
		CommonData = (int)Wi.InstallMessage.CommonData,
		Initialize = (int)Wi.InstallMessage.Initialize,
		Terminate = (int)Wi.InstallMessage.Terminate
	}

	public enum MessageResult
	{
		None = (int)Wi.MessageResult.None,
		OK = (int)Wi.MessageResult.OK,
		Cancel = (int)Wi.MessageResult.Cancel
	}
}
