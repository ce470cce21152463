using System;
using System.ServiceProcess;
using CommandLine;
using Galbemex.Services.OPGateway.OPGatewayService.MultiInstance;
using Galbemex.Services.OPGateway.Shared;

namespace Galbemex.Services.OPGateway.OPGatewayService
{
    /// <summary>
    /// The gateway program: with --install, --start or --uninstall it runs that command for an
    /// instance (--instanceName; --start without one starts the default instance on the console)
    /// and exits with its result; without a command it runs as the Windows service.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            var result = 0;
            Parser.Default.ParseArguments<Options>(args)
                .WithParsed(options => result = Run(options))
                .WithNotParsed(errors => result = 326);

            if (s_command)
            {
                // Threads of the message queue listeners would keep the process alive.
                Environment.Exit(result);
            }

            return result;
        }

        private static bool s_command;

        private static int Run(Options options)
        {
            s_command = options.Install || options.Uninstall || options.Start;
            OpgServiceSettings.OPGServiceLogger = new OpgLogger(options.InstanceName ?? string.Empty);
            if (options.Install)
            {
                var connectionSettings = options.ProxyisUsed == null ? null : new ConnectionSettings
                {
                    UseProxy = bool.TryParse(options.ProxyisUsed, out var useProxy) && useProxy,
                    Ip = options.ProxyIp,
                    Port = options.ProxyPort,
                    User = options.ProxyUser,
                    Password = options.ProxyPassword,
                };
                return InvokeCommand.Invoke(new InstallNewInstCommand(options.UserEmail, options.Password, options.LicenseKey, options.CustomerID,
                    options.InstanceName, connectionSettings, options.InternalUse, options.OPGID, options.PfxCertPath, options.PfxCertPass));
            }

            if (options.Uninstall)
            {
                return InvokeCommand.Invoke(new UninstallCommand(options.InstanceName));
            }

            if (options.Start)
            {
                return string.IsNullOrEmpty(options.InstanceName)
                    ? InvokeCommand.Invoke(new StartDefaultCommand(options.PfxServerCertPath, options.PfxServerCertPass))
                    : InvokeCommand.Invoke(new StartNewInstCommand(options.InstanceName));
            }

            ServiceBase.Run(new OPGatewayService(options.InstanceName));
            return 0;
        }
    }
}
