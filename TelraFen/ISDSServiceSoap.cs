using System.Web.Services.Protocols;

namespace TelraFen
{
	// Base of the ISDS SOAP bindings: the SOAP client protocol of System.Web.Services
	// (Url, Credentials, Invoke, BeginInvoke/EndInvoke, InvokeAsync, CancelAsync).
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class ISDSServiceSoap : SoapHttpClientProtocol
	{
	}
}
