using System;

namespace Galbemex.Net.DataLake.Client.Log
{
    /// <summary>
    /// Hands out the library's loggers. The application sets LoggerFactory before it first uses
    /// the library; without it no logger is made and nothing is logged.
    /// </summary>
    public static class ApplicationLogging
    {
        public static Func<Type, ILogger> LoggerFactory { get; set; }

        public static ILogger CreateLogger<T>() => LoggerFactory?.Invoke(typeof(T));
    }
}
