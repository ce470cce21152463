using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;

namespace DraneTia.ReeleezeePortal.ReeleezeeWebservice
{
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName="UploadBinaryResponse", WrapperNamespace="http://reeleezee.com/webservices/", IsWrapped=true)]
	public partial class UploadBinaryResponse
	{
		[MessageBodyMember(Namespace="http://reeleezee.com/webservices/", Order=0)]
		public PortalConnectorResultMessage UploadBinaryResult;
	}
}
