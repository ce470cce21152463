/*
 * Wraps a message and an inner exception as an ApplicationException, adding no extra members.
 */
using System;

namespace Galbemex.Services.PlatformValidator.Core
{
    public class DownloadIssuesException : ApplicationException
    {
        public DownloadIssuesException(string message, Exception innerException)
            : base(message, innerException)
        { }
    }
}
