namespace POSUpdate.WebServicePosInfo {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PosServiceSoap", Namespace="http://pos.vendor.example/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntity))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntityDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseSheetDetailDTO))]
    public partial class PosService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.vendor.example/GetDepositQueryCustHide", RequestNamespace="http://pos.vendor.example/", ResponseNamespace="http://pos.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetDepositQueryCustHide(string branch_no, string flow_no, string state) {
            object[] results = this.Invoke("GetDepositQueryCustHide", new object[] {
                        branch_no,
                        flow_no,
                        state});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetDepositQueryCustHideAsync(string branch_no, string flow_no, string state) {
            this.GetDepositQueryCustHideAsync(branch_no, flow_no, state, null);
        }
        
        public void GetDepositQueryCustHideAsync(string branch_no, string flow_no, string state, object userState) {
            if ((this.GetDepositQueryCustHideOperationCompleted == null)) {
                this.GetDepositQueryCustHideOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDepositQueryCustHideOperationCompleted);
            }
            this.InvokeAsync("GetDepositQueryCustHide", new object[] {
                        branch_no,
                        flow_no,
                        state}, this.GetDepositQueryCustHideOperationCompleted, userState);
        }
        
        private void OnGetDepositQueryCustHideOperationCompleted(object arg) {
            if ((this.GetDepositQueryCustHideCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDepositQueryCustHideCompleted(this, new GetDepositQueryCustHideCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.vendor.example/SaveDepositCollectCustHide", RequestNamespace="http://pos.vendor.example/", ResponseNamespace="http://pos.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveDepositCollectCustHide(string depositFlowNo, t_rm_salespe_info salespe, System.Data.DataTable pay) {
            object[] results = this.Invoke("SaveDepositCollectCustHide", new object[] {
                        depositFlowNo,
                        salespe,
                        pay});
            return ((bool)(results[0]));
        }
        
        public void SaveDepositCollectCustHideAsync(string depositFlowNo, t_rm_salespe_info salespe, System.Data.DataTable pay) {
            this.SaveDepositCollectCustHideAsync(depositFlowNo, salespe, pay, null);
        }
        
        public void SaveDepositCollectCustHideAsync(string depositFlowNo, t_rm_salespe_info salespe, System.Data.DataTable pay, object userState) {
            if ((this.SaveDepositCollectCustHideOperationCompleted == null)) {
                this.SaveDepositCollectCustHideOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveDepositCollectCustHideOperationCompleted);
            }
            this.InvokeAsync("SaveDepositCollectCustHide", new object[] {
                        depositFlowNo,
                        salespe,
                        pay}, this.SaveDepositCollectCustHideOperationCompleted, userState);
        }
        
        private void OnSaveDepositCollectCustHideOperationCompleted(object arg) {
            if ((this.SaveDepositCollectCustHideCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveDepositCollectCustHideCompleted(this, new SaveDepositCollectCustHideCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.vendor.example/InsertDepositFlowCustHide", RequestNamespace="http://pos.vendor.example/", ResponseNamespace="http://pos.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InsertDepositFlowCustHide(t_rm_salespe_info salespe, string oper_type, string memo) {
            object[] results = this.Invoke("InsertDepositFlowCustHide", new object[] {
                        salespe,
                        oper_type,
                        memo});
            return ((bool)(results[0]));
        }
        
        public void InsertDepositFlowCustHideAsync(t_rm_salespe_info salespe, string oper_type, string memo) {
            this.InsertDepositFlowCustHideAsync(salespe, oper_type, memo, null);
        }
        
        public void InsertDepositFlowCustHideAsync(t_rm_salespe_info salespe, string oper_type, string memo, object userState) {
            if ((this.InsertDepositFlowCustHideOperationCompleted == null)) {
                this.InsertDepositFlowCustHideOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertDepositFlowCustHideOperationCompleted);
            }
            this.InvokeAsync("InsertDepositFlowCustHide", new object[] {
                        salespe,
                        oper_type,
                        memo}, this.InsertDepositFlowCustHideOperationCompleted, userState);
        }
        
        private void OnInsertDepositFlowCustHideOperationCompleted(object arg) {
            if ((this.InsertDepositFlowCustHideCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsertDepositFlowCustHideCompleted(this, new InsertDepositFlowCustHideCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.vendor.example/GetPosCusOrderCustHide", RequestNamespace="http://pos.vendor.example/", ResponseNamespace="http://pos.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetPosCusOrderCustHide(string flow_no, string branchNo) {
            object[] results = this.Invoke("GetPosCusOrderCustHide", new object[] {
                        flow_no,
                        branchNo});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetPosCusOrderCustHideAsync(string flow_no, string branchNo) {
            this.GetPosCusOrderCustHideAsync(flow_no, branchNo, null);
        }
        
        public void GetPosCusOrderCustHideAsync(string flow_no, string branchNo, object userState) {
            if ((this.GetPosCusOrderCustHideOperationCompleted == null)) {
                this.GetPosCusOrderCustHideOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPosCusOrderCustHideOperationCompleted);
            }
            this.InvokeAsync("GetPosCusOrderCustHide", new object[] {
                        flow_no,
                        branchNo}, this.GetPosCusOrderCustHideOperationCompleted, userState);
        }
        
        private void OnGetPosCusOrderCustHideOperationCompleted(object arg) {
            if ((this.GetPosCusOrderCustHideCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPosCusOrderCustHideCompleted(this, new GetPosCusOrderCustHideCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.vendor.example/GetPosCusSaleAmtCustHide", RequestNamespace="http://pos.vendor.example/", ResponseNamespace="http://pos.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal GetPosCusSaleAmtCustHide(string flow_no, string branchNo) {
            object[] results = this.Invoke("GetPosCusSaleAmtCustHide", new object[] {
                        flow_no,
                        branchNo});
            return ((decimal)(results[0]));
        }
        
        public void GetPosCusSaleAmtCustHideAsync(string flow_no, string branchNo) {
            this.GetPosCusSaleAmtCustHideAsync(flow_no, branchNo, null);
        }
        
        public void GetPosCusSaleAmtCustHideAsync(string flow_no, string branchNo, object userState) {
            if ((this.GetPosCusSaleAmtCustHideOperationCompleted == null)) {
                this.GetPosCusSaleAmtCustHideOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPosCusSaleAmtCustHideOperationCompleted);
            }
            this.InvokeAsync("GetPosCusSaleAmtCustHide", new object[] {
                        flow_no,
                        branchNo}, this.GetPosCusSaleAmtCustHideOperationCompleted, userState);
        }
        
        private void OnGetPosCusSaleAmtCustHideOperationCompleted(object arg) {
            if ((this.GetPosCusSaleAmtCustHideCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPosCusSaleAmtCustHideCompleted(this, new GetPosCusSaleAmtCustHideCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.vendor.example/UpdateCusOrderCustHide", RequestNamespace="http://pos.vendor.example/", ResponseNamespace="http://pos.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateCusOrderCustHide(string newFlowNo, string oldFlowNo, System.DateTime outDate, string time) {
            object[] results = this.Invoke("UpdateCusOrderCustHide", new object[] {
                        newFlowNo,
                        oldFlowNo,
                        outDate,
                        time});
            return ((bool)(results[0]));
        }
        
        public void UpdateCusOrderCustHideAsync(string newFlowNo, string oldFlowNo, System.DateTime outDate, string time) {
            this.UpdateCusOrderCustHideAsync(newFlowNo, oldFlowNo, outDate, time, null);
        }
        
        public void UpdateCusOrderCustHideAsync(string newFlowNo, string oldFlowNo, System.DateTime outDate, string time, object userState) {
            if ((this.UpdateCusOrderCustHideOperationCompleted == null)) {
                this.UpdateCusOrderCustHideOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCusOrderCustHideOperationCompleted);
            }
            this.InvokeAsync("UpdateCusOrderCustHide", new object[] {
                        newFlowNo,
                        oldFlowNo,
                        outDate,
                        time}, this.UpdateCusOrderCustHideOperationCompleted, userState);
        }
        
        private void OnUpdateCusOrderCustHideOperationCompleted(object arg) {
            if ((this.UpdateCusOrderCustHideCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateCusOrderCustHideCompleted(this, new UpdateCusOrderCustHideCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.vendor.example/IsReturnOrderCustHide", RequestNamespace="http://pos.vendor.example/", ResponseNamespace="http://pos.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsReturnOrderCustHide(string flow_no, string branchNo) {
            object[] results = this.Invoke("IsReturnOrderCustHide", new object[] {
                        flow_no,
                        branchNo});
            return ((bool)(results[0]));
        }
        
        public void IsReturnOrderCustHideAsync(string flow_no, string branchNo) {
            this.IsReturnOrderCustHideAsync(flow_no, branchNo, null);
        }
        
        public void IsReturnOrderCustHideAsync(string flow_no, string branchNo, object userState) {
            if ((this.IsReturnOrderCustHideOperationCompleted == null)) {
                this.IsReturnOrderCustHideOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsReturnOrderCustHideOperationCompleted);
            }
            this.InvokeAsync("IsReturnOrderCustHide", new object[] {
                        flow_no,
                        branchNo}, this.IsReturnOrderCustHideOperationCompleted, userState);
        }
        
        private void OnIsReturnOrderCustHideOperationCompleted(object arg) {
            if ((this.IsReturnOrderCustHideCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsReturnOrderCustHideCompleted(this, new IsReturnOrderCustHideCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.vendor.example/ReturnPosCusOrderCustHide", RequestNamespace="http://pos.vendor.example/", ResponseNamespace="http://pos.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ReturnPosCusOrderCustHide(string newFlowNo, string oldFlowNo, string branchNo, string operId, string counterNo, string saleMan, decimal orderAmt, string time, string checkdata) {
            object[] results = this.Invoke("ReturnPosCusOrderCustHide", new object[] {
                        newFlowNo,
                        oldFlowNo,
                        branchNo,
                        operId,
                        counterNo,
                        saleMan,
                        orderAmt,
                        time,
                        checkdata});
            return ((bool)(results[0]));
        }
        
        public void ReturnPosCusOrderCustHideAsync(string newFlowNo, string oldFlowNo, string branchNo, string operId, string counterNo, string saleMan, decimal orderAmt, string time, string checkdata) {
            this.ReturnPosCusOrderCustHideAsync(newFlowNo, oldFlowNo, branchNo, operId, counterNo, saleMan, orderAmt, time, checkdata, null);
        }
        
        public void ReturnPosCusOrderCustHideAsync(string newFlowNo, string oldFlowNo, string branchNo, string operId, string counterNo, string saleMan, decimal orderAmt, string time, string checkdata, object userState) {
            if ((this.ReturnPosCusOrderCustHideOperationCompleted == null)) {
                this.ReturnPosCusOrderCustHideOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReturnPosCusOrderCustHideOperationCompleted);
            }
            this.InvokeAsync("ReturnPosCusOrderCustHide", new object[] {
                        newFlowNo,
                        oldFlowNo,
                        branchNo,
                        operId,
                        counterNo,
                        saleMan,
                        orderAmt,
                        time,
                        checkdata}, this.ReturnPosCusOrderCustHideOperationCompleted, userState);
        }
        
        private void OnReturnPosCusOrderCustHideOperationCompleted(object arg) {
            if ((this.ReturnPosCusOrderCustHideCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReturnPosCusOrderCustHideCompleted(this, new ReturnPosCusOrderCustHideCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.vendor.example/ReturnPosCusOrderWithPayWayCustHide", RequestNamespace="http://pos.vendor.example/", ResponseNamespace="http://pos.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ReturnPosCusOrderWithPayWayCustHide(string newFlowNo, string oldFlowNo, string branchNo, string operId, string counterNo, string saleMan, decimal orderAmt, ref string payWay, string payCard, string time, string checkdata) {
            object[] results = this.Invoke("ReturnPosCusOrderWithPayWayCustHide", new object[] {
                        newFlowNo,
                        oldFlowNo,
                        branchNo,
                        operId,
                        counterNo,
                        saleMan,
                        orderAmt,
                        payWay,
                        payCard,
                        time,
                        checkdata});
            payWay = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        public void ReturnPosCusOrderWithPayWayCustHideAsync(string newFlowNo, string oldFlowNo, string branchNo, string operId, string counterNo, string saleMan, decimal orderAmt, string payWay, string payCard, string time, string checkdata) {
            this.ReturnPosCusOrderWithPayWayCustHideAsync(newFlowNo, oldFlowNo, branchNo, operId, counterNo, saleMan, orderAmt, payWay, payCard, time, checkdata, null);
        }
        
        public void ReturnPosCusOrderWithPayWayCustHideAsync(string newFlowNo, string oldFlowNo, string branchNo, string operId, string counterNo, string saleMan, decimal orderAmt, string payWay, string payCard, string time, string checkdata, object userState) {
            if ((this.ReturnPosCusOrderWithPayWayCustHideOperationCompleted == null)) {
                this.ReturnPosCusOrderWithPayWayCustHideOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReturnPosCusOrderWithPayWayCustHideOperationCompleted);
            }
            this.InvokeAsync("ReturnPosCusOrderWithPayWayCustHide", new object[] {
                        newFlowNo,
                        oldFlowNo,
                        branchNo,
                        operId,
                        counterNo,
                        saleMan,
                        orderAmt,
                        payWay,
                        payCard,
                        time,
                        checkdata}, this.ReturnPosCusOrderWithPayWayCustHideOperationCompleted, userState);
        }
        
        private void OnReturnPosCusOrderWithPayWayCustHideOperationCompleted(object arg) {
            if ((this.ReturnPosCusOrderWithPayWayCustHideCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReturnPosCusOrderWithPayWayCustHideCompleted(this, new ReturnPosCusOrderWithPayWayCustHideCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.vendor.example/IsOtherAreaVip", RequestNamespace="http://pos.vendor.example/", ResponseNamespace="http://pos.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsOtherAreaVip(string cardId, bool isManageByArea, string branchNo, bool isExact, bool isVague) {
            object[] results = this.Invoke("IsOtherAreaVip", new object[] {
                        cardId,
                        isManageByArea,
                        branchNo,
                        isExact,
                        isVague});
            return ((bool)(results[0]));
        }
        
        public void IsOtherAreaVipAsync(string cardId, bool isManageByArea, string branchNo, bool isExact, bool isVague) {
            this.IsOtherAreaVipAsync(cardId, isManageByArea, branchNo, isExact, isVague, null);
        }
        
        public void IsOtherAreaVipAsync(string cardId, bool isManageByArea, string branchNo, bool isExact, bool isVague, object userState) {
            if ((this.IsOtherAreaVipOperationCompleted == null)) {
                this.IsOtherAreaVipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsOtherAreaVipOperationCompleted);
            }
            this.InvokeAsync("IsOtherAreaVip", new object[] {
                        cardId,
                        isManageByArea,
                        branchNo,
                        isExact,
                        isVague}, this.IsOtherAreaVipOperationCompleted, userState);
        }
        
        private void OnIsOtherAreaVipOperationCompleted(object arg) {
            if ((this.IsOtherAreaVipCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsOtherAreaVipCompleted(this, new IsOtherAreaVipCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.vendor.example/IsAreaLogin", RequestNamespace="http://pos.vendor.example/", ResponseNamespace="http://pos.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsAreaLogin(string operId) {
            object[] results = this.Invoke("IsAreaLogin", new object[] {
                        operId});
            return ((bool)(results[0]));
        }
        
        public void IsAreaLoginAsync(string operId) {
            this.IsAreaLoginAsync(operId, null);
        }
        
        public void IsAreaLoginAsync(string operId, object userState) {
            if ((this.IsAreaLoginOperationCompleted == null)) {
                this.IsAreaLoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsAreaLoginOperationCompleted);
            }
            this.InvokeAsync("IsAreaLogin", new object[] {
                        operId}, this.IsAreaLoginOperationCompleted, userState);
        }
        
        private void OnIsAreaLoginOperationCompleted(object arg) {
            if ((this.IsAreaLoginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsAreaLoginCompleted(this, new IsAreaLoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.vendor.example/GetPickBranchList", RequestNamespace="http://pos.vendor.example/", ResponseNamespace="http://pos.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetPickBranchList(string tradeType, bool isShowAll) {
            object[] results = this.Invoke("GetPickBranchList", new object[] {
                        tradeType,
                        isShowAll});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetPickBranchListAsync(string tradeType, bool isShowAll) {
            this.GetPickBranchListAsync(tradeType, isShowAll, null);
        }
        
        public void GetPickBranchListAsync(string tradeType, bool isShowAll, object userState) {
            if ((this.GetPickBranchListOperationCompleted == null)) {
                this.GetPickBranchListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPickBranchListOperationCompleted);
            }
            this.InvokeAsync("GetPickBranchList", new object[] {
                        tradeType,
                        isShowAll}, this.GetPickBranchListOperationCompleted, userState);
        }
        
        private void OnGetPickBranchListOperationCompleted(object arg) {
            if ((this.GetPickBranchListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPickBranchListCompleted(this, new GetPickBranchListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.vendor.example/GetVoucherNo", RequestNamespace="http://pos.vendor.example/", ResponseNamespace="http://pos.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PickingVoucher[] GetVoucherNo(PickingVoucherQuery queryParam) {
            object[] results = this.Invoke("GetVoucherNo", new object[] {
                        queryParam});
            return ((PickingVoucher[])(results[0]));
        }
        
        public void GetVoucherNoAsync(PickingVoucherQuery queryParam) {
            this.GetVoucherNoAsync(queryParam, null);
        }
        
        public void GetVoucherNoAsync(PickingVoucherQuery queryParam, object userState) {
            if ((this.GetVoucherNoOperationCompleted == null)) {
                this.GetVoucherNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVoucherNoOperationCompleted);
            }
            this.InvokeAsync("GetVoucherNo", new object[] {
                        queryParam}, this.GetVoucherNoOperationCompleted, userState);
        }
        
        private void OnGetVoucherNoOperationCompleted(object arg) {
            if ((this.GetVoucherNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVoucherNoCompleted(this, new GetVoucherNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.vendor.example/GetItemStockQtyForPicking", RequestNamespace="http://pos.vendor.example/", ResponseNamespace="http://pos.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal GetItemStockQtyForPicking(string branchNo, string itemNo) {
            object[] results = this.Invoke("GetItemStockQtyForPicking", new object[] {
                        branchNo,
                        itemNo});
            return ((decimal)(results[0]));
        }
        
        public void GetItemStockQtyForPickingAsync(string branchNo, string itemNo) {
            this.GetItemStockQtyForPickingAsync(branchNo, itemNo, null);
        }
        
        public void GetItemStockQtyForPickingAsync(string branchNo, string itemNo, object userState) {
            if ((this.GetItemStockQtyForPickingOperationCompleted == null)) {
                this.GetItemStockQtyForPickingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetItemStockQtyForPickingOperationCompleted);
            }
            this.InvokeAsync("GetItemStockQtyForPicking", new object[] {
                        branchNo,
                        itemNo}, this.GetItemStockQtyForPickingOperationCompleted, userState);
        }
        
        private void OnGetItemStockQtyForPickingOperationCompleted(object arg) {
            if ((this.GetItemStockQtyForPickingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetItemStockQtyForPickingCompleted(this, new GetItemStockQtyForPickingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.vendor.example/GetVoucherDetail", RequestNamespace="http://pos.vendor.example/", ResponseNamespace="http://pos.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PickingVoucherDetail[] GetVoucherDetail(string[] jhList, string[] dyList, string[] doList, string[] soList, string[] ssList) {
            object[] results = this.Invoke("GetVoucherDetail", new object[] {
                        jhList,
                        dyList,
                        doList,
                        soList,
                        ssList});
            return ((PickingVoucherDetail[])(results[0]));
        }
        
        public void GetVoucherDetailAsync(string[] jhList, string[] dyList, string[] doList, string[] soList, string[] ssList) {
            this.GetVoucherDetailAsync(jhList, dyList, doList, soList, ssList, null);
        }
        
        public void GetVoucherDetailAsync(string[] jhList, string[] dyList, string[] doList, string[] soList, string[] ssList, object userState) {
            if ((this.GetVoucherDetailOperationCompleted == null)) {
                this.GetVoucherDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVoucherDetailOperationCompleted);
            }
            this.InvokeAsync("GetVoucherDetail", new object[] {
                        jhList,
                        dyList,
                        doList,
                        soList,
                        ssList}, this.GetVoucherDetailOperationCompleted, userState);
        }
        
        private void OnGetVoucherDetailOperationCompleted(object arg) {
            if ((this.GetVoucherDetailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVoucherDetailCompleted(this, new GetVoucherDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.vendor.example/GetScaleBranchList", RequestNamespace="http://pos.vendor.example/", ResponseNamespace="http://pos.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetScaleBranchList() {
            object[] results = this.Invoke("GetScaleBranchList", new object[0]);
            return ((string)(results[0]));
        }
        
        public void GetScaleBranchListAsync() {
            this.GetScaleBranchListAsync(null);
        }
    }
}
