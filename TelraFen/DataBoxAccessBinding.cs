using System;
using System.CodeDom.Compiler;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Description;
using System.Diagnostics;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace TelraFen
{
	[WebServiceBindingAttribute(Name = "DataBoxAccessBinding", Namespace = "http://isds.czechpoint.cz/v20")]
	[GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
	[DebuggerStepThroughAttribute()]
	public class DataBoxAccessBinding : ISDSServiceSoap
	{
		private SendOrPostCallback GetOwnerInfoFromLoginOperationCompleted;

		private SendOrPostCallback GetUserInfoFromLoginOperationCompleted;

		private SendOrPostCallback ChangeISDSPasswordOperationCompleted;

		private SendOrPostCallback GetPasswordInfoOperationCompleted;

		public DataBoxAccessBinding()
		{
			this.Url = StringResources.Get(-1787047178);
		}

		public event GetOwnerInfoFromLoginCompletedEventHandler GetOwnerInfoFromLoginCompleted;

		public event GetUserInfoFromLoginCompletedEventHandler GetUserInfoFromLoginCompleted;

		public event ChangeISDSPasswordCompletedEventHandler ChangeISDSPasswordCompleted;

		public event GetPasswordInfoCompletedEventHandler GetPasswordInfoCompleted;

		[SoapDocumentMethodAttribute("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
		[return: XmlElement("GetOwnerInfoFromLoginResponse", Namespace = "http://isds.czechpoint.cz/v20")]
		public tGetOwnInfoOutput GetOwnerInfoFromLogin([XmlElement("GetOwnerInfoFromLogin", Namespace = "http://isds.czechpoint.cz/v20")] tDummyInput GetOwnerInfoFromLogin1)
		{
			object[] results = this.Invoke(StringResources.Get(-1787047366), new object[] {
						GetOwnerInfoFromLogin1});
			return ((tGetOwnInfoOutput)(results[0]));
		}

		public System.IAsyncResult BeginGetOwnerInfoFromLogin(tDummyInput GetOwnerInfoFromLogin1, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke(StringResources.Get(-1787047366), new object[] {
						GetOwnerInfoFromLogin1}, callback, asyncState);
		}

		public tGetOwnInfoOutput EndGetOwnerInfoFromLogin(System.IAsyncResult asyncResult)
		{
			object[] results = this.EndInvoke(asyncResult);
			return ((tGetOwnInfoOutput)(results[0]));
		}

		public void GetOwnerInfoFromLoginAsync(tDummyInput GetOwnerInfoFromLogin1)
		{
			this.GetOwnerInfoFromLoginAsync(GetOwnerInfoFromLogin1, null);
		}

		public void GetOwnerInfoFromLoginAsync(tDummyInput GetOwnerInfoFromLogin1, object userState)
		{
			if ((this.GetOwnerInfoFromLoginOperationCompleted == null))
			{
				this.GetOwnerInfoFromLoginOperationCompleted = new SendOrPostCallback(this.OnGetOwnerInfoFromLoginOperationCompleted);
			}
			this.InvokeAsync(StringResources.Get(-1787047366), new object[] {
						GetOwnerInfoFromLogin1}, this.GetOwnerInfoFromLoginOperationCompleted, userState);
		}

		private void OnGetOwnerInfoFromLoginOperationCompleted(object arg)
		{
			if ((this.GetOwnerInfoFromLoginCompleted != null))
			{
				InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
				this.GetOwnerInfoFromLoginCompleted(this, new GetOwnerInfoFromLoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethodAttribute("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
		[return: XmlElement("GetUserInfoFromLoginResponse", Namespace = "http://isds.czechpoint.cz/v20")]
		public tGetUserInfoOutput GetUserInfoFromLogin([XmlElement("GetUserInfoFromLogin", Namespace = "http://isds.czechpoint.cz/v20")] tDummyInput GetUserInfoFromLogin1)
		{
			object[] results = this.Invoke(StringResources.Get(-1787047386), new object[] {
						GetUserInfoFromLogin1});
			return ((tGetUserInfoOutput)(results[0]));
		}

		public System.IAsyncResult BeginGetUserInfoFromLogin(tDummyInput GetUserInfoFromLogin1, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke(StringResources.Get(-1787047386), new object[] {
						GetUserInfoFromLogin1}, callback, asyncState);
		}

		public tGetUserInfoOutput EndGetUserInfoFromLogin(System.IAsyncResult asyncResult)
		{
			object[] results = this.EndInvoke(asyncResult);
			return ((tGetUserInfoOutput)(results[0]));
		}

		public void GetUserInfoFromLoginAsync(tDummyInput GetUserInfoFromLogin1)
		{
			this.GetUserInfoFromLoginAsync(GetUserInfoFromLogin1, null);
		}

		public void GetUserInfoFromLoginAsync(tDummyInput GetUserInfoFromLogin1, object userState)
		{
			if ((this.GetUserInfoFromLoginOperationCompleted == null))
			{
				this.GetUserInfoFromLoginOperationCompleted = new SendOrPostCallback(this.OnGetUserInfoFromLoginOperationCompleted);
			}
			this.InvokeAsync(StringResources.Get(-1787047386), new object[] {
						GetUserInfoFromLogin1}, this.GetUserInfoFromLoginOperationCompleted, userState);
		}

		private void OnGetUserInfoFromLoginOperationCompleted(object arg)
		{
			if ((this.GetUserInfoFromLoginCompleted != null))
			{
				InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
				this.GetUserInfoFromLoginCompleted(this, new GetUserInfoFromLoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethodAttribute("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
		[return: XmlElement("ChangeISDSPasswordResponse", Namespace = "http://isds.czechpoint.cz/v20")]
		public tReqStatusOutput ChangeISDSPassword([XmlElement("ChangeISDSPassword", Namespace = "http://isds.czechpoint.cz/v20")] tChngPasswInput ChangeISDSPassword1)
		{
			object[] results = this.Invoke(StringResources.Get(-1787047359), new object[] {
						ChangeISDSPassword1});
			return ((tReqStatusOutput)(results[0]));
		}

		public System.IAsyncResult BeginChangeISDSPassword(tChngPasswInput ChangeISDSPassword1, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke(StringResources.Get(-1787047359), new object[] {
						ChangeISDSPassword1}, callback, asyncState);
		}

		public tReqStatusOutput EndChangeISDSPassword(System.IAsyncResult asyncResult)
		{
			object[] results = this.EndInvoke(asyncResult);
			return ((tReqStatusOutput)(results[0]));
		}

		public void ChangeISDSPasswordAsync(tChngPasswInput ChangeISDSPassword1)
		{
			this.ChangeISDSPasswordAsync(ChangeISDSPassword1, null);
		}

		public void ChangeISDSPasswordAsync(tChngPasswInput ChangeISDSPassword1, object userState)
		{
			if ((this.ChangeISDSPasswordOperationCompleted == null))
			{
				this.ChangeISDSPasswordOperationCompleted = new SendOrPostCallback(this.OnChangeISDSPasswordOperationCompleted);
			}
			this.InvokeAsync(StringResources.Get(-1787047359), new object[] {
						ChangeISDSPassword1}, this.ChangeISDSPasswordOperationCompleted, userState);
		}

		private void OnChangeISDSPasswordOperationCompleted(object arg)
		{
			if ((this.ChangeISDSPasswordCompleted != null))
			{
				InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
				this.ChangeISDSPasswordCompleted(this, new ChangeISDSPasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethodAttribute("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
		[return: XmlElement("GetPasswordInfoResponse", Namespace = "http://isds.czechpoint.cz/v20")]
		public tGetPasswInfoOutput GetPasswordInfo([XmlElement("GetPasswordInfo", Namespace = "http://isds.czechpoint.cz/v20")] tDummyInput GetPasswordInfo1)
		{
			object[] results = this.Invoke(StringResources.Get(-1787047318), new object[] {
						GetPasswordInfo1});
			return ((tGetPasswInfoOutput)(results[0]));
		}

		public System.IAsyncResult BeginGetPasswordInfo(tDummyInput GetPasswordInfo1, System.AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke(StringResources.Get(-1787047318), new object[] {
						GetPasswordInfo1}, callback, asyncState);
		}

		public tGetPasswInfoOutput EndGetPasswordInfo(System.IAsyncResult asyncResult)
		{
			object[] results = this.EndInvoke(asyncResult);
			return ((tGetPasswInfoOutput)(results[0]));
		}

		public void GetPasswordInfoAsync(tDummyInput GetPasswordInfo1)
		{
			this.GetPasswordInfoAsync(GetPasswordInfo1, null);
		}

		public void GetPasswordInfoAsync(tDummyInput GetPasswordInfo1, object userState)
		{
			if ((this.GetPasswordInfoOperationCompleted == null))
			{
				this.GetPasswordInfoOperationCompleted = new SendOrPostCallback(this.OnGetPasswordInfoOperationCompleted);
			}
			this.InvokeAsync(StringResources.Get(-1787047318), new object[] {
						GetPasswordInfo1}, this.GetPasswordInfoOperationCompleted, userState);
		}

		private void OnGetPasswordInfoOperationCompleted(object arg)
		{
			if ((this.GetPasswordInfoCompleted != null))
			{
				InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
				this.GetPasswordInfoCompleted(this, new GetPasswordInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		public new void CancelAsync(object userState)
		{
			base.CancelAsync(userState);
		}
	}
}
