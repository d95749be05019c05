namespace EvnoVex.ErrorLogs {
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;

    /// <summary>Proxy of the error-log web service (SOAP, document/literal); only Add is used.</summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="ErrorLogsSoap", Namespace="http://tempuri.org/")]
    public partial class ErrorLogs : SoapHttpClientProtocol {
        public ErrorLogs() {
            this.Url = global::EvnoVex.Properties.Settings.Default.EvnoVex_ErrorLogs_ErrorLogs;
        }

        [SoapDocumentMethodAttribute("http://tempuri.org/Add", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void Add(int FirmCode, string Application, string Form, string Function, string ErrorCode, string ErrorMessage) {
            this.Invoke("Add", new object[] { FirmCode, Application, Form, Function, ErrorCode, ErrorMessage });
        }
    }
}
