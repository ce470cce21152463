using System;

namespace Galbemex.Core.AppConsole
{
    public abstract class AppConsoleApplicationBase
    {
        /// <summary>
        /// Implement a custom method to register all the necessary commands with the appConsole instance.
        /// AppConsole.Instance.Add should be called for each command type.
        /// </summary>
        protected abstract void RegisterCommands(AppConsole appConsole);

        /// <summary>
        /// This will return the general name for the application. This will be used to display the name of the application exiting.
        /// Example: My Sample Application Exited.
        /// </summary>
        protected abstract string GetAppName();


        /// <summary>
        /// When start is executed either by the console window or parameter.
        /// </summary>
        protected abstract void OnStart(string[] args);

        /// <summary>
        /// When the quit command is executed either by the console window or parameter.
        /// </summary>
        protected abstract void OnStop();

        /// <summary>
        /// Starts command line interaction to control the long running operation this class manages.
        /// Basically, every console application's main operation (besides help and exiting) are "StartOperations",
        /// and "StopOperations".
        /// Operations must accept Console because no Arguments specified on the command line result in a 
        /// console used to drive the application.
        /// 
        /// For instance:
        /// 
        ///     static void Main(string[] args)
        ///     {
        ///         string commandLine = string.Join(" ", args);
        ///         new MyApplication().StartOperations(commandLine);
        ///     }
        ///
        /// </summary>
        public void StartOperations(string commandLine)
        {
            Console.WriteLine(Resources.String1, GetAppName());

            RegisterCommands(AppConsole.Instance);

            AppConsole.Instance.StartOperationsDelegate = delegate(string commandParameters)
            {
                if(Environment.UserInteractive)
                {
                    Console.WriteLine(Resources.String2);
                }
                if (string.IsNullOrEmpty(commandParameters))
                {
                    OnStart(new string[0]);
                }
                else
                {
                    OnStart(commandParameters.Split(' '));
                }
            };
            AppConsole.Instance.StopOperationsDelegate = delegate(string commandParameters)
                {
                    if (!String.IsNullOrEmpty(commandParameters))
                    {
                        Diagnostics.Log.LogManager.GetLogger().Error(Resources.String3 + commandParameters);
                    }
                    OnStop();
                };
            
            if (AppConsole.Instance.ProcessCommandLine(commandLine))
            {
                AppConsole.Instance.MainLoop();
            }
            Console.WriteLine(Resources.String4, GetAppName());
        }

    }
}
