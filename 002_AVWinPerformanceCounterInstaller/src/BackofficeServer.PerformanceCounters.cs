/*
 * Registers a set of Windows performance counters for monitoring a message-handling server. Main
 * calls InstallPerformanceCounters, which first removes any existing category of the same name and
 * then creates it again as one multi-instance category holding six counters. Success, or the lack
 * of administrator rights, is reported on the console, and the window waits for a key before
 * closing.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Diagnostics.CodeAnalysis;

namespace AVWin.PerformanceCounterInstaller
{
    public static class Program
    {
        [SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId = "System.Console.WriteLine(System.String)")]
        private static void Main()
        {
            // Only UnauthorizedAccessException is handled here; any other exception still runs the
            // finally block, so the key prompt appears before the exception ends the process.
            try
            {
                InstallPerformanceCounters();
                Console.WriteLine("Performance counters geinstalleerd.");
            }
            catch (UnauthorizedAccessException)
            {
                Console.WriteLine(
                    "Het installeren van de performance counters is niet gelukt. U dient dit programma als beheerder uit te voeren.");
            }
            finally
            {
                Console.WriteLine("Druk op een toets om dit programma te sluiten.");
                // ReadKey keeps the console window open on both success and failure until a key is
                // pressed.
                Console.ReadKey();
            }
        }

        private static void InstallPerformanceCounters()
        {
            // PerformanceCounterCategory.Create throws if the category already exists, so deleting
            // it first lets the installer be rerun, replacing the counter set instead of failing.
            EnsureCategoryDoesntExist();
            CounterCreationDataCollection bosPerformanceCountercollection = new CounterCreationDataCollection();
            CounterCreationData bosCounter = null;

            // Each per-second counter is paired with a running total; the RateOfCountsPerSecond32
            // value is computed by the reader from the change between two samples of a raw count.
            bosCounter = new CounterCreationData(
                    "BOSMessagesTotal",
                    "Total Numbers of Backofficeserver messages",
                    PerformanceCounterType.NumberOfItems32);
            bosPerformanceCountercollection.Add(bosCounter);

            bosCounter = new CounterCreationData(
                    "BOSMessagesPerSecond",
                    "Numbers of Backofficeserver messages per Second",
                    PerformanceCounterType.RateOfCountsPerSecond32);
            bosPerformanceCountercollection.Add(bosCounter);

            bosCounter = new CounterCreationData(
                    "AlertMessagesTotal",
                    "Total Numbers of Alert messages",
                    PerformanceCounterType.NumberOfItems32);
            bosPerformanceCountercollection.Add(bosCounter);

            bosCounter = new CounterCreationData(
                    "AlertMessagesPerSecond",
                    "Numbers of Alert messages per Second",
                    PerformanceCounterType.RateOfCountsPerSecond32);
            bosPerformanceCountercollection.Add(bosCounter);

            // Unlike the totals, this NumberOfItems32 counter acts as a current level, so writers
            // are expected to lower it as well as raise it.
            bosCounter = new CounterCreationData(
                    "MessageQueueLength",
                    "Number of messages in backofficeserver queue",
                    PerformanceCounterType.NumberOfItems32);
            bosPerformanceCountercollection.Add(bosCounter);

            bosCounter = new CounterCreationData(
                    "MessageChecksPerSecond",
                    "Numbers of message-checks per Second",
                    PerformanceCounterType.RateOfCountsPerSecond32);
            bosPerformanceCountercollection.Add(bosCounter);

            // MultiInstance means processes writing these counters must open them with an instance
            // name.
            PerformanceCounterCategory.Create(
                "DraneTia Backoffice Server",
                "Counters to help monitor and profile Backoffice server performance and availablility",
                PerformanceCounterCategoryType.MultiInstance,
                bosPerformanceCountercollection);
        }


        private static void EnsureCategoryDoesntExist()
        {
            if (PerformanceCounterCategory.Exists("DraneTia Backoffice Server"))
            {
                PerformanceCounterCategory.Delete("DraneTia Backoffice Server");
            }
        }
    }
}
