namespace KZ_Offline_member.WebServicePosInfo {
    using System.Web.Services;
    using System.Web.Services.Protocols;

    /// <remarks>
    /// Client of the eShop back office's PosService.asmx: the one operation CusInfo calls.
    /// </remarks>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PosServiceSoap", Namespace="http://pos-service.example/")]
    public partial class PosService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetKZVipInfo", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GetKZVipInfo(System.Data.DataTable dt) {
            // The table is sent as the single request parameter. The operation returns nothing, so
            // failure shows only as an exception: SoapException for a server fault, WebException
            // for a transport error.
            this.Invoke("GetKZVipInfo", new object[] {
                        dt});
        }
    }
}
