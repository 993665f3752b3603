namespace POSUpdate.WebServicePosInfo {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Data;
    
    
    public partial class PosService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public void ItemConvertAsync(string itemNo, object userState) {
            if ((this.ItemConvertOperationCompleted == null)) {
                this.ItemConvertOperationCompleted = new System.Threading.SendOrPostCallback(this.OnItemConvertOperationCompleted);
            }
            this.InvokeAsync("ItemConvert", new object[] {
                        itemNo}, this.ItemConvertOperationCompleted, userState);
        }
        
        private void OnItemConvertOperationCompleted(object arg) {
            if ((this.md != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.md(this, new ItemConvertCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/GetGoodsByVipForWeight", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetGoodsByVipForWeight(string branchNo, decimal vipNum, string cashierNo) {
            object[] results = this.Invoke("GetGoodsByVipForWeight", new object[] {
                        branchNo,
                        vipNum,
                        cashierNo});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetGoodsByVipForWeightAsync(string branchNo, decimal vipNum, string cashierNo) {
            this.GetGoodsByVipForWeightAsync(branchNo, vipNum, cashierNo, null);
        }
        
        /// <remarks/>
        public void GetGoodsByVipForWeightAsync(string branchNo, decimal vipNum, string cashierNo, object userState) {
            if ((this.GetGoodsByVipForWeightOperationCompleted == null)) {
                this.GetGoodsByVipForWeightOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGoodsByVipForWeightOperationCompleted);
            }
            this.InvokeAsync("GetGoodsByVipForWeight", new object[] {
                        branchNo,
                        vipNum,
                        cashierNo}, this.GetGoodsByVipForWeightOperationCompleted, userState);
        }
        
        private void OnGetGoodsByVipForWeightOperationCompleted(object arg) {
            if ((this.me != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.me(this, new GetGoodsByVipForWeightCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/GetVipGiftCertInfoForWeight", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetVipGiftCertInfoForWeight(string cardId) {
            object[] results = this.Invoke("GetVipGiftCertInfoForWeight", new object[] {
                        cardId});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetVipGiftCertInfoForWeightAsync(string cardId) {
            this.GetVipGiftCertInfoForWeightAsync(cardId, null);
        }
        
        /// <remarks/>
        public void GetVipGiftCertInfoForWeightAsync(string cardId, object userState) {
            if ((this.GetVipGiftCertInfoForWeightOperationCompleted == null)) {
                this.GetVipGiftCertInfoForWeightOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVipGiftCertInfoForWeightOperationCompleted);
            }
            this.InvokeAsync("GetVipGiftCertInfoForWeight", new object[] {
                        cardId}, this.GetVipGiftCertInfoForWeightOperationCompleted, userState);
        }
        
        private void OnGetVipGiftCertInfoForWeightOperationCompleted(object arg) {
            if ((this.mf != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mf(this, new GetVipGiftCertInfoForWeightCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/SavePosLuggageForWeight", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable SavePosLuggageForWeight(System.Data.DataSet ds, bool isJC, string returnflow) {
            object[] results = this.Invoke("SavePosLuggageForWeight", new object[] {
                        ds,
                        isJC,
                        returnflow});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void SavePosLuggageForWeightAsync(System.Data.DataSet ds, bool isJC, string returnflow) {
            this.SavePosLuggageForWeightAsync(ds, isJC, returnflow, null);
        }
        
        /// <remarks/>
        public void SavePosLuggageForWeightAsync(System.Data.DataSet ds, bool isJC, string returnflow, object userState) {
            if ((this.SavePosLuggageForWeightOperationCompleted == null)) {
                this.SavePosLuggageForWeightOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSavePosLuggageForWeightOperationCompleted);
            }
            this.InvokeAsync("SavePosLuggageForWeight", new object[] {
                        ds,
                        isJC,
                        returnflow}, this.SavePosLuggageForWeightOperationCompleted, userState);
        }
        
        private void OnSavePosLuggageForWeightOperationCompleted(object arg) {
            if ((this.mg != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mg(this, new SavePosLuggageForWeightCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/GetPosLuggageJTHByFlowNo", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetPosLuggageJTHByFlowNo(string flow_no) {
            object[] results = this.Invoke("GetPosLuggageJTHByFlowNo", new object[] {
                        flow_no});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetPosLuggageJTHByFlowNoAsync(string flow_no) {
            this.GetPosLuggageJTHByFlowNoAsync(flow_no, null);
        }
        
        /// <remarks/>
        public void GetPosLuggageJTHByFlowNoAsync(string flow_no, object userState) {
            if ((this.GetPosLuggageJTHByFlowNoOperationCompleted == null)) {
                this.GetPosLuggageJTHByFlowNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPosLuggageJTHByFlowNoOperationCompleted);
            }
            this.InvokeAsync("GetPosLuggageJTHByFlowNo", new object[] {
                        flow_no}, this.GetPosLuggageJTHByFlowNoOperationCompleted, userState);
        }
        
        private void OnGetPosLuggageJTHByFlowNoOperationCompleted(object arg) {
            if ((this.mh != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mh(this, new GetPosLuggageJTHByFlowNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/ChangeSalePrice", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ChangeSalePrice(string itemNo, string branchNo, string operID, decimal oldSalePrice, decimal newSalePrice, string computerName, string vipType, decimal oldVipPrice, decimal newVipPrice, ref string errorMsg) {
            object[] results = this.Invoke("ChangeSalePrice", new object[] {
                        itemNo,
                        branchNo,
                        operID,
                        oldSalePrice,
                        newSalePrice,
                        computerName,
                        vipType,
                        oldVipPrice,
                        newVipPrice,
                        errorMsg});
            errorMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ChangeSalePriceAsync(string itemNo, string branchNo, string operID, decimal oldSalePrice, decimal newSalePrice, string computerName, string vipType, decimal oldVipPrice, decimal newVipPrice, string errorMsg) {
            this.ChangeSalePriceAsync(itemNo, branchNo, operID, oldSalePrice, newSalePrice, computerName, vipType, oldVipPrice, newVipPrice, errorMsg, null);
        }
        
        /// <remarks/>
        public void ChangeSalePriceAsync(string itemNo, string branchNo, string operID, decimal oldSalePrice, decimal newSalePrice, string computerName, string vipType, decimal oldVipPrice, decimal newVipPrice, string errorMsg, object userState) {
            if ((this.ChangeSalePriceOperationCompleted == null)) {
                this.ChangeSalePriceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChangeSalePriceOperationCompleted);
            }
            this.InvokeAsync("ChangeSalePrice", new object[] {
                        itemNo,
                        branchNo,
                        operID,
                        oldSalePrice,
                        newSalePrice,
                        computerName,
                        vipType,
                        oldVipPrice,
                        newVipPrice,
                        errorMsg}, this.ChangeSalePriceOperationCompleted, userState);
        }
        
        private void OnChangeSalePriceOperationCompleted(object arg) {
            if ((this.mi != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mi(this, new ChangeSalePriceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/GetVipSaleOfThree", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetVipSaleOfThree(string card_id) {
            object[] results = this.Invoke("GetVipSaleOfThree", new object[] {
                        card_id});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetVipSaleOfThreeAsync(string card_id) {
            this.GetVipSaleOfThreeAsync(card_id, null);
        }
        
        /// <remarks/>
        public void GetVipSaleOfThreeAsync(string card_id, object userState) {
            if ((this.GetVipSaleOfThreeOperationCompleted == null)) {
                this.GetVipSaleOfThreeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVipSaleOfThreeOperationCompleted);
            }
            this.InvokeAsync("GetVipSaleOfThree", new object[] {
                        card_id}, this.GetVipSaleOfThreeOperationCompleted, userState);
        }
        
        private void OnGetVipSaleOfThreeOperationCompleted(object arg) {
            if ((this.mj != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mj(this, new GetVipSaleOfThreeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/GetCHOrderNewByWhere", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetCHOrderNewByWhere(string currentBranchNo, string branchNo, string strwhere) {
            object[] results = this.Invoke("GetCHOrderNewByWhere", new object[] {
                        currentBranchNo,
                        branchNo,
                        strwhere});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetCHOrderNewByWhereAsync(string currentBranchNo, string branchNo, string strwhere) {
            this.GetCHOrderNewByWhereAsync(currentBranchNo, branchNo, strwhere, null);
        }
        
        /// <remarks/>
        public void GetCHOrderNewByWhereAsync(string currentBranchNo, string branchNo, string strwhere, object userState) {
            if ((this.GetCHOrderNewByWhereOperationCompleted == null)) {
                this.GetCHOrderNewByWhereOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCHOrderNewByWhereOperationCompleted);
            }
            this.InvokeAsync("GetCHOrderNewByWhere", new object[] {
                        currentBranchNo,
                        branchNo,
                        strwhere}, this.GetCHOrderNewByWhereOperationCompleted, userState);
        }
        
        private void OnGetCHOrderNewByWhereOperationCompleted(object arg) {
            if ((this.mk != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mk(this, new GetCHOrderNewByWhereCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/UploadVipBirthdayPlanFlow", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UploadVipBirthdayPlanFlow(System.Data.DataTable dtFlow) {
            object[] results = this.Invoke("UploadVipBirthdayPlanFlow", new object[] {
                        dtFlow});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UploadVipBirthdayPlanFlowAsync(System.Data.DataTable dtFlow) {
            this.UploadVipBirthdayPlanFlowAsync(dtFlow, null);
        }
        
        /// <remarks/>
        public void UploadVipBirthdayPlanFlowAsync(System.Data.DataTable dtFlow, object userState) {
            if ((this.UploadVipBirthdayPlanFlowOperationCompleted == null)) {
                this.UploadVipBirthdayPlanFlowOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadVipBirthdayPlanFlowOperationCompleted);
            }
            this.InvokeAsync("UploadVipBirthdayPlanFlow", new object[] {
                        dtFlow}, this.UploadVipBirthdayPlanFlowOperationCompleted, userState);
        }
        
        private void OnUploadVipBirthdayPlanFlowOperationCompleted(object arg) {
            if ((this.ml != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ml(this, new UploadVipBirthdayPlanFlowCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/IsTheMembersEnjoyedABirthdayDiscount", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsTheMembersEnjoyedABirthdayDiscount(string vipCardId) {
            object[] results = this.Invoke("IsTheMembersEnjoyedABirthdayDiscount", new object[] {
                        vipCardId});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void IsTheMembersEnjoyedABirthdayDiscountAsync(string vipCardId) {
            this.IsTheMembersEnjoyedABirthdayDiscountAsync(vipCardId, null);
        }
        
        /// <remarks/>
        public void IsTheMembersEnjoyedABirthdayDiscountAsync(string vipCardId, object userState) {
            if ((this.IsTheMembersEnjoyedABirthdayDiscountOperationCompleted == null)) {
                this.IsTheMembersEnjoyedABirthdayDiscountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsTheMembersEnjoyedABirthdayDiscountOperationCompleted);
            }
            this.InvokeAsync("IsTheMembersEnjoyedABirthdayDiscount", new object[] {
                        vipCardId}, this.IsTheMembersEnjoyedABirthdayDiscountOperationCompleted, userState);
        }
        
        private void OnIsTheMembersEnjoyedABirthdayDiscountOperationCompleted(object arg) {
            if ((this.mm != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mm(this, new IsTheMembersEnjoyedABirthdayDiscountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/GetToRetCHOrderByWhere", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetToRetCHOrderByWhere(string currentBranchNo, string branchNo, string strwhere) {
            object[] results = this.Invoke("GetToRetCHOrderByWhere", new object[] {
                        currentBranchNo,
                        branchNo,
                        strwhere});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetToRetCHOrderByWhereAsync(string currentBranchNo, string branchNo, string strwhere) {
            this.GetToRetCHOrderByWhereAsync(currentBranchNo, branchNo, strwhere, null);
        }
        
        /// <remarks/>
        public void GetToRetCHOrderByWhereAsync(string currentBranchNo, string branchNo, string strwhere, object userState) {
            if ((this.GetToRetCHOrderByWhereOperationCompleted == null)) {
                this.GetToRetCHOrderByWhereOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetToRetCHOrderByWhereOperationCompleted);
            }
            this.InvokeAsync("GetToRetCHOrderByWhere", new object[] {
                        currentBranchNo,
                        branchNo,
                        strwhere}, this.GetToRetCHOrderByWhereOperationCompleted, userState);
        }
        
        private void OnGetToRetCHOrderByWhereOperationCompleted(object arg) {
            if ((this.mn != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mn(this, new GetToRetCHOrderByWhereCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/DealCHOrder", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DealCHOrder(string sheet_no, string orderState, string backReason) {
            object[] results = this.Invoke("DealCHOrder", new object[] {
                        sheet_no,
                        orderState,
                        backReason});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void DealCHOrderAsync(string sheet_no, string orderState, string backReason) {
            this.DealCHOrderAsync(sheet_no, orderState, backReason, null);
        }
        
        /// <remarks/>
        public void DealCHOrderAsync(string sheet_no, string orderState, string backReason, object userState) {
            if ((this.DealCHOrderOperationCompleted == null)) {
                this.DealCHOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDealCHOrderOperationCompleted);
            }
            this.InvokeAsync("DealCHOrder", new object[] {
                        sheet_no,
                        orderState,
                        backReason}, this.DealCHOrderOperationCompleted, userState);
        }
        
        private void OnDealCHOrderOperationCompleted(object arg) {
            if ((this.mo != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mo(this, new DealCHOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/DealCHOrderDeatil", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DealCHOrderDeatil(string sheet_no, string item_no, decimal num_price, decimal num_num) {
            object[] results = this.Invoke("DealCHOrderDeatil", new object[] {
                        sheet_no,
                        item_no,
                        num_price,
                        num_num});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void DealCHOrderDeatilAsync(string sheet_no, string item_no, decimal num_price, decimal num_num) {
            this.DealCHOrderDeatilAsync(sheet_no, item_no, num_price, num_num, null);
        }
        
        /// <remarks/>
        public void DealCHOrderDeatilAsync(string sheet_no, string item_no, decimal num_price, decimal num_num, object userState) {
            if ((this.DealCHOrderDeatilOperationCompleted == null)) {
                this.DealCHOrderDeatilOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDealCHOrderDeatilOperationCompleted);
            }
            this.InvokeAsync("DealCHOrderDeatil", new object[] {
                        sheet_no,
                        item_no,
                        num_price,
                        num_num}, this.DealCHOrderDeatilOperationCompleted, userState);
        }
        
        private void OnDealCHOrderDeatilOperationCompleted(object arg) {
            if ((this.mp != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mp(this, new DealCHOrderDeatilCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/UpdateCHOrderNewState", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateCHOrderNewState(string strType, string sheet_no, string curFlowID, string modify_oper) {
            object[] results = this.Invoke("UpdateCHOrderNewState", new object[] {
                        strType,
                        sheet_no,
                        curFlowID,
                        modify_oper});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateCHOrderNewStateAsync(string strType, string sheet_no, string curFlowID, string modify_oper) {
            this.UpdateCHOrderNewStateAsync(strType, sheet_no, curFlowID, modify_oper, null);
        }
        
        /// <remarks/>
        public void UpdateCHOrderNewStateAsync(string strType, string sheet_no, string curFlowID, string modify_oper, object userState) {
            if ((this.UpdateCHOrderNewStateOperationCompleted == null)) {
                this.UpdateCHOrderNewStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCHOrderNewStateOperationCompleted);
            }
            this.InvokeAsync("UpdateCHOrderNewState", new object[] {
                        strType,
                        sheet_no,
                        curFlowID,
                        modify_oper}, this.UpdateCHOrderNewStateOperationCompleted, userState);
        }
        
        private void OnUpdateCHOrderNewStateOperationCompleted(object arg) {
            if ((this.mq != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mq(this, new UpdateCHOrderNewStateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/GetCHOrderNewDetail", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetCHOrderNewDetail(string sheet_no) {
            object[] results = this.Invoke("GetCHOrderNewDetail", new object[] {
                        sheet_no});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetCHOrderNewDetailAsync(string sheet_no) {
            this.GetCHOrderNewDetailAsync(sheet_no, null);
        }
        
        /// <remarks/>
        public void GetCHOrderNewDetailAsync(string sheet_no, object userState) {
            if ((this.GetCHOrderNewDetailOperationCompleted == null)) {
                this.GetCHOrderNewDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCHOrderNewDetailOperationCompleted);
            }
            this.InvokeAsync("GetCHOrderNewDetail", new object[] {
                        sheet_no}, this.GetCHOrderNewDetailOperationCompleted, userState);
        }
        
        private void OnGetCHOrderNewDetailOperationCompleted(object arg) {
            if ((this.mr != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mr(this, new GetCHOrderNewDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.evmetor.com.cn/CheckNewChOrderNew", RequestNamespace="http://ishop4.evmetor.com.cn/", ResponseNamespace="http://ishop4.evmetor.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CheckNewChOrderNew(string branchNo) {
            object[] results = this.Invoke("CheckNewChOrderNew", new object[] {
                        branchNo});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CheckNewChOrderNewAsync(string branchNo) {
            this.CheckNewChOrderNewAsync(branchNo, null);
        }
        
        /// <remarks/>
        public void CheckNewChOrderNewAsync(string branchNo, object userState) {
            if ((this.CheckNewChOrderNewOperationCompleted == null)) {
                this.CheckNewChOrderNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckNewChOrderNewOperationCompleted);
            }
            this.InvokeAsync("CheckNewChOrderNew", new object[] {
                        branchNo}, this.CheckNewChOrderNewOperationCompleted, userState);
        }
        
        private void OnCheckNewChOrderNewOperationCompleted(object arg) {
            if ((this.ms != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ms(this, new CheckNewChOrderNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
