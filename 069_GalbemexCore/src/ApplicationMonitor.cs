using System;
using System.Windows.Forms;
using Galbemex.Core.Diagnostics.Log;
using Galbemex.Core;
using Galbemex.Core.Diagnostics;

namespace Galbemex.Core
{
    /// <summary>
    /// This class defines standard ways for the application to log exceptions.
    /// Every Exception.Catch block in the application must either:
    ///     (if locally recoverable) Log the exception as an ApplicationException
    ///     (in any other case) Log as a critical application Exception (App exit immediatly)
    /// </summary>
    public static class ApplicationMonitor
    {
        static ApplicationMonitor()
        {
            _logger = Services.GetLogger("Galbemex.Core.ApplicationMonitor");
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
        }

        private static Logger _logger;


        public static Logger Log
        {
            get { return _logger; }
        }

        public static void ThrowException(Exception e)
        {
            Log.Debug(Resources.String1, e);
            throw e;
        }


        public static void ThrowException(string text, Exception inner)
        {
            ApplicationException ae = new ApplicationException(text, inner);
            ThrowException(ae);
        }


        public static void ThrowException(string text)
        {
            ThrowException(text, null);
        }

        public static void ThrowExceptionFormat(Exception inner, string text, params object[] args)
        {
            text = string.Format(text, args);
            ApplicationException ae = new ApplicationException(text, inner);
            ThrowException(ae);
        }

        public static void ThrowExceptionFormat(string text, params object[] args)
        {
            ThrowExceptionFormat(null, text, args);
        }

        /// <summary>
        /// Convenience function for a common problem. Parameter "context" should be very brief. Example 'Connecting to Server' or 'Loading Data from disk.'
        /// </summary>
        public static void DiscardException(string context, Exception e)
        {
            Log.Warning(string.Format(Resources.String2, context), e);
        }

        public static void DiscardExceptionSilently(string context, Exception e)
        {
        }

        public static void DiscardExceptionFormat(Exception ex, string text, params object[] args)
        {
            text = string.Format(text, args);
            DiscardException(text, ex);
        }

        public static void ToDo(string who, string description)
        {
            Log.Error(string.Format(Resources.String3, who, description));
        }

        public static void ToDoFormat(string who, string text, params object[] args)
        {
            text = string.Format(text, args);
            Log.Error(string.Format(Resources.String3, who, text));
        }


        public static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            string text = string.Format(Resources.String4, sender.ToString());

            Log.Fatal(text, e);
        }
    }
}
