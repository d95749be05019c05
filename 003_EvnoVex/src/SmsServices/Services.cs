namespace EvnoVex.SmsServices {
    using System.Web.Services;
    // SOAP client for the SMS web service; the program only constructs it.
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ServicesSoap", Namespace="http://tempuri.org/")]
    public partial class Services : System.Web.Services.Protocols.SoapHttpClientProtocol {
        public Services() {
        }
    }
}
