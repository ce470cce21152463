using System;
using System.ComponentModel;
using System.IO;
using System.ServiceProcess;
using System.Windows.Forms;

namespace DraneTia.AVBOSService
{
	/// <summary>
	/// DraneTia BackOffice Server Service
	/// Run processes specified in the service config using AVBackOffice.exe
	/// </summary>
	public class AVBOSService : ServiceBase
	{
		private Container components = null;
	    private AVBOSProcessManager _processManager = new AVBOSProcessManager();

		public AVBOSService()
		{
			InitializeComponent();
			AutoLog = false;
			ServiceName = "AVBOSService";
		}

        /// <summary>
        /// The main entry point for the process. 
        /// Normally this will start the service and the service will use the OnStart event.
        /// If a /console command line switch is used it will run a ReadLine loop in 
        /// the main thread and start the processes. It will continue to run until a key is 
        /// pressed. This is useful when debuggin.
        /// </summary>
		static void Main(string[] args)
		{
		    // A service has no console input, so a redirected null input tells service start apart
		    // from a start by hand. Mono never gives StreamReader.Null, but mono-service redirects
		    // the input.
		    if (Console.In != StreamReader.Null && !Console.IsInputRedirected)
		    {
                if (args.Length > 0 && (args[0] == "/console"))
                {
                    Console.WriteLine("Press any key to stop");
                    AVBOSProcessManager pm;
                    try
                    {
                        pm = new AVBOSProcessManager();
                        pm.Start();
                    }
                    catch (Exception)
                    {
                        Console.WriteLine("Service failed to start.");
                        pm = null;
                    }
                    // Runs even when startup failed, so the console stays open to show the error
                    // message.
                    Console.ReadKey(true);
                    if (pm != null)
                    {
                        // Stop before Dispose so running instances get shut down, not just have
                        // their handles released.
                        pm.Stop();
                        pm.Dispose();
                    }
                }
                else
                {
                    // A start by hand without /console cannot run as a service, so the user is
                    // told how to start it.
                    MessageBox.Show(string.Format(
                        "Start the service '{0}' from the Services administrative" +
                        " tool or by running \n\tNET START \"DraneTia BackOffice Server Service\"" +
                        "\nfrom the command prompt.", "AVBOSService"), "AVBOSService");
                }
		    }
            else
            {
                ServiceBase[] ServicesToRun = new ServiceBase[] {new AVBOSService()};
                Run(ServicesToRun);
            }
		}

		private void InitializeComponent()
		{
			ServiceName = "AVBOSService";
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
                if (_processManager != null)
                {
                    _processManager.Dispose();
                }
			}
			base.Dispose( disposing );
		}

        /// <summary>
        /// Starts the service and runs the process manger to manage 
        /// the configured BackOffice processes
        /// </summary>
        /// <param name="args">not used</param>
		protected override void OnStart(string[] args)
		{
            _processManager.Start();
        }

        /// <summary>
        /// Stops the service and shuts down all running processes
        /// </summary>
		protected override void OnStop()
		{
		    _processManager.Stop();
		}
	}
}
