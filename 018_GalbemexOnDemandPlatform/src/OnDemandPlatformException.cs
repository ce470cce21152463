#pragma warning disable

#region Using Directives

using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;

#endregion

namespace Galbemex.OnDemandPlatform
{
    /// <summary>
    /// ODP client exception
    /// </summary>
    [Serializable]
    public class OnDemandPlatformException : Exception
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public OnDemandPlatformException()
        {
        }

        /// <summary>
        /// Create an exception with an error message
        /// </summary>
        /// <param name="message"></param>
        public OnDemandPlatformException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Create an exception with an error message and an inner exception
        /// </summary>
        /// <param name="message"></param>
        /// <param name="inner"></param>
        public OnDemandPlatformException(string message, Exception inner)
            : base(message, inner)
        {
        }

        /// <summary>
        /// Create an exception with an error message and attach OdpErrorData to it.
        /// </summary>
        /// <param name="message"></param>
        /// <param name="odpErrorData"></param>
        public OnDemandPlatformException(string message, OdpErrorData odpErrorData)
            : base(message)
        {
            // This overload requires error data. Use the message-only constructor when no
            // OdpErrorData is available.
            if (odpErrorData == null)
            {
                throw new ArgumentNullException("odpErrorData");
            }

            this.OdpErrorData = odpErrorData;
        }

        /// <summary>
        /// Serialization constructor.
        /// </summary>
        /// <remarks>
        /// If OdpErrorData is present it cannot be serialized.
        /// </remarks>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected OnDemandPlatformException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// The error data is excluded from serialization. After a round trip OdpErrorData is null
        /// and ToString falls back to the base text.
        /// </summary>
        [NonSerialized]
        private OdpErrorData _odpErrorData;

        /// <summary>
        /// Extra error information which is comes from the exception raised by ODP.
        /// </summary>
        /// <remarks>This is null, if extra information is not provided.</remarks>
        public OdpErrorData OdpErrorData
        {
            get { return _odpErrorData; }
            set { _odpErrorData = value; }
        }

        /// <summary>
        /// When error data is attached, its four fields are written before the standard exception
        /// text. Null fields appear as empty values after the labels.
        /// </summary>
        public override string ToString()
        {
            if (this.OdpErrorData == null)
            {
                return base.ToString();
            }

            var stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("OdpErrorCode: " + this.OdpErrorData.OdpErrorCode);
            stringBuilder.AppendLine("OdpExceptionName: " + this.OdpErrorData.OdpExceptionName);
            stringBuilder.AppendLine("DetailedMessage: " + this.OdpErrorData.DetailedMessage);
            stringBuilder.AppendLine("MoreDetailsUrl: " + this.OdpErrorData.MoreDetailsUrl);
            stringBuilder.Append(base.ToString());

            return stringBuilder.ToString();
        }
    }
}
