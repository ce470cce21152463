using System;
using System.Xml.Serialization;

namespace Galbemex.Services.OPGateway.OPGDiagnosisApp {
	/**
	 * <p>
	 * Error response entity, serialized as XML.
	 * </p>
	 */
	
	[Serializable()]
	[XmlType(Namespace = "", TypeName = "customResponse")]
	[SoapType(TypeName = "customResponse")]
	[XmlRoot(Namespace = "", ElementName = "customResponse")]
	public class CustomResponse {
		
		/// <summary>
		/// As an int this is always written, as 0 when unset, and reads back as 0 when absent, so 0
		/// cannot be told from a missing code.
		/// </summary>
		private int _odpErrorCode;
		/**
		 * <p>
		 * Integer code representing the business error occurred.
		 * </p>
		 */
		[XmlElement(ElementName="odpErrorCode", Namespace = "")]
		[SoapElement(ElementName="odpErrorCode")]
		public int OdpErrorCode {
			get { return  _odpErrorCode; }
			set { _odpErrorCode = value ; }
		}

		/// <summary>
		/// Null strings are left out of the output rather than written as empty or nil elements.
		/// </summary>
		private string _odpExceptionName;
		/**
		 * <p>
		 * Name of the biz logic exception class rethrown.
		 * </p>
		 */
		[XmlElement(ElementName="odpExceptionName", Namespace = "")]
		[SoapElement(ElementName="odpExceptionName")]
		public string OdpExceptionName {
			get { return  _odpExceptionName; }
			set { _odpExceptionName = value ; }
		}

		private string _detailedMessage;
		/**
		 * <p>
		 * Description of the issue.
		 * </p>
		 */
		[XmlElement(ElementName="detailedMessage", Namespace = "")]
		[SoapElement(ElementName="detailedMessage")]
		public string DetailedMessage {
			get { return  _detailedMessage; }
			set { _detailedMessage = value ; }
		}

		/// <summary>
		/// Kept as an unchecked string; nothing here ensures it is a well-formed URL.
		/// </summary>
		private string _moreDetailsURL;
		/**
		 * <p>
		 * Link to extended details of the exception.
		 * </p>
		 */
		[XmlElement(ElementName="moreDetailsURL", Namespace = "")]
		[SoapElement(ElementName="moreDetailsURL")]
		public string MoreDetailsURL {
			get { return  _moreDetailsURL; }
			set { _moreDetailsURL = value ; }
		}

	}

}
