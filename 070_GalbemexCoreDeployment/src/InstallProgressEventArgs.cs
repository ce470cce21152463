using System;

namespace Galbemex.Core.Deployment
{
	/// <summary>
	/// Progress of a package installer: a percentage with a message, or the start or end of an
	/// installation or of a package in it.
	/// </summary>
	public class InstallProgressEventArgs : EventArgs
	{
		public enum ProgressType
		{
			Progress,
			InstallationStarted,
			InstallationEnded,
			PackageStart,
			PackageEnd
		}

		private InstallationPackage m_package;
		private ProgressType m_type;
		private int m_percent;
		private string m_message;

		public InstallProgressEventArgs(InstallationPackage package, int percent, string message, params string[] args)
		{
			m_package = package;
			m_type = ProgressType.Progress;
			m_percent = percent;
			m_message = args != null && args.Length > 0 ? string.Format(message, args) : message;
		}

		public InstallProgressEventArgs(InstallationPackage package, ProgressType type)
		{
			m_package = package;
			m_type = type;
		}

		public InstallationPackage Package { get { return m_package; } }
		public ProgressType Type { get { return m_type; } }
		public int Percent { get { return m_percent; } }
		public string Message { get { return m_message; } }

		public override string ToString()
		{
			if (m_type == ProgressType.Progress)
				return string.Format("{0} {1}% {2}", m_package.Name, m_percent, m_message);
			return string.Format("{0} {1}", m_package.Name, m_type);
		}
	}
}
