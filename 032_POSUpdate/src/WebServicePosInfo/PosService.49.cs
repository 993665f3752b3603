namespace POSUpdate.WebServicePosInfo {
    using System.Data;
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PosServiceSoap", Namespace="http://pos-service.example/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseSheetDetailDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntityDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntity))]
    public partial class PosService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void GetSavingGrantAsync(string BranchNo, object userState) {
            if ((this.GetSavingGrantOperationCompleted == null)) {
                this.GetSavingGrantOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSavingGrantOperationCompleted);
            }
            this.InvokeAsync("GetSavingGrant", new object[] {
                        BranchNo}, this.GetSavingGrantOperationCompleted, userState);
        }
        
        private void OnGetSavingGrantOperationCompleted(object arg) {
            if ((this.GetSavingGrantCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSavingGrantCompleted(this, new GetSavingGrantCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetSavAmt", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetSavAmt(string BranchNo, System.DateTime BeginDate, System.DateTime EndDate) {
            object[] results = this.Invoke("GetSavAmt", new object[] {
                        BranchNo,
                        BeginDate,
                        EndDate});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetSavAmtAsync(string BranchNo, System.DateTime BeginDate, System.DateTime EndDate) {
            this.GetSavAmtAsync(BranchNo, BeginDate, EndDate, null);
        }
        
        /// <remarks/>
        public void GetSavAmtAsync(string BranchNo, System.DateTime BeginDate, System.DateTime EndDate, object userState) {
            if ((this.GetSavAmtOperationCompleted == null)) {
                this.GetSavAmtOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSavAmtOperationCompleted);
            }
            this.InvokeAsync("GetSavAmt", new object[] {
                        BranchNo,
                        BeginDate,
                        EndDate}, this.GetSavAmtOperationCompleted, userState);
        }
        
        private void OnGetSavAmtOperationCompleted(object arg) {
            if ((this.GetSavAmtCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSavAmtCompleted(this, new GetSavAmtCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetRechargeSet", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public t_rm_vip_saveset GetRechargeSet(string FlowId, decimal RechareAmt, decimal SendAmt, string BranchNo, string vip_type, decimal realAmt) {
            object[] results = this.Invoke("GetRechargeSet", new object[] {
                        FlowId,
                        RechareAmt,
                        SendAmt,
                        BranchNo,
                        vip_type,
                        realAmt});
            return ((t_rm_vip_saveset)(results[0]));
        }
        
        /// <remarks/>
        public void GetRechargeSetAsync(string FlowId, decimal RechareAmt, decimal SendAmt, string BranchNo, string vip_type, decimal realAmt) {
            this.GetRechargeSetAsync(FlowId, RechareAmt, SendAmt, BranchNo, vip_type, realAmt, null);
        }
        
        /// <remarks/>
        public void GetRechargeSetAsync(string FlowId, decimal RechareAmt, decimal SendAmt, string BranchNo, string vip_type, decimal realAmt, object userState) {
            if ((this.GetRechargeSetOperationCompleted == null)) {
                this.GetRechargeSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRechargeSetOperationCompleted);
            }
            this.InvokeAsync("GetRechargeSet", new object[] {
                        FlowId,
                        RechareAmt,
                        SendAmt,
                        BranchNo,
                        vip_type,
                        realAmt}, this.GetRechargeSetOperationCompleted, userState);
        }
        
        private void OnGetRechargeSetOperationCompleted(object arg) {
            if ((this.GetRechargeSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRechargeSetCompleted(this, new GetRechargeSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetSaveSet", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public t_rm_vip_saveset GetSaveSet(string FlowId, decimal RechareAmt, decimal SendAmt, string BranchNo, string vip_type, decimal realAmt) {
            object[] results = this.Invoke("GetSaveSet", new object[] {
                        FlowId,
                        RechareAmt,
                        SendAmt,
                        BranchNo,
                        vip_type,
                        realAmt});
            return ((t_rm_vip_saveset)(results[0]));
        }
        
        /// <remarks/>
        public void GetSaveSetAsync(string FlowId, decimal RechareAmt, decimal SendAmt, string BranchNo, string vip_type, decimal realAmt) {
            this.GetSaveSetAsync(FlowId, RechareAmt, SendAmt, BranchNo, vip_type, realAmt, null);
        }
        
        /// <remarks/>
        public void GetSaveSetAsync(string FlowId, decimal RechareAmt, decimal SendAmt, string BranchNo, string vip_type, decimal realAmt, object userState) {
            if ((this.GetSaveSetOperationCompleted == null)) {
                this.GetSaveSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSaveSetOperationCompleted);
            }
            this.InvokeAsync("GetSaveSet", new object[] {
                        FlowId,
                        RechareAmt,
                        SendAmt,
                        BranchNo,
                        vip_type,
                        realAmt}, this.GetSaveSetOperationCompleted, userState);
        }
        
        private void OnGetSaveSetOperationCompleted(object arg) {
            if ((this.GetSaveSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSaveSetCompleted(this, new GetSaveSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetRechargeCertBag", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public t_rm_vip_saveset GetRechargeCertBag(string FlowId, decimal RechareAmt, decimal SendAmt, string BranchNo, string vip_type, [System.Xml.Serialization.XmlElementAttribute("flowId", IsNullable=true)] System.Nullable<decimal> flowId1) {
            object[] results = this.Invoke("GetRechargeCertBag", new object[] {
                        FlowId,
                        RechareAmt,
                        SendAmt,
                        BranchNo,
                        vip_type,
                        flowId1});
            return ((t_rm_vip_saveset)(results[0]));
        }
        
        /// <remarks/>
        public void GetRechargeCertBagAsync(string FlowId, decimal RechareAmt, decimal SendAmt, string BranchNo, string vip_type, System.Nullable<decimal> flowId1) {
            this.GetRechargeCertBagAsync(FlowId, RechareAmt, SendAmt, BranchNo, vip_type, flowId1, null);
        }
        
        /// <remarks/>
        public void GetRechargeCertBagAsync(string FlowId, decimal RechareAmt, decimal SendAmt, string BranchNo, string vip_type, System.Nullable<decimal> flowId1, object userState) {
            if ((this.GetRechargeCertBagOperationCompleted == null)) {
                this.GetRechargeCertBagOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRechargeCertBagOperationCompleted);
            }
            this.InvokeAsync("GetRechargeCertBag", new object[] {
                        FlowId,
                        RechareAmt,
                        SendAmt,
                        BranchNo,
                        vip_type,
                        flowId1}, this.GetRechargeCertBagOperationCompleted, userState);
        }
        
        private void OnGetRechargeCertBagOperationCompleted(object arg) {
            if ((this.GetRechargeCertBagCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRechargeCertBagCompleted(this, new GetRechargeCertBagCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/CardSmallAmtByRMB", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CardSmallAmtByRMB(string branchNo, string cashierNo, string cardNo, decimal decOldAmt, decimal decRemainAmt, string memo) {
            object[] results = this.Invoke("CardSmallAmtByRMB", new object[] {
                        branchNo,
                        cashierNo,
                        cardNo,
                        decOldAmt,
                        decRemainAmt,
                        memo});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CardSmallAmtByRMBAsync(string branchNo, string cashierNo, string cardNo, decimal decOldAmt, decimal decRemainAmt, string memo) {
            this.CardSmallAmtByRMBAsync(branchNo, cashierNo, cardNo, decOldAmt, decRemainAmt, memo, null);
        }
        
        /// <remarks/>
        public void CardSmallAmtByRMBAsync(string branchNo, string cashierNo, string cardNo, decimal decOldAmt, decimal decRemainAmt, string memo, object userState) {
            if ((this.CardSmallAmtByRMBOperationCompleted == null)) {
                this.CardSmallAmtByRMBOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCardSmallAmtByRMBOperationCompleted);
            }
            this.InvokeAsync("CardSmallAmtByRMB", new object[] {
                        branchNo,
                        cashierNo,
                        cardNo,
                        decOldAmt,
                        decRemainAmt,
                        memo}, this.CardSmallAmtByRMBOperationCompleted, userState);
        }
        
        private void OnCardSmallAmtByRMBOperationCompleted(object arg) {
            if ((this.CardSmallAmtByRMBCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CardSmallAmtByRMBCompleted(this, new CardSmallAmtByRMBCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetVipBillFlows", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetVipBillFlows(string cardID, string likeRange, bool isManageByArea, string branchNo, string startDate, string endDate, string itemNo) {
            object[] results = this.Invoke("GetVipBillFlows", new object[] {
                        cardID,
                        likeRange,
                        isManageByArea,
                        branchNo,
                        startDate,
                        endDate,
                        itemNo});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetVipBillFlowsAsync(string cardID, string likeRange, bool isManageByArea, string branchNo, string startDate, string endDate, string itemNo) {
            this.GetVipBillFlowsAsync(cardID, likeRange, isManageByArea, branchNo, startDate, endDate, itemNo, null);
        }
        
        /// <remarks/>
        public void GetVipBillFlowsAsync(string cardID, string likeRange, bool isManageByArea, string branchNo, string startDate, string endDate, string itemNo, object userState) {
            if ((this.GetVipBillFlowsOperationCompleted == null)) {
                this.GetVipBillFlowsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVipBillFlowsOperationCompleted);
            }
            this.InvokeAsync("GetVipBillFlows", new object[] {
                        cardID,
                        likeRange,
                        isManageByArea,
                        branchNo,
                        startDate,
                        endDate,
                        itemNo}, this.GetVipBillFlowsOperationCompleted, userState);
        }
        
        private void OnGetVipBillFlowsOperationCompleted(object arg) {
            if ((this.GetVipBillFlowsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVipBillFlowsCompleted(this, new GetVipBillFlowsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetVipBillFlow", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetVipBillFlow(string cardID, bool isManageByArea, string branchNo, string startDate, string endDate, string itemNo) {
            object[] results = this.Invoke("GetVipBillFlow", new object[] {
                        cardID,
                        isManageByArea,
                        branchNo,
                        startDate,
                        endDate,
                        itemNo});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetVipBillFlowAsync(string cardID, bool isManageByArea, string branchNo, string startDate, string endDate, string itemNo) {
            this.GetVipBillFlowAsync(cardID, isManageByArea, branchNo, startDate, endDate, itemNo, null);
        }
        
        /// <remarks/>
        public void GetVipBillFlowAsync(string cardID, bool isManageByArea, string branchNo, string startDate, string endDate, string itemNo, object userState) {
            if ((this.GetVipBillFlowOperationCompleted == null)) {
                this.GetVipBillFlowOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVipBillFlowOperationCompleted);
            }
            this.InvokeAsync("GetVipBillFlow", new object[] {
                        cardID,
                        isManageByArea,
                        branchNo,
                        startDate,
                        endDate,
                        itemNo}, this.GetVipBillFlowOperationCompleted, userState);
        }
        
        private void OnGetVipBillFlowOperationCompleted(object arg) {
            if ((this.GetVipBillFlowCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVipBillFlowCompleted(this, new GetVipBillFlowCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetEshop5VipBillFlows", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetEshop5VipBillFlows(string cardID, string likeRange, bool isManageByArea, string branchNo, string startDate, string endDate, string itemNo, string consumeType) {
            object[] results = this.Invoke("GetEshop5VipBillFlows", new object[] {
                        cardID,
                        likeRange,
                        isManageByArea,
                        branchNo,
                        startDate,
                        endDate,
                        itemNo,
                        consumeType});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetEshop5VipBillFlowsAsync(string cardID, string likeRange, bool isManageByArea, string branchNo, string startDate, string endDate, string itemNo, string consumeType) {
            this.GetEshop5VipBillFlowsAsync(cardID, likeRange, isManageByArea, branchNo, startDate, endDate, itemNo, consumeType, null);
        }
        
        /// <remarks/>
        public void GetEshop5VipBillFlowsAsync(string cardID, string likeRange, bool isManageByArea, string branchNo, string startDate, string endDate, string itemNo, string consumeType, object userState) {
            if ((this.GetEshop5VipBillFlowsOperationCompleted == null)) {
                this.GetEshop5VipBillFlowsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEshop5VipBillFlowsOperationCompleted);
            }
            this.InvokeAsync("GetEshop5VipBillFlows", new object[] {
                        cardID,
                        likeRange,
                        isManageByArea,
                        branchNo,
                        startDate,
                        endDate,
                        itemNo,
                        consumeType}, this.GetEshop5VipBillFlowsOperationCompleted, userState);
        }
        
        private void OnGetEshop5VipBillFlowsOperationCompleted(object arg) {
            if ((this.GetEshop5VipBillFlowsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEshop5VipBillFlowsCompleted(this, new GetEshop5VipBillFlowsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetEshop5VipBillFlow", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetEshop5VipBillFlow(string cardID, bool isManageByArea, string branchNo, string startDate, string endDate, string itemNo, string consumeType) {
            object[] results = this.Invoke("GetEshop5VipBillFlow", new object[] {
                        cardID,
                        isManageByArea,
                        branchNo,
                        startDate,
                        endDate,
                        itemNo,
                        consumeType});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetEshop5VipBillFlowAsync(string cardID, bool isManageByArea, string branchNo, string startDate, string endDate, string itemNo, string consumeType) {
            this.GetEshop5VipBillFlowAsync(cardID, isManageByArea, branchNo, startDate, endDate, itemNo, consumeType, null);
        }
        
        /// <remarks/>
        public void GetEshop5VipBillFlowAsync(string cardID, bool isManageByArea, string branchNo, string startDate, string endDate, string itemNo, string consumeType, object userState) {
            if ((this.GetEshop5VipBillFlowOperationCompleted == null)) {
                this.GetEshop5VipBillFlowOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEshop5VipBillFlowOperationCompleted);
            }
            this.InvokeAsync("GetEshop5VipBillFlow", new object[] {
                        cardID,
                        isManageByArea,
                        branchNo,
                        startDate,
                        endDate,
                        itemNo,
                        consumeType}, this.GetEshop5VipBillFlowOperationCompleted, userState);
        }
        
        private void OnGetEshop5VipBillFlowOperationCompleted(object arg) {
            if ((this.GetEshop5VipBillFlowCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEshop5VipBillFlowCompleted(this, new GetEshop5VipBillFlowCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetPayFlow", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetPayFlow(string flowNO) {
            object[] results = this.Invoke("GetPayFlow", new object[] {
                        flowNO});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetPayFlowAsync(string flowNO) {
            this.GetPayFlowAsync(flowNO, null);
        }
        
        /// <remarks/>
        public void GetPayFlowAsync(string flowNO, object userState) {
            if ((this.GetPayFlowOperationCompleted == null)) {
                this.GetPayFlowOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPayFlowOperationCompleted);
            }
            this.InvokeAsync("GetPayFlow", new object[] {
                        flowNO}, this.GetPayFlowOperationCompleted, userState);
        }
        
        private void OnGetPayFlowOperationCompleted(object arg) {
            if ((this.GetPayFlowCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPayFlowCompleted(this, new GetPayFlowCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetSealFlow", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetSealFlow(string flowNO) {
            object[] results = this.Invoke("GetSealFlow", new object[] {
                        flowNO});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetSealFlowAsync(string flowNO) {
            this.GetSealFlowAsync(flowNO, null);
        }
        
        /// <remarks/>
        public void GetSealFlowAsync(string flowNO, object userState) {
            if ((this.GetSealFlowOperationCompleted == null)) {
                this.GetSealFlowOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSealFlowOperationCompleted);
            }
            this.InvokeAsync("GetSealFlow", new object[] {
                        flowNO}, this.GetSealFlowOperationCompleted, userState);
        }
        
        private void OnGetSealFlowOperationCompleted(object arg) {
            if ((this.GetSealFlowCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSealFlowCompleted(this, new GetSealFlowCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetListSaleFlow", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetListSaleFlow(string storeNo, string flowNo) {
            object[] results = this.Invoke("GetListSaleFlow", new object[] {
                        storeNo,
                        flowNo});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetListSaleFlowAsync(string storeNo, string flowNo) {
            this.GetListSaleFlowAsync(storeNo, flowNo, null);
        }
        
        /// <remarks/>
        public void GetListSaleFlowAsync(string storeNo, string flowNo, object userState) {
            if ((this.GetListSaleFlowOperationCompleted == null)) {
                this.GetListSaleFlowOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListSaleFlowOperationCompleted);
            }
            this.InvokeAsync("GetListSaleFlow", new object[] {
                        storeNo,
                        flowNo}, this.GetListSaleFlowOperationCompleted, userState);
        }
        
        private void OnGetListSaleFlowOperationCompleted(object arg) {
            if ((this.GetListSaleFlowCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetListSaleFlowCompleted(this, new GetListSaleFlowCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetListPayFlow", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetListPayFlow(string storeNo, string flowNo) {
            object[] results = this.Invoke("GetListPayFlow", new object[] {
                        storeNo,
                        flowNo});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetListPayFlowAsync(string storeNo, string flowNo) {
            this.GetListPayFlowAsync(storeNo, flowNo, null);
        }
        
        /// <remarks/>
        public void GetListPayFlowAsync(string storeNo, string flowNo, object userState) {
            if ((this.GetListPayFlowOperationCompleted == null)) {
                this.GetListPayFlowOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetListPayFlowOperationCompleted);
            }
            this.InvokeAsync("GetListPayFlow", new object[] {
                        storeNo,
                        flowNo}, this.GetListPayFlowOperationCompleted, userState);
        }
        
        private void OnGetListPayFlowOperationCompleted(object arg) {
            if ((this.GetListPayFlowCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetListPayFlowCompleted(this, new GetListPayFlowCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetGiftInfo", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public t_rm_gift_certificate GetGiftInfo(string giftNo) {
            object[] results = this.Invoke("GetGiftInfo", new object[] {
                        giftNo});
            return ((t_rm_gift_certificate)(results[0]));
        }
        
        /// <remarks/>
        public void GetGiftInfoAsync(string giftNo) {
            this.GetGiftInfoAsync(giftNo, null);
        }
        
        /// <remarks/>
        public void GetGiftInfoAsync(string giftNo, object userState) {
            if ((this.GetGiftInfoOperationCompleted == null)) {
                this.GetGiftInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGiftInfoOperationCompleted);
            }
            this.InvokeAsync("GetGiftInfo", new object[] {
                        giftNo}, this.GetGiftInfoOperationCompleted, userState);
        }
        
        private void OnGetGiftInfoOperationCompleted(object arg) {
            if ((this.GetGiftInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGiftInfoCompleted(this, new GetGiftInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetGiftInfoDataSet", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetGiftInfoDataSet(string giftNo) {
            object[] results = this.Invoke("GetGiftInfoDataSet", new object[] {
                        giftNo});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetGiftInfoDataSetAsync(string giftNo) {
            this.GetGiftInfoDataSetAsync(giftNo, null);
        }
        
        /// <remarks/>
        public void GetGiftInfoDataSetAsync(string giftNo, object userState) {
            if ((this.GetGiftInfoDataSetOperationCompleted == null)) {
                this.GetGiftInfoDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGiftInfoDataSetOperationCompleted);
            }
            this.InvokeAsync("GetGiftInfoDataSet", new object[] {
                        giftNo}, this.GetGiftInfoDataSetOperationCompleted, userState);
        }
    }
}
