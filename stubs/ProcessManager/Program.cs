// Plain stand-in for the process manager (IBC Service Provider), a host program outside the tree:
// it starts a program as a managed process in the program's folder, handing it a startup context
// with the given options.
// Usage: mono ProcessManager.exe program.exe [Name=Value ...], e.g. AppConfigPath=/path/app.config.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using IPerform.Process.Common.Information;

namespace ProcessManager
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("Usage: ProcessManager.exe program.exe [Name=Value ...]");
                return 2;
            }
            string program = Path.GetFullPath(args[0]);
            var setup = new AppDomainSetup { ApplicationBase = Path.GetDirectoryName(program), ConfigurationFile = program + ".config" };
            var domain = AppDomain.CreateDomain("Managed process", null, setup);
            var launcher = (Launcher)domain.CreateInstanceFromAndUnwrap(typeof(Launcher).Assembly.Location, typeof(Launcher).FullName);
            var options = new Dictionary<string, string>();
            for (int i = 1; i < args.Length; i++)
            {
                int separator = args[i].IndexOf('=');
                options[args[i].Substring(0, separator)] = args[i].Substring(separator + 1);
            }
            return launcher.Run(program, Path.GetDirectoryName(typeof(Launcher).Assembly.Location), options);
        }
    }

    /// <summary> Runs in the managed process's domain: provides the shared library and the context, then runs the program. </summary>
    public class Launcher : MarshalByRefObject
    {
        public int Run(string program, string managerFolder, Dictionary<string, string> options)
        {
            AppDomain.CurrentDomain.AssemblyResolve += (sender, e) =>
            {
                string path = Path.Combine(managerFolder, new AssemblyName(e.Name).Name + ".dll");
                return File.Exists(path) ? Assembly.LoadFrom(path) : null;
            };
            SetContext(options);
            Environment.CurrentDirectory = Path.GetDirectoryName(program);
            return AppDomain.CurrentDomain.ExecuteAssembly(program);
        }

        private static void SetContext(Dictionary<string, string> options)
        {
            ProcessManagementInformation.StartupContext = new ProcessStartupContext { Options = options };
        }
    }
}
