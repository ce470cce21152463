using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace DraneTia.ReeleezeePortal.ReeleezeeWebservice
{
	/// <summary>
	/// The processing status of a delivered file, as GetStatus returns it in StatusList.
	/// </summary>
	[GeneratedCode("System.Xml", "4.7.3056.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace="http://reeleezee.com/webservices/")]
	public partial class FiscalStatusMessage
	{
		[XmlElement(Order=0)]
		public ExternalTaxDeclarationStatus Status { get; set; }
	}
}
