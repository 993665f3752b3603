namespace POSUpdate.WebServicePosInfo {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseSheetDetailDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntity))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntityDTO))]
    [System.Web.Services.WebServiceBindingAttribute(Name="PosServiceSoap", Namespace="http://posservice.example/")]
    public partial class PosService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public void GetVipListByCardNoAsync(string cardNo, object userState) {
            if ((this.GetVipListByCardNoOperationCompleted == null)) {
                this.GetVipListByCardNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVipListByCardNoOperationCompleted);
            }
            this.InvokeAsync("GetVipListByCardNo", new object[] {
                        cardNo}, this.GetVipListByCardNoOperationCompleted, userState);
        }
        
        private void OnGetVipListByCardNoOperationCompleted(object arg) {
            if ((this.GetVipListByCardNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVipListByCardNoCompleted(this, new GetVipListByCardNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/GetVipListByOther", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetVipListByOther(string strInput, bool isSav) {
            object[] results = this.Invoke("GetVipListByOther", new object[] {
                        strInput,
                        isSav});
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        public void GetVipListByOtherAsync(string strInput, bool isSav) {
            this.GetVipListByOtherAsync(strInput, isSav, null);
        }
        
        /// <remarks/>
        public void GetVipListByOtherAsync(string strInput, bool isSav, object userState) {
            if ((this.GetVipListByOtherOperationCompleted == null)) {
                this.GetVipListByOtherOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVipListByOtherOperationCompleted);
            }
            this.InvokeAsync("GetVipListByOther", new object[] {
                        strInput,
                        isSav}, this.GetVipListByOtherOperationCompleted, userState);
        }
        
        private void OnGetVipListByOtherOperationCompleted(object arg) {
            if ((this.GetVipListByOtherCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVipListByOtherCompleted(this, new GetVipListByOtherCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/GetVipTypeInfo", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetVipTypeInfo(string strNo) {
            object[] results = this.Invoke("GetVipTypeInfo", new object[] {
                        strNo});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetVipTypeInfoAsync(string strNo) {
            this.GetVipTypeInfoAsync(strNo, null);
        }
        
        /// <remarks/>
        public void GetVipTypeInfoAsync(string strNo, object userState) {
            if ((this.GetVipTypeInfoOperationCompleted == null)) {
                this.GetVipTypeInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVipTypeInfoOperationCompleted);
            }
            this.InvokeAsync("GetVipTypeInfo", new object[] {
                        strNo}, this.GetVipTypeInfoOperationCompleted, userState);
        }
        
        private void OnGetVipTypeInfoOperationCompleted(object arg) {
            if ((this.GetVipTypeInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVipTypeInfoCompleted(this, new GetVipTypeInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/UpdateVipInfo", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateVipInfo(string cardId, string cardNo, string cardType, decimal remainAcc, decimal decNum, string branchNo, string operId, string memo, string flowNo) {
            object[] results = this.Invoke("UpdateVipInfo", new object[] {
                        cardId,
                        cardNo,
                        cardType,
                        remainAcc,
                        decNum,
                        branchNo,
                        operId,
                        memo,
                        flowNo});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateVipInfoAsync(string cardId, string cardNo, string cardType, decimal remainAcc, decimal decNum, string branchNo, string operId, string memo, string flowNo) {
            this.UpdateVipInfoAsync(cardId, cardNo, cardType, remainAcc, decNum, branchNo, operId, memo, flowNo, null);
        }
        
        /// <remarks/>
        public void UpdateVipInfoAsync(string cardId, string cardNo, string cardType, decimal remainAcc, decimal decNum, string branchNo, string operId, string memo, string flowNo, object userState) {
            if ((this.UpdateVipInfoOperationCompleted == null)) {
                this.UpdateVipInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateVipInfoOperationCompleted);
            }
            this.InvokeAsync("UpdateVipInfo", new object[] {
                        cardId,
                        cardNo,
                        cardType,
                        remainAcc,
                        decNum,
                        branchNo,
                        operId,
                        memo,
                        flowNo}, this.UpdateVipInfoOperationCompleted, userState);
        }
        
        private void OnUpdateVipInfoOperationCompleted(object arg) {
            if ((this.UpdateVipInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateVipInfoCompleted(this, new UpdateVipInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/GetBillSaleAmt", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal GetBillSaleAmt(string branchNo, string flowNo) {
            object[] results = this.Invoke("GetBillSaleAmt", new object[] {
                        branchNo,
                        flowNo});
            return ((decimal)(results[0]));
        }
        
        /// <remarks/>
        public void GetBillSaleAmtAsync(string branchNo, string flowNo) {
            this.GetBillSaleAmtAsync(branchNo, flowNo, null);
        }
        
        /// <remarks/>
        public void GetBillSaleAmtAsync(string branchNo, string flowNo, object userState) {
            if ((this.GetBillSaleAmtOperationCompleted == null)) {
                this.GetBillSaleAmtOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBillSaleAmtOperationCompleted);
            }
            this.InvokeAsync("GetBillSaleAmt", new object[] {
                        branchNo,
                        flowNo}, this.GetBillSaleAmtOperationCompleted, userState);
        }
        
        private void OnGetBillSaleAmtOperationCompleted(object arg) {
            if ((this.GetBillSaleAmtCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBillSaleAmtCompleted(this, new GetBillSaleAmtCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/GetHistoryFlowNo", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetHistoryFlowNo(bool bMaxOrMin, string branchNo, string posId, string flowNo) {
            object[] results = this.Invoke("GetHistoryFlowNo", new object[] {
                        bMaxOrMin,
                        branchNo,
                        posId,
                        flowNo});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetHistoryFlowNoAsync(bool bMaxOrMin, string branchNo, string posId, string flowNo) {
            this.GetHistoryFlowNoAsync(bMaxOrMin, branchNo, posId, flowNo, null);
        }
        
        /// <remarks/>
        public void GetHistoryFlowNoAsync(bool bMaxOrMin, string branchNo, string posId, string flowNo, object userState) {
            if ((this.GetHistoryFlowNoOperationCompleted == null)) {
                this.GetHistoryFlowNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHistoryFlowNoOperationCompleted);
            }
            this.InvokeAsync("GetHistoryFlowNo", new object[] {
                        bMaxOrMin,
                        branchNo,
                        posId,
                        flowNo}, this.GetHistoryFlowNoOperationCompleted, userState);
        }
        
        private void OnGetHistoryFlowNoOperationCompleted(object arg) {
            if ((this.GetHistoryFlowNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetHistoryFlowNoCompleted(this, new GetHistoryFlowNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/SavCardPlusAmt", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal SavCardPlusAmt(string branchNo, bool isManageByArea, string cardId, string cardNo, string password, decimal payAmt, bool bPayNeedPass, string flowNO, string cashierNo, bool bIsStudy, string PayCardNum, System.Data.DataTable dtTendVipInfo, ref string mess) {
            object[] results = this.Invoke("SavCardPlusAmt", new object[] {
                        branchNo,
                        isManageByArea,
                        cardId,
                        cardNo,
                        password,
                        payAmt,
                        bPayNeedPass,
                        flowNO,
                        cashierNo,
                        bIsStudy,
                        PayCardNum,
                        dtTendVipInfo,
                        mess});
            mess = ((string)(results[1]));
            return ((decimal)(results[0]));
        }
        
        /// <remarks/>
        public void SavCardPlusAmtAsync(string branchNo, bool isManageByArea, string cardId, string cardNo, string password, decimal payAmt, bool bPayNeedPass, string flowNO, string cashierNo, bool bIsStudy, string PayCardNum, System.Data.DataTable dtTendVipInfo, string mess) {
            this.SavCardPlusAmtAsync(branchNo, isManageByArea, cardId, cardNo, password, payAmt, bPayNeedPass, flowNO, cashierNo, bIsStudy, PayCardNum, dtTendVipInfo, mess, null);
        }
        
        /// <remarks/>
        public void SavCardPlusAmtAsync(string branchNo, bool isManageByArea, string cardId, string cardNo, string password, decimal payAmt, bool bPayNeedPass, string flowNO, string cashierNo, bool bIsStudy, string PayCardNum, System.Data.DataTable dtTendVipInfo, string mess, object userState) {
            if ((this.SavCardPlusAmtOperationCompleted == null)) {
                this.SavCardPlusAmtOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSavCardPlusAmtOperationCompleted);
            }
            this.InvokeAsync("SavCardPlusAmt", new object[] {
                        branchNo,
                        isManageByArea,
                        cardId,
                        cardNo,
                        password,
                        payAmt,
                        bPayNeedPass,
                        flowNO,
                        cashierNo,
                        bIsStudy,
                        PayCardNum,
                        dtTendVipInfo,
                        mess}, this.SavCardPlusAmtOperationCompleted, userState);
        }
        
        private void OnSavCardPlusAmtOperationCompleted(object arg) {
            if ((this.SavCardPlusAmtCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SavCardPlusAmtCompleted(this, new SavCardPlusAmtCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/SavCardPlusAmtNew", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal SavCardPlusAmtNew(string branchNo, bool isManageByArea, string cardId, string cardNo, string password, decimal payAmt, bool bPayNeedPass, string flowNO, string cashierNo, bool bIsStudy, string PayCardNum, string memo, System.Data.DataTable dtTendVipInfo, ref string mess) {
            object[] results = this.Invoke("SavCardPlusAmtNew", new object[] {
                        branchNo,
                        isManageByArea,
                        cardId,
                        cardNo,
                        password,
                        payAmt,
                        bPayNeedPass,
                        flowNO,
                        cashierNo,
                        bIsStudy,
                        PayCardNum,
                        memo,
                        dtTendVipInfo,
                        mess});
            mess = ((string)(results[1]));
            return ((decimal)(results[0]));
        }
        
        /// <remarks/>
        public void SavCardPlusAmtNewAsync(string branchNo, bool isManageByArea, string cardId, string cardNo, string password, decimal payAmt, bool bPayNeedPass, string flowNO, string cashierNo, bool bIsStudy, string PayCardNum, string memo, System.Data.DataTable dtTendVipInfo, string mess) {
            this.SavCardPlusAmtNewAsync(branchNo, isManageByArea, cardId, cardNo, password, payAmt, bPayNeedPass, flowNO, cashierNo, bIsStudy, PayCardNum, memo, dtTendVipInfo, mess, null);
        }
        
        /// <remarks/>
        public void SavCardPlusAmtNewAsync(string branchNo, bool isManageByArea, string cardId, string cardNo, string password, decimal payAmt, bool bPayNeedPass, string flowNO, string cashierNo, bool bIsStudy, string PayCardNum, string memo, System.Data.DataTable dtTendVipInfo, string mess, object userState) {
            if ((this.SavCardPlusAmtNewOperationCompleted == null)) {
                this.SavCardPlusAmtNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSavCardPlusAmtNewOperationCompleted);
            }
            this.InvokeAsync("SavCardPlusAmtNew", new object[] {
                        branchNo,
                        isManageByArea,
                        cardId,
                        cardNo,
                        password,
                        payAmt,
                        bPayNeedPass,
                        flowNO,
                        cashierNo,
                        bIsStudy,
                        PayCardNum,
                        memo,
                        dtTendVipInfo,
                        mess}, this.SavCardPlusAmtNewOperationCompleted, userState);
        }
        
        private void OnSavCardPlusAmtNewOperationCompleted(object arg) {
            if ((this.SavCardPlusAmtNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SavCardPlusAmtNewCompleted(this, new SavCardPlusAmtNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/SavCardPlusAmtBySpecial", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal SavCardPlusAmtBySpecial(SavCardPlusAmtBySpecialDTO savDTO, ref string mess) {
            object[] results = this.Invoke("SavCardPlusAmtBySpecial", new object[] {
                        savDTO,
                        mess});
            mess = ((string)(results[1]));
            return ((decimal)(results[0]));
        }
        
        /// <remarks/>
        public void SavCardPlusAmtBySpecialAsync(SavCardPlusAmtBySpecialDTO savDTO, string mess) {
            this.SavCardPlusAmtBySpecialAsync(savDTO, mess, null);
        }
        
        /// <remarks/>
        public void SavCardPlusAmtBySpecialAsync(SavCardPlusAmtBySpecialDTO savDTO, string mess, object userState) {
            if ((this.SavCardPlusAmtBySpecialOperationCompleted == null)) {
                this.SavCardPlusAmtBySpecialOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSavCardPlusAmtBySpecialOperationCompleted);
            }
            this.InvokeAsync("SavCardPlusAmtBySpecial", new object[] {
                        savDTO,
                        mess}, this.SavCardPlusAmtBySpecialOperationCompleted, userState);
        }
        
        private void OnSavCardPlusAmtBySpecialOperationCompleted(object arg) {
            if ((this.SavCardPlusAmtBySpecialCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SavCardPlusAmtBySpecialCompleted(this, new SavCardPlusAmtBySpecialCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/SavCardAddAmt", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal SavCardAddAmt(string branchNo, bool isManageByArea, string cardId, string cardNo, decimal addAmt, string flowNO, string cashierN0, int oriPayNum, bool bIsStudy, string payCardNum, System.Data.DataTable dtTendVipInfo, ref string mess) {
            object[] results = this.Invoke("SavCardAddAmt", new object[] {
                        branchNo,
                        isManageByArea,
                        cardId,
                        cardNo,
                        addAmt,
                        flowNO,
                        cashierN0,
                        oriPayNum,
                        bIsStudy,
                        payCardNum,
                        dtTendVipInfo,
                        mess});
            mess = ((string)(results[1]));
            return ((decimal)(results[0]));
        }
        
        /// <remarks/>
        public void SavCardAddAmtAsync(string branchNo, bool isManageByArea, string cardId, string cardNo, decimal addAmt, string flowNO, string cashierN0, int oriPayNum, bool bIsStudy, string payCardNum, System.Data.DataTable dtTendVipInfo, string mess) {
            this.SavCardAddAmtAsync(branchNo, isManageByArea, cardId, cardNo, addAmt, flowNO, cashierN0, oriPayNum, bIsStudy, payCardNum, dtTendVipInfo, mess, null);
        }
        
        /// <remarks/>
        public void SavCardAddAmtAsync(string branchNo, bool isManageByArea, string cardId, string cardNo, decimal addAmt, string flowNO, string cashierN0, int oriPayNum, bool bIsStudy, string payCardNum, System.Data.DataTable dtTendVipInfo, string mess, object userState) {
            if ((this.SavCardAddAmtOperationCompleted == null)) {
                this.SavCardAddAmtOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSavCardAddAmtOperationCompleted);
            }
            this.InvokeAsync("SavCardAddAmt", new object[] {
                        branchNo,
                        isManageByArea,
                        cardId,
                        cardNo,
                        addAmt,
                        flowNO,
                        cashierN0,
                        oriPayNum,
                        bIsStudy,
                        payCardNum,
                        dtTendVipInfo,
                        mess}, this.SavCardAddAmtOperationCompleted, userState);
        }
        
        private void OnSavCardAddAmtOperationCompleted(object arg) {
            if ((this.SavCardAddAmtCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SavCardAddAmtCompleted(this, new SavCardAddAmtCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/SavCardAddAmtNew", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal SavCardAddAmtNew(string data, ref string mess) {
            object[] results = this.Invoke("SavCardAddAmtNew", new object[] {
                        data,
                        mess});
            mess = ((string)(results[1]));
            return ((decimal)(results[0]));
        }
        
        /// <remarks/>
        public void SavCardAddAmtNewAsync(string data, string mess) {
            this.SavCardAddAmtNewAsync(data, mess, null);
        }
        
        /// <remarks/>
        public void SavCardAddAmtNewAsync(string data, string mess, object userState) {
            if ((this.SavCardAddAmtNewOperationCompleted == null)) {
                this.SavCardAddAmtNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSavCardAddAmtNewOperationCompleted);
            }
            this.InvokeAsync("SavCardAddAmtNew", new object[] {
                        data,
                        mess}, this.SavCardAddAmtNewOperationCompleted, userState);
        }
        
        private void OnSavCardAddAmtNewOperationCompleted(object arg) {
            if ((this.SavCardAddAmtNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SavCardAddAmtNewCompleted(this, new SavCardAddAmtNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/SavCardPlusAmt2", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal SavCardPlusAmt2(string branchNo, bool isManageByArea, string cardId, string cardNo, string password, decimal payAmt, bool bPayNeedPass, string flowNO, string cashierNo, bool bIsStudy, string PayCardNum, System.Data.DataSet ds, ref string mess) {
            object[] results = this.Invoke("SavCardPlusAmt2", new object[] {
                        branchNo,
                        isManageByArea,
                        cardId,
                        cardNo,
                        password,
                        payAmt,
                        bPayNeedPass,
                        flowNO,
                        cashierNo,
                        bIsStudy,
                        PayCardNum,
                        ds,
                        mess});
            mess = ((string)(results[1]));
            return ((decimal)(results[0]));
        }
        
        /// <remarks/>
        public void SavCardPlusAmt2Async(string branchNo, bool isManageByArea, string cardId, string cardNo, string password, decimal payAmt, bool bPayNeedPass, string flowNO, string cashierNo, bool bIsStudy, string PayCardNum, System.Data.DataSet ds, string mess) {
            this.SavCardPlusAmt2Async(branchNo, isManageByArea, cardId, cardNo, password, payAmt, bPayNeedPass, flowNO, cashierNo, bIsStudy, PayCardNum, ds, mess, null);
        }
        
        /// <remarks/>
        public void SavCardPlusAmt2Async(string branchNo, bool isManageByArea, string cardId, string cardNo, string password, decimal payAmt, bool bPayNeedPass, string flowNO, string cashierNo, bool bIsStudy, string PayCardNum, System.Data.DataSet ds, string mess, object userState) {
            if ((this.SavCardPlusAmt2OperationCompleted == null)) {
                this.SavCardPlusAmt2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSavCardPlusAmt2OperationCompleted);
            }
            this.InvokeAsync("SavCardPlusAmt2", new object[] {
                        branchNo,
                        isManageByArea,
                        cardId,
                        cardNo,
                        password,
                        payAmt,
                        bPayNeedPass,
                        flowNO,
                        cashierNo,
                        bIsStudy,
                        PayCardNum,
                        ds,
                        mess}, this.SavCardPlusAmt2OperationCompleted, userState);
        }
        
        private void OnSavCardPlusAmt2OperationCompleted(object arg) {
            if ((this.SavCardPlusAmt2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SavCardPlusAmt2Completed(this, new SavCardPlusAmt2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/SavCardAddAmtBySpecial", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal SavCardAddAmtBySpecial(SavCardAddAmtBySpecialDTO savDTO, ref string mess) {
            object[] results = this.Invoke("SavCardAddAmtBySpecial", new object[] {
                        savDTO,
                        mess});
            mess = ((string)(results[1]));
            return ((decimal)(results[0]));
        }
        
        /// <remarks/>
        public void SavCardAddAmtBySpecialAsync(SavCardAddAmtBySpecialDTO savDTO, string mess) {
            this.SavCardAddAmtBySpecialAsync(savDTO, mess, null);
        }
        
        /// <remarks/>
        public void SavCardAddAmtBySpecialAsync(SavCardAddAmtBySpecialDTO savDTO, string mess, object userState) {
            if ((this.SavCardAddAmtBySpecialOperationCompleted == null)) {
                this.SavCardAddAmtBySpecialOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSavCardAddAmtBySpecialOperationCompleted);
            }
            this.InvokeAsync("SavCardAddAmtBySpecial", new object[] {
                        savDTO,
                        mess}, this.SavCardAddAmtBySpecialOperationCompleted, userState);
        }
        
        private void OnSavCardAddAmtBySpecialOperationCompleted(object arg) {
            if ((this.SavCardAddAmtBySpecialCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SavCardAddAmtBySpecialCompleted(this, new SavCardAddAmtBySpecialCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://posservice.example/SavCardRerutnAddAmtBySpecial", RequestNamespace="http://posservice.example/", ResponseNamespace="http://posservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal SavCardRerutnAddAmtBySpecial(SavCardRerutnAddAmtBySpecialDTO dto, ref string mess) {
            object[] results = this.Invoke("SavCardRerutnAddAmtBySpecial", new object[] {
                        dto,
                        mess});
            mess = ((string)(results[1]));
            return ((decimal)(results[0]));
        }
        
        /// <remarks/>
        public void SavCardRerutnAddAmtBySpecialAsync(SavCardRerutnAddAmtBySpecialDTO dto, string mess) {
            this.SavCardRerutnAddAmtBySpecialAsync(dto, mess, null);
        }
        
        /// <remarks/>
        public void SavCardRerutnAddAmtBySpecialAsync(SavCardRerutnAddAmtBySpecialDTO dto, string mess, object userState) {
            if ((this.SavCardRerutnAddAmtBySpecialOperationCompleted == null)) {
                this.SavCardRerutnAddAmtBySpecialOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSavCardRerutnAddAmtBySpecialOperationCompleted);
            }
            this.InvokeAsync("SavCardRerutnAddAmtBySpecial", new object[] {
                        dto,
                        mess}, this.SavCardRerutnAddAmtBySpecialOperationCompleted, userState);
        }
    }
}
