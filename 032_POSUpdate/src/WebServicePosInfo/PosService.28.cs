#pragma warning disable 1591

namespace POSUpdate.WebServicePosInfo {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Data;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PosServiceSoap", Namespace="http://ishop4.retailhost.example/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntityDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseSheetDetailDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntity))]
    public partial class PosService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.retailhost.example/GetTechnicianInfos", RequestNamespace="http://ishop4.retailhost.example/", ResponseNamespace="http://ishop4.retailhost.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TechnicianInfoDTO[] GetTechnicianInfos(string technicianNo, string technicianName, string branchNo) {
            object[] results = this.Invoke("GetTechnicianInfos", new object[] {
                        technicianNo,
                        technicianName,
                        branchNo});
            return ((TechnicianInfoDTO[])(results[0]));
        }
        
        /// <remarks/>
        public void GetTechnicianInfosAsync(string technicianNo, string technicianName, string branchNo) {
            this.GetTechnicianInfosAsync(technicianNo, technicianName, branchNo, null);
        }
        
        /// <remarks/>
        public void GetTechnicianInfosAsync(string technicianNo, string technicianName, string branchNo, object userState) {
            if ((this.GetTechnicianInfosOperationCompleted == null)) {
                this.GetTechnicianInfosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTechnicianInfosOperationCompleted);
            }
            this.InvokeAsync("GetTechnicianInfos", new object[] {
                        technicianNo,
                        technicianName,
                        branchNo}, this.GetTechnicianInfosOperationCompleted, userState);
        }
        
        private void OnGetTechnicianInfosOperationCompleted(object arg) {
            if ((this.GetTechnicianInfosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTechnicianInfosCompleted(this, new GetTechnicianInfosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.retailhost.example/GetJcPlanList", RequestNamespace="http://ishop4.retailhost.example/", ResponseNamespace="http://ishop4.retailhost.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetJcPlanList(string serverNo, string serverName, string branchNo) {
            object[] results = this.Invoke("GetJcPlanList", new object[] {
                        serverNo,
                        serverName,
                        branchNo});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetJcPlanListAsync(string serverNo, string serverName, string branchNo) {
            this.GetJcPlanListAsync(serverNo, serverName, branchNo, null);
        }
        
        /// <remarks/>
        public void GetJcPlanListAsync(string serverNo, string serverName, string branchNo, object userState) {
            if ((this.GetJcPlanListOperationCompleted == null)) {
                this.GetJcPlanListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJcPlanListOperationCompleted);
            }
            this.InvokeAsync("GetJcPlanList", new object[] {
                        serverNo,
                        serverName,
                        branchNo}, this.GetJcPlanListOperationCompleted, userState);
        }
        
        private void OnGetJcPlanListOperationCompleted(object arg) {
            if ((this.GetJcPlanListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetJcPlanListCompleted(this, new GetJcPlanListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.retailhost.example/GetJiCiPlanListByBranchNo", RequestNamespace="http://ishop4.retailhost.example/", ResponseNamespace="http://ishop4.retailhost.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetJiCiPlanListByBranchNo(string branchNo) {
            object[] results = this.Invoke("GetJiCiPlanListByBranchNo", new object[] {
                        branchNo});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetJiCiPlanListByBranchNoAsync(string branchNo) {
            this.GetJiCiPlanListByBranchNoAsync(branchNo, null);
        }
        
        /// <remarks/>
        public void GetJiCiPlanListByBranchNoAsync(string branchNo, object userState) {
            if ((this.GetJiCiPlanListByBranchNoOperationCompleted == null)) {
                this.GetJiCiPlanListByBranchNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJiCiPlanListByBranchNoOperationCompleted);
            }
            this.InvokeAsync("GetJiCiPlanListByBranchNo", new object[] {
                        branchNo}, this.GetJiCiPlanListByBranchNoOperationCompleted, userState);
        }
        
        private void OnGetJiCiPlanListByBranchNoOperationCompleted(object arg) {
            if ((this.GetJiCiPlanListByBranchNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetJiCiPlanListByBranchNoCompleted(this, new GetJiCiPlanListByBranchNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.retailhost.example/GetJiShiInfos", RequestNamespace="http://ishop4.retailhost.example/", ResponseNamespace="http://ishop4.retailhost.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetJiShiInfos(string branchNo) {
            object[] results = this.Invoke("GetJiShiInfos", new object[] {
                        branchNo});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetJiShiInfosAsync(string branchNo) {
            this.GetJiShiInfosAsync(branchNo, null);
        }
        
        /// <remarks/>
        public void GetJiShiInfosAsync(string branchNo, object userState) {
            if ((this.GetJiShiInfosOperationCompleted == null)) {
                this.GetJiShiInfosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJiShiInfosOperationCompleted);
            }
            this.InvokeAsync("GetJiShiInfos", new object[] {
                        branchNo}, this.GetJiShiInfosOperationCompleted, userState);
        }
        
        private void OnGetJiShiInfosOperationCompleted(object arg) {
            if ((this.GetJiShiInfosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetJiShiInfosCompleted(this, new GetJiShiInfosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.retailhost.example/GetJiciSheetQuickJiCiConsumeNew", RequestNamespace="http://ishop4.retailhost.example/", ResponseNamespace="http://ishop4.retailhost.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetJiciSheetQuickJiCiConsumeNew(string qTxt, bool indludeZeroCount, string jcNo, string branchNo) {
            object[] results = this.Invoke("GetJiciSheetQuickJiCiConsumeNew", new object[] {
                        qTxt,
                        indludeZeroCount,
                        jcNo,
                        branchNo});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetJiciSheetQuickJiCiConsumeNewAsync(string qTxt, bool indludeZeroCount, string jcNo, string branchNo) {
            this.GetJiciSheetQuickJiCiConsumeNewAsync(qTxt, indludeZeroCount, jcNo, branchNo, null);
        }
        
        /// <remarks/>
        public void GetJiciSheetQuickJiCiConsumeNewAsync(string qTxt, bool indludeZeroCount, string jcNo, string branchNo, object userState) {
            if ((this.GetJiciSheetQuickJiCiConsumeNewOperationCompleted == null)) {
                this.GetJiciSheetQuickJiCiConsumeNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJiciSheetQuickJiCiConsumeNewOperationCompleted);
            }
            this.InvokeAsync("GetJiciSheetQuickJiCiConsumeNew", new object[] {
                        qTxt,
                        indludeZeroCount,
                        jcNo,
                        branchNo}, this.GetJiciSheetQuickJiCiConsumeNewOperationCompleted, userState);
        }
        
        private void OnGetJiciSheetQuickJiCiConsumeNewOperationCompleted(object arg) {
            if ((this.GetJiciSheetQuickJiCiConsumeNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetJiciSheetQuickJiCiConsumeNewCompleted(this, new GetJiciSheetQuickJiCiConsumeNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.retailhost.example/IsVipStoredExists", RequestNamespace="http://ishop4.retailhost.example/", ResponseNamespace="http://ishop4.retailhost.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsVipStoredExists(string card_no, string server_no, string service_id, string branchNo) {
            object[] results = this.Invoke("IsVipStoredExists", new object[] {
                        card_no,
                        server_no,
                        service_id,
                        branchNo});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void IsVipStoredExistsAsync(string card_no, string server_no, string service_id, string branchNo) {
            this.IsVipStoredExistsAsync(card_no, server_no, service_id, branchNo, null);
        }
        
        /// <remarks/>
        public void IsVipStoredExistsAsync(string card_no, string server_no, string service_id, string branchNo, object userState) {
            if ((this.IsVipStoredExistsOperationCompleted == null)) {
                this.IsVipStoredExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsVipStoredExistsOperationCompleted);
            }
            this.InvokeAsync("IsVipStoredExists", new object[] {
                        card_no,
                        server_no,
                        service_id,
                        branchNo}, this.IsVipStoredExistsOperationCompleted, userState);
        }
        
        private void OnIsVipStoredExistsOperationCompleted(object arg) {
            if ((this.IsVipStoredExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsVipStoredExistsCompleted(this, new IsVipStoredExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.retailhost.example/GetJiCiConsumeList", RequestNamespace="http://ishop4.retailhost.example/", ResponseNamespace="http://ishop4.retailhost.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetJiCiConsumeList(string card_id, string server_no, string branchNo) {
            object[] results = this.Invoke("GetJiCiConsumeList", new object[] {
                        card_id,
                        server_no,
                        branchNo});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetJiCiConsumeListAsync(string card_id, string server_no, string branchNo) {
            this.GetJiCiConsumeListAsync(card_id, server_no, branchNo, null);
        }
        
        /// <remarks/>
        public void GetJiCiConsumeListAsync(string card_id, string server_no, string branchNo, object userState) {
            if ((this.GetJiCiConsumeListOperationCompleted == null)) {
                this.GetJiCiConsumeListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJiCiConsumeListOperationCompleted);
            }
            this.InvokeAsync("GetJiCiConsumeList", new object[] {
                        card_id,
                        server_no,
                        branchNo}, this.GetJiCiConsumeListOperationCompleted, userState);
        }
        
        private void OnGetJiCiConsumeListOperationCompleted(object arg) {
            if ((this.GetJiCiConsumeListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetJiCiConsumeListCompleted(this, new GetJiCiConsumeListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.retailhost.example/GetJiCiPlanItems", RequestNamespace="http://ishop4.retailhost.example/", ResponseNamespace="http://ishop4.retailhost.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetJiCiPlanItems(string serverNo, string stockNo) {
            object[] results = this.Invoke("GetJiCiPlanItems", new object[] {
                        serverNo,
                        stockNo});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetJiCiPlanItemsAsync(string serverNo, string stockNo) {
            this.GetJiCiPlanItemsAsync(serverNo, stockNo, null);
        }
        
        /// <remarks/>
        public void GetJiCiPlanItemsAsync(string serverNo, string stockNo, object userState) {
            if ((this.GetJiCiPlanItemsOperationCompleted == null)) {
                this.GetJiCiPlanItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJiCiPlanItemsOperationCompleted);
            }
            this.InvokeAsync("GetJiCiPlanItems", new object[] {
                        serverNo,
                        stockNo}, this.GetJiCiPlanItemsOperationCompleted, userState);
        }
        
        private void OnGetJiCiPlanItemsOperationCompleted(object arg) {
            if ((this.GetJiCiPlanItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetJiCiPlanItemsCompleted(this, new GetJiCiPlanItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.retailhost.example/GetJiCiPlanVipItems", RequestNamespace="http://ishop4.retailhost.example/", ResponseNamespace="http://ishop4.retailhost.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetJiCiPlanVipItems(string serverNo, string branchNo) {
            object[] results = this.Invoke("GetJiCiPlanVipItems", new object[] {
                        serverNo,
                        branchNo});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetJiCiPlanVipItemsAsync(string serverNo, string branchNo) {
            this.GetJiCiPlanVipItemsAsync(serverNo, branchNo, null);
        }
        
        /// <remarks/>
        public void GetJiCiPlanVipItemsAsync(string serverNo, string branchNo, object userState) {
            if ((this.GetJiCiPlanVipItemsOperationCompleted == null)) {
                this.GetJiCiPlanVipItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJiCiPlanVipItemsOperationCompleted);
            }
            this.InvokeAsync("GetJiCiPlanVipItems", new object[] {
                        serverNo,
                        branchNo}, this.GetJiCiPlanVipItemsOperationCompleted, userState);
        }
        
        private void OnGetJiCiPlanVipItemsOperationCompleted(object arg) {
            if ((this.GetJiCiPlanVipItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetJiCiPlanVipItemsCompleted(this, new GetJiCiPlanVipItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.retailhost.example/AddJiCiSheet2", RequestNamespace="http://ishop4.retailhost.example/", ResponseNamespace="http://ishop4.retailhost.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddJiCiSheet2(t_rm_vip_stored sheetModel, System.Data.DataTable dtItems) {
            object[] results = this.Invoke("AddJiCiSheet2", new object[] {
                        sheetModel,
                        dtItems});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AddJiCiSheet2Async(t_rm_vip_stored sheetModel, System.Data.DataTable dtItems) {
            this.AddJiCiSheet2Async(sheetModel, dtItems, null);
        }
        
        /// <remarks/>
        public void AddJiCiSheet2Async(t_rm_vip_stored sheetModel, System.Data.DataTable dtItems, object userState) {
            if ((this.AddJiCiSheet2OperationCompleted == null)) {
                this.AddJiCiSheet2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddJiCiSheet2OperationCompleted);
            }
            this.InvokeAsync("AddJiCiSheet2", new object[] {
                        sheetModel,
                        dtItems}, this.AddJiCiSheet2OperationCompleted, userState);
        }
        
        private void OnAddJiCiSheet2OperationCompleted(object arg) {
            if ((this.AddJiCiSheet2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddJiCiSheet2Completed(this, new AddJiCiSheet2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.retailhost.example/UpJiCiSheet2", RequestNamespace="http://ishop4.retailhost.example/", ResponseNamespace="http://ishop4.retailhost.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpJiCiSheet2(t_rm_vip_stored mod, System.Data.DataTable dtItems) {
            object[] results = this.Invoke("UpJiCiSheet2", new object[] {
                        mod,
                        dtItems});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void UpJiCiSheet2Async(t_rm_vip_stored mod, System.Data.DataTable dtItems) {
            this.UpJiCiSheet2Async(mod, dtItems, null);
        }
        
        /// <remarks/>
        public void UpJiCiSheet2Async(t_rm_vip_stored mod, System.Data.DataTable dtItems, object userState) {
            if ((this.UpJiCiSheet2OperationCompleted == null)) {
                this.UpJiCiSheet2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpJiCiSheet2OperationCompleted);
            }
            this.InvokeAsync("UpJiCiSheet2", new object[] {
                        mod,
                        dtItems}, this.UpJiCiSheet2OperationCompleted, userState);
        }
        
        private void OnUpJiCiSheet2OperationCompleted(object arg) {
            if ((this.UpJiCiSheet2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpJiCiSheet2Completed(this, new UpJiCiSheet2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.retailhost.example/GetJiCiPlanInfoByServerNo", RequestNamespace="http://ishop4.retailhost.example/", ResponseNamespace="http://ishop4.retailhost.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public t_rm_vip_storedinfo GetJiCiPlanInfoByServerNo(string serverNo) {
            object[] results = this.Invoke("GetJiCiPlanInfoByServerNo", new object[] {
                        serverNo});
            return ((t_rm_vip_storedinfo)(results[0]));
        }
        
        /// <remarks/>
        public void GetJiCiPlanInfoByServerNoAsync(string serverNo) {
            this.GetJiCiPlanInfoByServerNoAsync(serverNo, null);
        }
        
        /// <remarks/>
        public void GetJiCiPlanInfoByServerNoAsync(string serverNo, object userState) {
            if ((this.GetJiCiPlanInfoByServerNoOperationCompleted == null)) {
                this.GetJiCiPlanInfoByServerNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJiCiPlanInfoByServerNoOperationCompleted);
            }
            this.InvokeAsync("GetJiCiPlanInfoByServerNo", new object[] {
                        serverNo}, this.GetJiCiPlanInfoByServerNoOperationCompleted, userState);
        }
        
        private void OnGetJiCiPlanInfoByServerNoOperationCompleted(object arg) {
            if ((this.GetJiCiPlanInfoByServerNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetJiCiPlanInfoByServerNoCompleted(this, new GetJiCiPlanInfoByServerNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.retailhost.example/GetJiciStoreItemFromSheet", RequestNamespace="http://ishop4.retailhost.example/", ResponseNamespace="http://ishop4.retailhost.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetJiciStoreItemFromSheet(string sheetNo, string stockNo) {
            object[] results = this.Invoke("GetJiciStoreItemFromSheet", new object[] {
                        sheetNo,
                        stockNo});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetJiciStoreItemFromSheetAsync(string sheetNo, string stockNo) {
            this.GetJiciStoreItemFromSheetAsync(sheetNo, stockNo, null);
        }
        
        /// <remarks/>
        public void GetJiciStoreItemFromSheetAsync(string sheetNo, string stockNo, object userState) {
            if ((this.GetJiciStoreItemFromSheetOperationCompleted == null)) {
                this.GetJiciStoreItemFromSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJiciStoreItemFromSheetOperationCompleted);
            }
            this.InvokeAsync("GetJiciStoreItemFromSheet", new object[] {
                        sheetNo,
                        stockNo}, this.GetJiciStoreItemFromSheetOperationCompleted, userState);
        }
        
        private void OnGetJiciStoreItemFromSheetOperationCompleted(object arg) {
            if ((this.GetJiciStoreItemFromSheetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetJiciStoreItemFromSheetCompleted(this, new GetJiciStoreItemFromSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.retailhost.example/JiCiConsume2", RequestNamespace="http://ishop4.retailhost.example/", ResponseNamespace="http://ishop4.retailhost.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool JiCiConsume2(t_rm_vip_stored_saleflow sflow, string stockNo, t_rm_vip_stored stored) {
            object[] results = this.Invoke("JiCiConsume2", new object[] {
                        sflow,
                        stockNo,
                        stored});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void JiCiConsume2Async(t_rm_vip_stored_saleflow sflow, string stockNo, t_rm_vip_stored stored) {
            this.JiCiConsume2Async(sflow, stockNo, stored, null);
        }
        
        /// <remarks/>
        public void JiCiConsume2Async(t_rm_vip_stored_saleflow sflow, string stockNo, t_rm_vip_stored stored, object userState) {
            if ((this.JiCiConsume2OperationCompleted == null)) {
                this.JiCiConsume2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnJiCiConsume2OperationCompleted);
            }
            this.InvokeAsync("JiCiConsume2", new object[] {
                        sflow,
                        stockNo,
                        stored}, this.JiCiConsume2OperationCompleted, userState);
        }
        
        private void OnJiCiConsume2OperationCompleted(object arg) {
            if ((this.JiCiConsume2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JiCiConsume2Completed(this, new JiCiConsume2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.retailhost.example/WriteTechInfoFlow", RequestNamespace="http://ishop4.retailhost.example/", ResponseNamespace="http://ishop4.retailhost.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int WriteTechInfoFlow(System.Data.DataTable dt) {
            object[] results = this.Invoke("WriteTechInfoFlow", new object[] {
                        dt});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void WriteTechInfoFlowAsync(System.Data.DataTable dt) {
            this.WriteTechInfoFlowAsync(dt, null);
        }
        
        /// <remarks/>
        public void WriteTechInfoFlowAsync(System.Data.DataTable dt, object userState) {
            if ((this.WriteTechInfoFlowOperationCompleted == null)) {
                this.WriteTechInfoFlowOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWriteTechInfoFlowOperationCompleted);
            }
            this.InvokeAsync("WriteTechInfoFlow", new object[] {
                        dt}, this.WriteTechInfoFlowOperationCompleted, userState);
        }
        
        private void OnWriteTechInfoFlowOperationCompleted(object arg) {
            if ((this.WriteTechInfoFlowCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WriteTechInfoFlowCompleted(this, new WriteTechInfoFlowCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.retailhost.example/JiCiRetOrder2", RequestNamespace="http://ishop4.retailhost.example/", ResponseNamespace="http://ishop4.retailhost.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool JiCiRetOrder2(t_rm_vip_stored_saleflow sflow, string flow_no, string pay_way, System.Data.DataTable dtPayFlow, string checkdata) {
            object[] results = this.Invoke("JiCiRetOrder2", new object[] {
                        sflow,
                        flow_no,
                        pay_way,
                        dtPayFlow,
                        checkdata});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void JiCiRetOrder2Async(t_rm_vip_stored_saleflow sflow, string flow_no, string pay_way, System.Data.DataTable dtPayFlow, string checkdata) {
            this.JiCiRetOrder2Async(sflow, flow_no, pay_way, dtPayFlow, checkdata, null);
        }
        
        /// <remarks/>
        public void JiCiRetOrder2Async(t_rm_vip_stored_saleflow sflow, string flow_no, string pay_way, System.Data.DataTable dtPayFlow, string checkdata, object userState) {
            if ((this.JiCiRetOrder2OperationCompleted == null)) {
                this.JiCiRetOrder2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnJiCiRetOrder2OperationCompleted);
            }
            this.InvokeAsync("JiCiRetOrder2", new object[] {
                        sflow,
                        flow_no,
                        pay_way,
                        dtPayFlow,
                        checkdata}, this.JiCiRetOrder2OperationCompleted, userState);
        }
        
        private void OnJiCiRetOrder2OperationCompleted(object arg) {
            if ((this.JiCiRetOrder2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.JiCiRetOrder2Completed(this, new JiCiRetOrder2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
