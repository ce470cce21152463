using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace DraneTia.ReeleezeePortal.ReeleezeeWebservice
{
	/// <summary>
	/// The delivery part of a PortalConnectorResultMessage; no caller reads its content.
	/// </summary>
	[GeneratedCode("System.Xml", "4.7.3056.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace="http://reeleezee.com/webservices/")]
	public partial class FiscalDeliveryMessage
	{
	}
}
