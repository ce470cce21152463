// Stand-in for the BackOffice program AVBackOffice.exe, which is not in this tree. It prints the
// command line it got and runs until it is asked to quit. The WM_QUIT that the service posts to its
// main thread arrives here as SIGTERM (see stubs/Win32Process); it then ends with exit code 0.
using System;
using Mono.Unix;
using Mono.Unix.Native;

namespace AVBackOffice
{
    static class Program
    {
        static int Main(string[] args)
        {
            UnixSignal quit = new UnixSignal(Signum.SIGTERM);
            Console.WriteLine("AVBackOffice {0} started: {1}", System.Diagnostics.Process.GetCurrentProcess().Id, Environment.CommandLine);
            quit.WaitOne();
            Console.WriteLine("AVBackOffice {0} asked to quit", System.Diagnostics.Process.GetCurrentProcess().Id);
            return 0;
        }
    }
}
