namespace POSUpdate.WebServicePosInfo {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntity))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntityDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseSheetDetailDTO))]
    [System.Web.Services.WebServiceBindingAttribute(Name="PosServiceSoap", Namespace="http://pos.vendor.example/")]
    public partial class PosService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private void OnCheckNewMailMsgOperationCompleted(object arg) {
            if ((this.CheckNewMailMsgCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckNewMailMsgCompleted(this, new CheckNewMailMsgCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.vendor.example/NewCheckNewMailMsg", RequestNamespace="http://pos.vendor.example/", ResponseNamespace="http://pos.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int NewCheckNewMailMsg(string branchNo, string msgOper) {
            object[] results = this.Invoke("NewCheckNewMailMsg", new object[] {
                        branchNo,
                        msgOper});
            return ((int)(results[0]));
        }
        
        public void NewCheckNewMailMsgAsync(string branchNo, string msgOper) {
            this.NewCheckNewMailMsgAsync(branchNo, msgOper, null);
        }
        
        public void NewCheckNewMailMsgAsync(string branchNo, string msgOper, object userState) {
            if ((this.NewCheckNewMailMsgOperationCompleted == null)) {
                this.NewCheckNewMailMsgOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNewCheckNewMailMsgOperationCompleted);
            }
            this.InvokeAsync("NewCheckNewMailMsg", new object[] {
                        branchNo,
                        msgOper}, this.NewCheckNewMailMsgOperationCompleted, userState);
        }
        
        private void OnNewCheckNewMailMsgOperationCompleted(object arg) {
            if ((this.NewCheckNewMailMsgCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NewCheckNewMailMsgCompleted(this, new NewCheckNewMailMsgCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.vendor.example/GetMailMsgInfo", RequestNamespace="http://pos.vendor.example/", ResponseNamespace="http://pos.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetMailMsgInfo(string branchNo, string msgOper) {
            object[] results = this.Invoke("GetMailMsgInfo", new object[] {
                        branchNo,
                        msgOper});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetMailMsgInfoAsync(string branchNo, string msgOper) {
            this.GetMailMsgInfoAsync(branchNo, msgOper, null);
        }
        
        public void GetMailMsgInfoAsync(string branchNo, string msgOper, object userState) {
            if ((this.GetMailMsgInfoOperationCompleted == null)) {
                this.GetMailMsgInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMailMsgInfoOperationCompleted);
            }
            this.InvokeAsync("GetMailMsgInfo", new object[] {
                        branchNo,
                        msgOper}, this.GetMailMsgInfoOperationCompleted, userState);
        }
        
        private void OnGetMailMsgInfoOperationCompleted(object arg) {
            if ((this.GetMailMsgInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMailMsgInfoCompleted(this, new GetMailMsgInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.vendor.example/GetServerProjectsList", RequestNamespace="http://pos.vendor.example/", ResponseNamespace="http://pos.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetServerProjectsList(string serverId) {
            object[] results = this.Invoke("GetServerProjectsList", new object[] {
                        serverId});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetServerProjectsListAsync(string serverId) {
            this.GetServerProjectsListAsync(serverId, null);
        }
        
        public void GetServerProjectsListAsync(string serverId, object userState) {
            if ((this.GetServerProjectsListOperationCompleted == null)) {
                this.GetServerProjectsListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServerProjectsListOperationCompleted);
            }
            this.InvokeAsync("GetServerProjectsList", new object[] {
                        serverId}, this.GetServerProjectsListOperationCompleted, userState);
        }
        
        private void OnGetServerProjectsListOperationCompleted(object arg) {
            if ((this.GetServerProjectsListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetServerProjectsListCompleted(this, new GetServerProjectsListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.vendor.example/GetJiCiPlanInfo", RequestNamespace="http://pos.vendor.example/", ResponseNamespace="http://pos.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public t_rm_vip_storedinfo GetJiCiPlanInfo(string server_no) {
            object[] results = this.Invoke("GetJiCiPlanInfo", new object[] {
                        server_no});
            return ((t_rm_vip_storedinfo)(results[0]));
        }
        
        public void GetJiCiPlanInfoAsync(string server_no) {
            this.GetJiCiPlanInfoAsync(server_no, null);
        }
        
        public void GetJiCiPlanInfoAsync(string server_no, object userState) {
            if ((this.GetJiCiPlanInfoOperationCompleted == null)) {
                this.GetJiCiPlanInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJiCiPlanInfoOperationCompleted);
            }
            this.InvokeAsync("GetJiCiPlanInfo", new object[] {
                        server_no}, this.GetJiCiPlanInfoOperationCompleted, userState);
        }
        
        private void OnGetJiCiPlanInfoOperationCompleted(object arg) {
            if ((this.GetJiCiPlanInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetJiCiPlanInfoCompleted(this, new GetJiCiPlanInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.vendor.example/GetJiCiPlanInfoDt", RequestNamespace="http://pos.vendor.example/", ResponseNamespace="http://pos.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetJiCiPlanInfoDt(string server_no) {
            object[] results = this.Invoke("GetJiCiPlanInfoDt", new object[] {
                        server_no});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetJiCiPlanInfoDtAsync(string server_no) {
            this.GetJiCiPlanInfoDtAsync(server_no, null);
        }
        
        public void GetJiCiPlanInfoDtAsync(string server_no, object userState) {
            if ((this.GetJiCiPlanInfoDtOperationCompleted == null)) {
                this.GetJiCiPlanInfoDtOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJiCiPlanInfoDtOperationCompleted);
            }
            this.InvokeAsync("GetJiCiPlanInfoDt", new object[] {
                        server_no}, this.GetJiCiPlanInfoDtOperationCompleted, userState);
        }
        
        private void OnGetJiCiPlanInfoDtOperationCompleted(object arg) {
            if ((this.GetJiCiPlanInfoDtCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetJiCiPlanInfoDtCompleted(this, new GetJiCiPlanInfoDtCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.vendor.example/GetJiCiSheetInfo", RequestNamespace="http://pos.vendor.example/", ResponseNamespace="http://pos.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public t_rm_vip_stored GetJiCiSheetInfo(string server_no) {
            object[] results = this.Invoke("GetJiCiSheetInfo", new object[] {
                        server_no});
            return ((t_rm_vip_stored)(results[0]));
        }
        
        public void GetJiCiSheetInfoAsync(string server_no) {
            this.GetJiCiSheetInfoAsync(server_no, null);
        }
        
        public void GetJiCiSheetInfoAsync(string server_no, object userState) {
            if ((this.GetJiCiSheetInfoOperationCompleted == null)) {
                this.GetJiCiSheetInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJiCiSheetInfoOperationCompleted);
            }
            this.InvokeAsync("GetJiCiSheetInfo", new object[] {
                        server_no}, this.GetJiCiSheetInfoOperationCompleted, userState);
        }
        
        private void OnGetJiCiSheetInfoOperationCompleted(object arg) {
            if ((this.GetJiCiSheetInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetJiCiSheetInfoCompleted(this, new GetJiCiSheetInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.vendor.example/IsJiCiSheetFirst", RequestNamespace="http://pos.vendor.example/", ResponseNamespace="http://pos.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsJiCiSheetFirst(string sheet_no, bool isfirst) {
            object[] results = this.Invoke("IsJiCiSheetFirst", new object[] {
                        sheet_no,
                        isfirst});
            return ((bool)(results[0]));
        }
        
        public void IsJiCiSheetFirstAsync(string sheet_no, bool isfirst) {
            this.IsJiCiSheetFirstAsync(sheet_no, isfirst, null);
        }
        
        public void IsJiCiSheetFirstAsync(string sheet_no, bool isfirst, object userState) {
            if ((this.IsJiCiSheetFirstOperationCompleted == null)) {
                this.IsJiCiSheetFirstOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsJiCiSheetFirstOperationCompleted);
            }
            this.InvokeAsync("IsJiCiSheetFirst", new object[] {
                        sheet_no,
                        isfirst}, this.IsJiCiSheetFirstOperationCompleted, userState);
        }
        
        private void OnIsJiCiSheetFirstOperationCompleted(object arg) {
            if ((this.IsJiCiSheetFirstCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsJiCiSheetFirstCompleted(this, new IsJiCiSheetFirstCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.vendor.example/GetJiCiSheetList", RequestNamespace="http://pos.vendor.example/", ResponseNamespace="http://pos.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetJiCiSheetList(string sheetNo, string telNo, string custNo, int approveFlag, System.DateTime startDate, System.DateTime endDate) {
            object[] results = this.Invoke("GetJiCiSheetList", new object[] {
                        sheetNo,
                        telNo,
                        custNo,
                        approveFlag,
                        startDate,
                        endDate});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetJiCiSheetListAsync(string sheetNo, string telNo, string custNo, int approveFlag, System.DateTime startDate, System.DateTime endDate) {
            this.GetJiCiSheetListAsync(sheetNo, telNo, custNo, approveFlag, startDate, endDate, null);
        }
        
        public void GetJiCiSheetListAsync(string sheetNo, string telNo, string custNo, int approveFlag, System.DateTime startDate, System.DateTime endDate, object userState) {
            if ((this.GetJiCiSheetListOperationCompleted == null)) {
                this.GetJiCiSheetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJiCiSheetListOperationCompleted);
            }
            this.InvokeAsync("GetJiCiSheetList", new object[] {
                        sheetNo,
                        telNo,
                        custNo,
                        approveFlag,
                        startDate,
                        endDate}, this.GetJiCiSheetListOperationCompleted, userState);
        }
        
        private void OnGetJiCiSheetListOperationCompleted(object arg) {
            if ((this.GetJiCiSheetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetJiCiSheetListCompleted(this, new GetJiCiSheetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.vendor.example/GetJiCiSheetListByBranchNo", RequestNamespace="http://pos.vendor.example/", ResponseNamespace="http://pos.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetJiCiSheetListByBranchNo(string brankno, string sheetNo, string telNo, string custNo, int approveFlag, System.DateTime startDate, System.DateTime endDate) {
            object[] results = this.Invoke("GetJiCiSheetListByBranchNo", new object[] {
                        brankno,
                        sheetNo,
                        telNo,
                        custNo,
                        approveFlag,
                        startDate,
                        endDate});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetJiCiSheetListByBranchNoAsync(string brankno, string sheetNo, string telNo, string custNo, int approveFlag, System.DateTime startDate, System.DateTime endDate) {
            this.GetJiCiSheetListByBranchNoAsync(brankno, sheetNo, telNo, custNo, approveFlag, startDate, endDate, null);
        }
        
        public void GetJiCiSheetListByBranchNoAsync(string brankno, string sheetNo, string telNo, string custNo, int approveFlag, System.DateTime startDate, System.DateTime endDate, object userState) {
            if ((this.GetJiCiSheetListByBranchNoOperationCompleted == null)) {
                this.GetJiCiSheetListByBranchNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJiCiSheetListByBranchNoOperationCompleted);
            }
            this.InvokeAsync("GetJiCiSheetListByBranchNo", new object[] {
                        brankno,
                        sheetNo,
                        telNo,
                        custNo,
                        approveFlag,
                        startDate,
                        endDate}, this.GetJiCiSheetListByBranchNoOperationCompleted, userState);
        }
        
        private void OnGetJiCiSheetListByBranchNoOperationCompleted(object arg) {
            if ((this.GetJiCiSheetListByBranchNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetJiCiSheetListByBranchNoCompleted(this, new GetJiCiSheetListByBranchNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.vendor.example/GetUsedRechargeType", RequestNamespace="http://pos.vendor.example/", ResponseNamespace="http://pos.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetUsedRechargeType(decimal RechareAmt, string BranchNo, string vip_type) {
            object[] results = this.Invoke("GetUsedRechargeType", new object[] {
                        RechareAmt,
                        BranchNo,
                        vip_type});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetUsedRechargeTypeAsync(decimal RechareAmt, string BranchNo, string vip_type) {
            this.GetUsedRechargeTypeAsync(RechareAmt, BranchNo, vip_type, null);
        }
        
        public void GetUsedRechargeTypeAsync(decimal RechareAmt, string BranchNo, string vip_type, object userState) {
            if ((this.GetUsedRechargeTypeOperationCompleted == null)) {
                this.GetUsedRechargeTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUsedRechargeTypeOperationCompleted);
            }
            this.InvokeAsync("GetUsedRechargeType", new object[] {
                        RechareAmt,
                        BranchNo,
                        vip_type}, this.GetUsedRechargeTypeOperationCompleted, userState);
        }
        
        private void OnGetUsedRechargeTypeOperationCompleted(object arg) {
            if ((this.GetUsedRechargeTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUsedRechargeTypeCompleted(this, new GetUsedRechargeTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.vendor.example/GetRechargeSentAmt", RequestNamespace="http://pos.vendor.example/", ResponseNamespace="http://pos.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal GetRechargeSentAmt(decimal RechareAmt, string BranchNo, string vip_type) {
            object[] results = this.Invoke("GetRechargeSentAmt", new object[] {
                        RechareAmt,
                        BranchNo,
                        vip_type});
            return ((decimal)(results[0]));
        }
        
        public void GetRechargeSentAmtAsync(decimal RechareAmt, string BranchNo, string vip_type) {
            this.GetRechargeSentAmtAsync(RechareAmt, BranchNo, vip_type, null);
        }
        
        public void GetRechargeSentAmtAsync(decimal RechareAmt, string BranchNo, string vip_type, object userState) {
            if ((this.GetRechargeSentAmtOperationCompleted == null)) {
                this.GetRechargeSentAmtOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRechargeSentAmtOperationCompleted);
            }
            this.InvokeAsync("GetRechargeSentAmt", new object[] {
                        RechareAmt,
                        BranchNo,
                        vip_type}, this.GetRechargeSentAmtOperationCompleted, userState);
        }
        
        private void OnGetRechargeSentAmtOperationCompleted(object arg) {
            if ((this.GetRechargeSentAmtCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRechargeSentAmtCompleted(this, new GetRechargeSentAmtCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.vendor.example/GetRechargeSentAcc", RequestNamespace="http://pos.vendor.example/", ResponseNamespace="http://pos.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal GetRechargeSentAcc(string FlowId, decimal RechareAmt, decimal SendAcc, string branchNo, string vip_type, decimal realAmt) {
            object[] results = this.Invoke("GetRechargeSentAcc", new object[] {
                        FlowId,
                        RechareAmt,
                        SendAcc,
                        branchNo,
                        vip_type,
                        realAmt});
            return ((decimal)(results[0]));
        }
        
        public void GetRechargeSentAccAsync(string FlowId, decimal RechareAmt, decimal SendAcc, string branchNo, string vip_type, decimal realAmt) {
            this.GetRechargeSentAccAsync(FlowId, RechareAmt, SendAcc, branchNo, vip_type, realAmt, null);
        }
        
        public void GetRechargeSentAccAsync(string FlowId, decimal RechareAmt, decimal SendAcc, string branchNo, string vip_type, decimal realAmt, object userState) {
            if ((this.GetRechargeSentAccOperationCompleted == null)) {
                this.GetRechargeSentAccOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRechargeSentAccOperationCompleted);
            }
            this.InvokeAsync("GetRechargeSentAcc", new object[] {
                        FlowId,
                        RechareAmt,
                        SendAcc,
                        branchNo,
                        vip_type,
                        realAmt}, this.GetRechargeSentAccOperationCompleted, userState);
        }
        
        private void OnGetRechargeSentAccOperationCompleted(object arg) {
            if ((this.GetRechargeSentAccCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRechargeSentAccCompleted(this, new GetRechargeSentAccCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.vendor.example/GetRechargeSentCnt", RequestNamespace="http://pos.vendor.example/", ResponseNamespace="http://pos.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal GetRechargeSentCnt(string FlowId, decimal RechareAmt, decimal SendAcc, string branchNo, string vip_type, decimal realAmt) {
            object[] results = this.Invoke("GetRechargeSentCnt", new object[] {
                        FlowId,
                        RechareAmt,
                        SendAcc,
                        branchNo,
                        vip_type,
                        realAmt});
            return ((decimal)(results[0]));
        }
        
        public void GetRechargeSentCntAsync(string FlowId, decimal RechareAmt, decimal SendAcc, string branchNo, string vip_type, decimal realAmt) {
            this.GetRechargeSentCntAsync(FlowId, RechareAmt, SendAcc, branchNo, vip_type, realAmt, null);
        }
        
        public void GetRechargeSentCntAsync(string FlowId, decimal RechareAmt, decimal SendAcc, string branchNo, string vip_type, decimal realAmt, object userState) {
            if ((this.GetRechargeSentCntOperationCompleted == null)) {
                this.GetRechargeSentCntOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRechargeSentCntOperationCompleted);
            }
            this.InvokeAsync("GetRechargeSentCnt", new object[] {
                        FlowId,
                        RechareAmt,
                        SendAcc,
                        branchNo,
                        vip_type,
                        realAmt}, this.GetRechargeSentCntOperationCompleted, userState);
        }
        
        private void OnGetRechargeSentCntOperationCompleted(object arg) {
            if ((this.GetRechargeSentCntCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRechargeSentCntCompleted(this, new GetRechargeSentCntCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.vendor.example/GetRechargeSent", RequestNamespace="http://pos.vendor.example/", ResponseNamespace="http://pos.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetRechargeSent(string flowId, decimal rechareAmt, decimal sendmoney, string cardType, string branchNo, decimal realAmt) {
            object[] results = this.Invoke("GetRechargeSent", new object[] {
                        flowId,
                        rechareAmt,
                        sendmoney,
                        cardType,
                        branchNo,
                        realAmt});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetRechargeSentAsync(string flowId, decimal rechareAmt, decimal sendmoney, string cardType, string branchNo, decimal realAmt) {
            this.GetRechargeSentAsync(flowId, rechareAmt, sendmoney, cardType, branchNo, realAmt, null);
        }
        
        public void GetRechargeSentAsync(string flowId, decimal rechareAmt, decimal sendmoney, string cardType, string branchNo, decimal realAmt, object userState) {
            if ((this.GetRechargeSentOperationCompleted == null)) {
                this.GetRechargeSentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRechargeSentOperationCompleted);
            }
            this.InvokeAsync("GetRechargeSent", new object[] {
                        flowId,
                        rechareAmt,
                        sendmoney,
                        cardType,
                        branchNo,
                        realAmt}, this.GetRechargeSentOperationCompleted, userState);
        }
        
        private void OnGetRechargeSentOperationCompleted(object arg) {
            if ((this.GetRechargeSentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRechargeSentCompleted(this, new GetRechargeSentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.vendor.example/GetRechargeSentOld", RequestNamespace="http://pos.vendor.example/", ResponseNamespace="http://pos.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetRechargeSentOld(string flowId, decimal rechareAmt, string cardType, string branchNo) {
            object[] results = this.Invoke("GetRechargeSentOld", new object[] {
                        flowId,
                        rechareAmt,
                        cardType,
                        branchNo});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetRechargeSentOldAsync(string flowId, decimal rechareAmt, string cardType, string branchNo) {
            this.GetRechargeSentOldAsync(flowId, rechareAmt, cardType, branchNo, null);
        }
        
        public void GetRechargeSentOldAsync(string flowId, decimal rechareAmt, string cardType, string branchNo, object userState) {
            if ((this.GetRechargeSentOldOperationCompleted == null)) {
                this.GetRechargeSentOldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRechargeSentOldOperationCompleted);
            }
            this.InvokeAsync("GetRechargeSentOld", new object[] {
                        flowId,
                        rechareAmt,
                        cardType,
                        branchNo}, this.GetRechargeSentOldOperationCompleted, userState);
        }
        
        private void OnGetRechargeSentOldOperationCompleted(object arg) {
            if ((this.GetRechargeSentOldCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRechargeSentOldCompleted(this, new GetRechargeSentOldCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.vendor.example/GetSavingGrant", RequestNamespace="http://pos.vendor.example/", ResponseNamespace="http://pos.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetSavingGrant(string BranchNo) {
            object[] results = this.Invoke("GetSavingGrant", new object[] {
                        BranchNo});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetSavingGrantAsync(string BranchNo) {
            this.GetSavingGrantAsync(BranchNo, null);
        }
    }
}
