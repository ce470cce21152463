using System;
using System.Collections.Generic;
using System.IO;
using Galbemex.Core.Deployment;

namespace DeploymentExample
{
	/// <summary>
	/// Galbemex.Core.Deployment's example. Started with an install folder and files, it does the
	/// caller's part: it installs the package "ExampleApp" through ExePackageInstaller and prints
	/// the progress and the result. The package's setup is this program itself: started with
	/// /TARGET:folder and files, it copies the files into the folder, one line per file, and
	/// exits with 0, or with 2 when a file is missing.
	/// </summary>
	internal static class Program
	{
		private const string TargetArgument = "/TARGET:";

		private static int Main(string[] args)
		{
			foreach (string arg in args)
				if (arg.StartsWith(TargetArgument))
					return Setup(args);
			if (args.Length < 2)
			{
				Console.WriteLine("Usage: DeploymentExample.exe <install-folder> <file> [file ...]");
				return 1;
			}

			InstallationPackage package = new InstallationPackage();
			package.Name = "ExampleApp";
			package.FileSource = "DeploymentExample.exe";
			package.InstallAction = InstallActionType.Install;
			AddProperty(package, "INSTALLDIR", args[0]);
			// "EXE." properties become the setup's arguments: /TARGET:<expanded value>, then the files.
			AddProperty(package, "EXE.TARGET", "$(INSTALLDIR)");
			for (int i = 1; i < args.Length; i++)
				AddProperty(package, "EXE.@" + i, Path.GetFullPath(args[i]));

			using (ExePackageInstaller installer = new ExePackageInstaller(package))
			{
				installer.ProgressEvent += delegate(InstallationPackage source, InstallProgressEventArgs info)
				{
					Console.WriteLine("progress: {0}", info);
				};
				bool installed = installer.Install(false);
				Console.WriteLine("result: {0} ({1})", installed ? "installed" : "failed", installer.State);
				return installed ? 0 : 1;
			}
		}

		private static void AddProperty(InstallationPackage package, string name, string value)
		{
			InstallationProperty property = new InstallationProperty();
			property.UniqueName = name;
			property.Value = value;
			package.InstallationProperties.Add(property);
		}

		private static int Setup(string[] args)
		{
			string target = null;
			List<string> files = new List<string>();
			foreach (string arg in args)
			{
				if (arg.StartsWith(TargetArgument))
					target = arg.Substring(TargetArgument.Length);
				else
					files.Add(arg);
			}
			foreach (string file in files)
			{
				if (!File.Exists(file))
				{
					Console.WriteLine("missing {0}", file);
					return 2;
				}
			}
			Directory.CreateDirectory(target);
			foreach (string file in files)
			{
				Console.WriteLine("copying {0}", Path.GetFileName(file));
				File.Copy(file, Path.Combine(target, Path.GetFileName(file)), true);
			}
			Console.WriteLine("{0} files in {1}", files.Count, target);
			return 0;
		}
	}
}
