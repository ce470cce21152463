using System;
using System.ServiceProcess;

namespace Galbemex.Core.AppConsole
{
    /// <summary>
    /// This class is inheritted by a class in order to enable console interactivity from the command line 
    /// for a Server (.NET service) infrastructure provided by the ConsoleDevelopmentKit.
    /// It handles dual operations to drive either: 
    ///     being a command line application 
    ///     being a .NET service.
    /// </summary>
    public class AppConsoleServiceBase : ServiceBase
    {
        /// <summary>
        /// Implement a custom method to register all the necessary commands with the appConsole instance.
        /// AppConsole.Instance.Add should be called for each command type.
        /// </summary>
        protected virtual void RegisterCommands(AppConsole appConsole)
        {
        }

        /// <summary>
        /// (virtual) Implement a method to return a human readable version of the name of the service. If left out, will use ServiceName;
        /// </summary>
        protected virtual string GetReadableServiceName()
        {
            return this.ServiceName;
        }

        /// <summary>
        /// Starts command line interaction to control the long running operation this class manages (if it's a .NET service).
        /// A Service application must be able to either be interacted with as a .NET service or as a command line prompt.
        /// For instance:
        /// 
        ///         if (Environment.UserInteractive)
        ///         {
        ///             /*
        ///              * Services can be driven via the command line rather than as a service.
        ///              */
        ///             new AppService().StartOperations(string.Join(" ", args));
        ///         }
        ///         else
        ///         {
        ///             ServiceBase.Run(new AppService());
        ///         }
        /// 
        /// </summary>
        public void StartOperations(string commandLine)
        {
            if(Environment.UserInteractive)
            {
                Console.WriteLine(Resources.String1, GetReadableServiceName());


                RegisterCommands(AppConsole.Instance);

                /*
                 * Service start and stop when the service is running it interactive console mode.
                 */
                AppConsole.Instance.StartOperationsDelegate = delegate(string commandParameters)
                    {
                        if (Environment.UserInteractive)
                        {
                            Console.WriteLine(Resources.String2);
                        }
                        if (!String.IsNullOrEmpty(commandParameters))
                        {
                            OnStart(commandParameters.Split(' '));
                        }
                        else
                        {
                            OnStart(new string[0]);
                        }
                    };
                AppConsole.Instance.StopOperationsDelegate = delegate(string Server)
                    {
                        if (!String.IsNullOrEmpty(Server))
                        {
                            Diagnostics.Log.LogManager.GetLogger().Error(Resources.String3 + Server);
                        }
                        OnStop();
                    };
                
                if(AppConsole.Instance.ProcessCommandLine(commandLine))
                {
                    AppConsole.Instance.MainLoop();
                }
                Console.WriteLine(Resources.String4, GetReadableServiceName());
            }
            else
            {
                Run(this);
            }
        }
    }
}
