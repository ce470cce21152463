using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;

namespace DraneTia.ReeleezeePortal.ReeleezeeWebservice
{
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName="UploadBinary", WrapperNamespace="http://reeleezee.com/webservices/", IsWrapped=true)]
	public partial class UploadBinaryRequest
	{
		[MessageBodyMember(Namespace="http://reeleezee.com/webservices/", Order=0)]
		public string userName;
		
		[MessageBodyMember(Namespace="http://reeleezee.com/webservices/", Order=1)]
		public string password;
		
		[MessageBodyMember(Namespace="http://reeleezee.com/webservices/", Order=2)]
		public string fileName;
		
		[MessageBodyMember(Namespace="http://reeleezee.com/webservices/", Order=3)]
		[XmlElement(DataType="base64Binary")]
		public byte[] data;
		
		public UploadBinaryRequest()
		{
		}
		
		public UploadBinaryRequest(string userName, string password, string fileName, byte[] data)
		{
			this.userName = userName;
			this.password = password;
			this.fileName = fileName;
			this.data = data;
		}
	}
}
