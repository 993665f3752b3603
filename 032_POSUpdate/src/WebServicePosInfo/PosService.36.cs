namespace POSUpdate.WebServicePosInfo {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PosServiceSoap", Namespace="http://ishop4.evmetor.com.cn/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntity))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntityDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseSheetDetailDTO))]
    public partial class PosService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private void OnPlusCertValidateOperationCompleted(object arg) {
            if ((this.PlusCertValidateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PlusCertValidateCompleted(this, new PlusCertValidateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/BuyVipPlus", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool BuyVipPlus(string cardId, string plusNo, string flowNo, string branchNo, string casherNo, string saleId, System.Data.DataTable dtPayFlow) {
            object[] results = this.Invoke("BuyVipPlus", new object[] {
                        cardId,
                        plusNo,
                        flowNo,
                        branchNo,
                        casherNo,
                        saleId,
                        dtPayFlow});
            return ((bool)(results[0]));
        }
        
        public void BuyVipPlusAsync(string cardId, string plusNo, string flowNo, string branchNo, string casherNo, string saleId, System.Data.DataTable dtPayFlow) {
            this.BuyVipPlusAsync(cardId, plusNo, flowNo, branchNo, casherNo, saleId, dtPayFlow, null);
        }
        
        public void BuyVipPlusAsync(string cardId, string plusNo, string flowNo, string branchNo, string casherNo, string saleId, System.Data.DataTable dtPayFlow, object userState) {
            if ((this.BuyVipPlusOperationCompleted == null)) {
                this.BuyVipPlusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuyVipPlusOperationCompleted);
            }
            this.InvokeAsync("BuyVipPlus", new object[] {
                        cardId,
                        plusNo,
                        flowNo,
                        branchNo,
                        casherNo,
                        saleId,
                        dtPayFlow}, this.BuyVipPlusOperationCompleted, userState);
        }
        
        private void OnBuyVipPlusOperationCompleted(object arg) {
            if ((this.BuyVipPlusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuyVipPlusCompleted(this, new BuyVipPlusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/CheckPlusTipsByFlow", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckPlusTipsByFlow(string cardId) {
            object[] results = this.Invoke("CheckPlusTipsByFlow", new object[] {
                        cardId});
            return ((bool)(results[0]));
        }
        
        public void CheckPlusTipsByFlowAsync(string cardId) {
            this.CheckPlusTipsByFlowAsync(cardId, null);
        }
        
        public void CheckPlusTipsByFlowAsync(string cardId, object userState) {
            if ((this.CheckPlusTipsByFlowOperationCompleted == null)) {
                this.CheckPlusTipsByFlowOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckPlusTipsByFlowOperationCompleted);
            }
            this.InvokeAsync("CheckPlusTipsByFlow", new object[] {
                        cardId}, this.CheckPlusTipsByFlowOperationCompleted, userState);
        }
        
        private void OnCheckPlusTipsByFlowOperationCompleted(object arg) {
            if ((this.CheckPlusTipsByFlowCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckPlusTipsByFlowCompleted(this, new CheckPlusTipsByFlowCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/GetVipPlusInfo", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetVipPlusInfo(string cardId) {
            object[] results = this.Invoke("GetVipPlusInfo", new object[] {
                        cardId});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetVipPlusInfoAsync(string cardId) {
            this.GetVipPlusInfoAsync(cardId, null);
        }
        
        public void GetVipPlusInfoAsync(string cardId, object userState) {
            if ((this.GetVipPlusInfoOperationCompleted == null)) {
                this.GetVipPlusInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVipPlusInfoOperationCompleted);
            }
            this.InvokeAsync("GetVipPlusInfo", new object[] {
                        cardId}, this.GetVipPlusInfoOperationCompleted, userState);
        }
        
        private void OnGetVipPlusInfoOperationCompleted(object arg) {
            if ((this.GetVipPlusInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVipPlusInfoCompleted(this, new GetVipPlusInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/GetVipPlusFlow", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetVipPlusFlow(string cardId) {
            object[] results = this.Invoke("GetVipPlusFlow", new object[] {
                        cardId});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetVipPlusFlowAsync(string cardId) {
            this.GetVipPlusFlowAsync(cardId, null);
        }
        
        public void GetVipPlusFlowAsync(string cardId, object userState) {
            if ((this.GetVipPlusFlowOperationCompleted == null)) {
                this.GetVipPlusFlowOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVipPlusFlowOperationCompleted);
            }
            this.InvokeAsync("GetVipPlusFlow", new object[] {
                        cardId}, this.GetVipPlusFlowOperationCompleted, userState);
        }
        
        private void OnGetVipPlusFlowOperationCompleted(object arg) {
            if ((this.GetVipPlusFlowCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVipPlusFlowCompleted(this, new GetVipPlusFlowCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/GetVipCertificate", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetVipCertificate(string cardId) {
            object[] results = this.Invoke("GetVipCertificate", new object[] {
                        cardId});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetVipCertificateAsync(string cardId) {
            this.GetVipCertificateAsync(cardId, null);
        }
        
        public void GetVipCertificateAsync(string cardId, object userState) {
            if ((this.GetVipCertificateOperationCompleted == null)) {
                this.GetVipCertificateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVipCertificateOperationCompleted);
            }
            this.InvokeAsync("GetVipCertificate", new object[] {
                        cardId}, this.GetVipCertificateOperationCompleted, userState);
        }
        
        private void OnGetVipCertificateOperationCompleted(object arg) {
            if ((this.GetVipCertificateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVipCertificateCompleted(this, new GetVipCertificateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/RefundVipPlus", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool RefundVipPlus(string cardId, string flowNo, string giftcert_nos, string branchNo, string casherNo, string saleId, System.Data.DataSet dsRet) {
            object[] results = this.Invoke("RefundVipPlus", new object[] {
                        cardId,
                        flowNo,
                        giftcert_nos,
                        branchNo,
                        casherNo,
                        saleId,
                        dsRet});
            return ((bool)(results[0]));
        }
        
        public void RefundVipPlusAsync(string cardId, string flowNo, string giftcert_nos, string branchNo, string casherNo, string saleId, System.Data.DataSet dsRet) {
            this.RefundVipPlusAsync(cardId, flowNo, giftcert_nos, branchNo, casherNo, saleId, dsRet, null);
        }
        
        public void RefundVipPlusAsync(string cardId, string flowNo, string giftcert_nos, string branchNo, string casherNo, string saleId, System.Data.DataSet dsRet, object userState) {
            if ((this.RefundVipPlusOperationCompleted == null)) {
                this.RefundVipPlusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRefundVipPlusOperationCompleted);
            }
            this.InvokeAsync("RefundVipPlus", new object[] {
                        cardId,
                        flowNo,
                        giftcert_nos,
                        branchNo,
                        casherNo,
                        saleId,
                        dsRet}, this.RefundVipPlusOperationCompleted, userState);
        }
        
        private void OnRefundVipPlusOperationCompleted(object arg) {
            if ((this.RefundVipPlusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RefundVipPlusCompleted(this, new RefundVipPlusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/GetPlusCurrentMonthAmount", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal GetPlusCurrentMonthAmount(string cardId) {
            object[] results = this.Invoke("GetPlusCurrentMonthAmount", new object[] {
                        cardId});
            return ((decimal)(results[0]));
        }
        
        public void GetPlusCurrentMonthAmountAsync(string cardId) {
            this.GetPlusCurrentMonthAmountAsync(cardId, null);
        }

        public void GetPlusCurrentMonthAmountAsync(string cardId, object userState) {
            if ((this.GetPlusCurrentMonthAmountOperationCompleted == null)) {
                this.GetPlusCurrentMonthAmountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPlusCurrentMonthAmountOperationCompleted);
            }
            this.InvokeAsync("GetPlusCurrentMonthAmount", new object[] {
                        cardId}, this.GetPlusCurrentMonthAmountOperationCompleted, userState);
        }
        
        private void OnGetPlusCurrentMonthAmountOperationCompleted(object arg) {
            if ((this.GetPlusCurrentMonthAmountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPlusCurrentMonthAmountCompleted(this, new GetPlusCurrentMonthAmountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/GetPlusConsume", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetPlusConsume(string cardId, string itemNo) {
            object[] results = this.Invoke("GetPlusConsume", new object[] {
                        cardId,
                        itemNo});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetPlusConsumeAsync(string cardId, string itemNo) {
            this.GetPlusConsumeAsync(cardId, itemNo, null);
        }
        
        public void GetPlusConsumeAsync(string cardId, string itemNo, object userState) {
            if ((this.GetPlusConsumeOperationCompleted == null)) {
                this.GetPlusConsumeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPlusConsumeOperationCompleted);
            }
            this.InvokeAsync("GetPlusConsume", new object[] {
                        cardId,
                        itemNo}, this.GetPlusConsumeOperationCompleted, userState);
        }
        
        private void OnGetPlusConsumeOperationCompleted(object arg) {
            if ((this.GetPlusConsumeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPlusConsumeCompleted(this, new GetPlusConsumeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/GetVipRemainNum", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal GetVipRemainNum(string cardID) {
            object[] results = this.Invoke("GetVipRemainNum", new object[] {
                        cardID});
            return ((decimal)(results[0]));
        }
        
        public void GetVipRemainNumAsync(string cardID) {
            this.GetVipRemainNumAsync(cardID, null);
        }
        
        public void GetVipRemainNumAsync(string cardID, object userState) {
            if ((this.GetVipRemainNumOperationCompleted == null)) {
                this.GetVipRemainNumOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVipRemainNumOperationCompleted);
            }
            this.InvokeAsync("GetVipRemainNum", new object[] {
                        cardID}, this.GetVipRemainNumOperationCompleted, userState);
        }
        
        private void OnGetVipRemainNumOperationCompleted(object arg) {
            if ((this.GetVipRemainNumCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVipRemainNumCompleted(this, new GetVipRemainNumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/GetScaleAutoSave", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetScaleAutoSave() {
            object[] results = this.Invoke("GetScaleAutoSave", new object[0]);
            return ((string)(results[0]));
        }
        
        public void GetScaleAutoSaveAsync() {
            this.GetScaleAutoSaveAsync(null);
        }

        public void GetScaleAutoSaveAsync(object userState) {
            if ((this.GetScaleAutoSaveOperationCompleted == null)) {
                this.GetScaleAutoSaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetScaleAutoSaveOperationCompleted);
            }
            this.InvokeAsync("GetScaleAutoSave", new object[0], this.GetScaleAutoSaveOperationCompleted, userState);
        }
        
        private void OnGetScaleAutoSaveOperationCompleted(object arg) {
            if ((this.GetScaleAutoSaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetScaleAutoSaveCompleted(this, new GetScaleAutoSaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/GetJKSheet", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetJKSheet(string sheet_no, string approve_flag, string sell_sdate, string sell_edate, decimal lowest_amt, string oper_sdate, string oper_edate, string branch_no, string oper_id) {
            object[] results = this.Invoke("GetJKSheet", new object[] {
                        sheet_no,
                        approve_flag,
                        sell_sdate,
                        sell_edate,
                        lowest_amt,
                        oper_sdate,
                        oper_edate,
                        branch_no,
                        oper_id});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetJKSheetAsync(string sheet_no, string approve_flag, string sell_sdate, string sell_edate, decimal lowest_amt, string oper_sdate, string oper_edate, string branch_no, string oper_id) {
            this.GetJKSheetAsync(sheet_no, approve_flag, sell_sdate, sell_edate, lowest_amt, oper_sdate, oper_edate, branch_no, oper_id, null);
        }
        
        public void GetJKSheetAsync(string sheet_no, string approve_flag, string sell_sdate, string sell_edate, decimal lowest_amt, string oper_sdate, string oper_edate, string branch_no, string oper_id, object userState) {
            if ((this.GetJKSheetOperationCompleted == null)) {
                this.GetJKSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJKSheetOperationCompleted);
            }
            this.InvokeAsync("GetJKSheet", new object[] {
                        sheet_no,
                        approve_flag,
                        sell_sdate,
                        sell_edate,
                        lowest_amt,
                        oper_sdate,
                        oper_edate,
                        branch_no,
                        oper_id}, this.GetJKSheetOperationCompleted, userState);
        }
        
        private void OnGetJKSheetOperationCompleted(object arg) {
            if ((this.GetJKSheetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetJKSheetCompleted(this, new GetJKSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/GetJKSheetDetail", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public t_rm_payin_master GetJKSheetDetail(string sheet_no, ref System.Data.DataTable detail) {
            object[] results = this.Invoke("GetJKSheetDetail", new object[] {
                        sheet_no,
                        detail});
            detail = ((System.Data.DataTable)(results[1]));
            return ((t_rm_payin_master)(results[0]));
        }
        
        public void GetJKSheetDetailAsync(string sheet_no, System.Data.DataTable detail) {
            this.GetJKSheetDetailAsync(sheet_no, detail, null);
        }

        public void GetJKSheetDetailAsync(string sheet_no, System.Data.DataTable detail, object userState) {
            if ((this.GetJKSheetDetailOperationCompleted == null)) {
                this.GetJKSheetDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJKSheetDetailOperationCompleted);
            }
            this.InvokeAsync("GetJKSheetDetail", new object[] {
                        sheet_no,
                        detail}, this.GetJKSheetDetailOperationCompleted, userState);
        }
        
        private void OnGetJKSheetDetailOperationCompleted(object arg) {
            if ((this.GetJKSheetDetailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetJKSheetDetailCompleted(this, new GetJKSheetDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/SaveJKSheet", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SaveJKSheet(t_rm_payin_master mst, t_rm_payin_detail[] detail) {
            object[] results = this.Invoke("SaveJKSheet", new object[] {
                        mst,
                        detail});
            return ((string)(results[0]));
        }
        
        public void SaveJKSheetAsync(t_rm_payin_master mst, t_rm_payin_detail[] detail) {
            this.SaveJKSheetAsync(mst, detail, null);
        }
        
        public void SaveJKSheetAsync(t_rm_payin_master mst, t_rm_payin_detail[] detail, object userState) {
            if ((this.SaveJKSheetOperationCompleted == null)) {
                this.SaveJKSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveJKSheetOperationCompleted);
            }
            this.InvokeAsync("SaveJKSheet", new object[] {
                        mst,
                        detail}, this.SaveJKSheetOperationCompleted, userState);
        }
        
        private void OnSaveJKSheetOperationCompleted(object arg) {
            if ((this.SaveJKSheetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveJKSheetCompleted(this, new SaveJKSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/ApproveJKSheet", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ApproveJKSheet(string sheet_no, string oper_id) {
            object[] results = this.Invoke("ApproveJKSheet", new object[] {
                        sheet_no,
                        oper_id});
            return ((bool)(results[0]));
        }
        
        public void ApproveJKSheetAsync(string sheet_no, string oper_id) {
            this.ApproveJKSheetAsync(sheet_no, oper_id, null);
        }
        
        public void ApproveJKSheetAsync(string sheet_no, string oper_id, object userState) {
            if ((this.ApproveJKSheetOperationCompleted == null)) {
                this.ApproveJKSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApproveJKSheetOperationCompleted);
            }
            this.InvokeAsync("ApproveJKSheet", new object[] {
                        sheet_no,
                        oper_id}, this.ApproveJKSheetOperationCompleted, userState);
        }
        
        private void OnApproveJKSheetOperationCompleted(object arg) {
            if ((this.ApproveJKSheetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ApproveJKSheetCompleted(this, new ApproveJKSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/DeleteJKSheet", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteJKSheet(string sheet_no) {
            object[] results = this.Invoke("DeleteJKSheet", new object[] {
                        sheet_no});
            return ((bool)(results[0]));
        }
        
        public void DeleteJKSheetAsync(string sheet_no) {
            this.DeleteJKSheetAsync(sheet_no, null);
        }
        
        public void DeleteJKSheetAsync(string sheet_no, object userState) {
            if ((this.DeleteJKSheetOperationCompleted == null)) {
                this.DeleteJKSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteJKSheetOperationCompleted);
            }
            this.InvokeAsync("DeleteJKSheet", new object[] {
                        sheet_no}, this.DeleteJKSheetOperationCompleted, userState);
        }
        
        private void OnDeleteJKSheetOperationCompleted(object arg) {
            if ((this.DeleteJKSheetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteJKSheetCompleted(this, new DeleteJKSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/FunCheck18", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool FunCheck18(string branch_no, string oper_id, ref string message) {
            object[] results = this.Invoke("FunCheck18", new object[] {
                        branch_no,
                        oper_id,
                        message});
            message = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        public void FunCheck18Async(string branch_no, string oper_id, string message) {
            this.FunCheck18Async(branch_no, oper_id, message, null);
        }
        
        public void FunCheck18Async(string branch_no, string oper_id, string message, object userState) {
            if ((this.FunCheck18OperationCompleted == null)) {
                this.FunCheck18OperationCompleted = new System.Threading.SendOrPostCallback(this.OnFunCheck18OperationCompleted);
            }
            this.InvokeAsync("FunCheck18", new object[] {
                        branch_no,
                        oper_id,
                        message}, this.FunCheck18OperationCompleted, userState);
        }
        
        private void OnFunCheck18OperationCompleted(object arg) {
            if ((this.FunCheck18Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FunCheck18Completed(this, new FunCheck18CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/GetSupplies", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetSupplies(string branchNo) {
            object[] results = this.Invoke("GetSupplies", new object[] {
                        branchNo});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetSuppliesAsync(string branchNo) {
            this.GetSuppliesAsync(branchNo, null);
        }
        
        public void GetSuppliesAsync(string branchNo, object userState) {
            if ((this.GetSuppliesOperationCompleted == null)) {
                this.GetSuppliesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSuppliesOperationCompleted);
            }
            this.InvokeAsync("GetSupplies", new object[] {
                        branchNo}, this.GetSuppliesOperationCompleted, userState);
        }
        
        private void OnGetSuppliesOperationCompleted(object arg) {
            if ((this.GetSuppliesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSuppliesCompleted(this, new GetSuppliesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
