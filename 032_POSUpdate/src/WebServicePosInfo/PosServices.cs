namespace POSUpdate.WebServicePosInfo {
    using System;
    using System.Web.Services.Protocols;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PosServiceSoap", Namespace="http://pos.example/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntity))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntityDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseSheetDetailDTO))]
    public partial class PosService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event GetSavFlowQueryCompletedEventHandler GetSavFlowQueryCompleted;
        
        /// <remarks/>
        public event SaveVASProjectFlowCompletedEventHandler SaveVASProjectFlowCompleted;
        
        /// <remarks/>
        public event SaveRentProjectFlowCompletedEventHandler SaveRentProjectFlowCompleted;
        
        /// <remarks/>
        public event SavCardAddAmtSPayNewCompletedEventHandler SavCardAddAmtSPayNewCompleted;
        
        /// <remarks/>
        public event PaySendGWQAmtCompletedEventHandler PaySendGWQAmtCompleted;
        
        /// <remarks/>
        public event SavCardAddAmtByRMB2CompletedEventHandler SavCardAddAmtByRMB2Completed;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.example/SaveJHSheet", RequestNamespace="http://pos.example/", ResponseNamespace="http://pos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PickingVoucherDetail[] SaveJHSheet(string branchNo, string operId, string pickType, string[] jhList, string[] dyList, string[] doList, string[] soList, string[] ssList, out string errMsg) {
            object[] results = this.Invoke("SaveJHSheet", new object[] {
                        branchNo,
                        operId,
                        pickType,
                        jhList,
                        dyList,
                        doList,
                        soList,
                        ssList});
            errMsg = ((string)(results[1]));
            return ((PickingVoucherDetail[])(results[0]));
        }
        
        /// <remarks/>
        public void SaveJHSheetAsync(string branchNo, string operId, string pickType, string[] jhList, string[] dyList, string[] doList, string[] soList, string[] ssList) {
            this.SaveJHSheetAsync(branchNo, operId, pickType, jhList, dyList, doList, soList, ssList, null);
        }
        
        /// <remarks/>
        public void SaveJHSheetAsync(string branchNo, string operId, string pickType, string[] jhList, string[] dyList, string[] doList, string[] soList, string[] ssList, object userState) {
            if ((this.SaveJHSheetOperationCompleted == null)) {
                this.SaveJHSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveJHSheetOperationCompleted);
            }
            this.InvokeAsync("SaveJHSheet", new object[] {
                        branchNo,
                        operId,
                        pickType,
                        jhList,
                        dyList,
                        doList,
                        soList,
                        ssList}, this.SaveJHSheetOperationCompleted, userState);
        }
        
        private void OnSaveJHSheetOperationCompleted(object arg) {
            if ((this.SaveJHSheetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveJHSheetCompleted(this, new SaveJHSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.example/CheckApprove", RequestNamespace="http://pos.example/", ResponseNamespace="http://pos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CheckApprove(string sheet_no) {
            object[] results = this.Invoke("CheckApprove", new object[] {
                        sheet_no});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CheckApproveAsync(string sheet_no) {
            this.CheckApproveAsync(sheet_no, null);
        }
        
        /// <remarks/>
        public void CheckApproveAsync(string sheet_no, object userState) {
            if ((this.CheckApproveOperationCompleted == null)) {
                this.CheckApproveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckApproveOperationCompleted);
            }
            this.InvokeAsync("CheckApprove", new object[] {
                        sheet_no}, this.CheckApproveOperationCompleted, userState);
        }
        
        private void OnCheckApproveOperationCompleted(object arg) {
            if ((this.CheckApproveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckApproveCompleted(this, new CheckApproveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.example/UpdatePickingQtyList", RequestNamespace="http://pos.example/", ResponseNamespace="http://pos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdatePickingQtyList(PickingVoucherDetail[] updatepick) {
            object[] results = this.Invoke("UpdatePickingQtyList", new object[] {
                        updatepick});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdatePickingQtyListAsync(PickingVoucherDetail[] updatepick) {
            this.UpdatePickingQtyListAsync(updatepick, null);
        }
        
        /// <remarks/>
        public void UpdatePickingQtyListAsync(PickingVoucherDetail[] updatepick, object userState) {
            if ((this.UpdatePickingQtyListOperationCompleted == null)) {
                this.UpdatePickingQtyListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePickingQtyListOperationCompleted);
            }
            this.InvokeAsync("UpdatePickingQtyList", new object[] {
                        updatepick}, this.UpdatePickingQtyListOperationCompleted, userState);
        }
        
        private void OnUpdatePickingQtyListOperationCompleted(object arg) {
            if ((this.UpdatePickingQtyListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdatePickingQtyListCompleted(this, new UpdatePickingQtyListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.example/UpdatePickingQty", RequestNamespace="http://pos.example/", ResponseNamespace="http://pos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdatePickingQty(string sheetNo, string item_no, string branchNo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<decimal> realQty, string box_conn_qty, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<decimal> purchase_spec) {
            object[] results = this.Invoke("UpdatePickingQty", new object[] {
                        sheetNo,
                        item_no,
                        branchNo,
                        realQty,
                        box_conn_qty,
                        purchase_spec});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdatePickingQtyAsync(string sheetNo, string item_no, string branchNo, System.Nullable<decimal> realQty, string box_conn_qty, System.Nullable<decimal> purchase_spec) {
            this.UpdatePickingQtyAsync(sheetNo, item_no, branchNo, realQty, box_conn_qty, purchase_spec, null);
        }
        
        /// <remarks/>
        public void UpdatePickingQtyAsync(string sheetNo, string item_no, string branchNo, System.Nullable<decimal> realQty, string box_conn_qty, System.Nullable<decimal> purchase_spec, object userState) {
            if ((this.UpdatePickingQtyOperationCompleted == null)) {
                this.UpdatePickingQtyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePickingQtyOperationCompleted);
            }
            this.InvokeAsync("UpdatePickingQty", new object[] {
                        sheetNo,
                        item_no,
                        branchNo,
                        realQty,
                        box_conn_qty,
                        purchase_spec}, this.UpdatePickingQtyOperationCompleted, userState);
        }
        
        private void OnUpdatePickingQtyOperationCompleted(object arg) {
            if ((this.UpdatePickingQtyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdatePickingQtyCompleted(this, new UpdatePickingQtyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.example/UpdateOutOfStock", RequestNamespace="http://pos.example/", ResponseNamespace="http://pos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateOutOfStock(string sheetNo, string dBranchNo, string itemNo, string itemState) {
            object[] results = this.Invoke("UpdateOutOfStock", new object[] {
                        sheetNo,
                        dBranchNo,
                        itemNo,
                        itemState});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateOutOfStockAsync(string sheetNo, string dBranchNo, string itemNo, string itemState) {
            this.UpdateOutOfStockAsync(sheetNo, dBranchNo, itemNo, itemState, null);
        }
        
        /// <remarks/>
        public void UpdateOutOfStockAsync(string sheetNo, string dBranchNo, string itemNo, string itemState, object userState) {
            if ((this.UpdateOutOfStockOperationCompleted == null)) {
                this.UpdateOutOfStockOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateOutOfStockOperationCompleted);
            }
            this.InvokeAsync("UpdateOutOfStock", new object[] {
                        sheetNo,
                        dBranchNo,
                        itemNo,
                        itemState}, this.UpdateOutOfStockOperationCompleted, userState);
        }
        
        private void OnUpdateOutOfStockOperationCompleted(object arg) {
            if ((this.UpdateOutOfStockCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateOutOfStockCompleted(this, new UpdateOutOfStockCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.example/ApproveJHSheet", RequestNamespace="http://pos.example/", ResponseNamespace="http://pos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ApproveJHSheet(string sheetNo, string operId) {
            object[] results = this.Invoke("ApproveJHSheet", new object[] {
                        sheetNo,
                        operId});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ApproveJHSheetAsync(string sheetNo, string operId) {
            this.ApproveJHSheetAsync(sheetNo, operId, null);
        }
        
        /// <remarks/>
        public void ApproveJHSheetAsync(string sheetNo, string operId, object userState) {
            if ((this.ApproveJHSheetOperationCompleted == null)) {
                this.ApproveJHSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApproveJHSheetOperationCompleted);
            }
            this.InvokeAsync("ApproveJHSheet", new object[] {
                        sheetNo,
                        operId}, this.ApproveJHSheetOperationCompleted, userState);
        }
        
        private void OnApproveJHSheetOperationCompleted(object arg) {
            if ((this.ApproveJHSheetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ApproveJHSheetCompleted(this, new ApproveJHSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.example/AddTareInfo", RequestNamespace="http://pos.example/", ResponseNamespace="http://pos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddTareInfo(string cont_id, string cont_name, decimal cont_weight, string memo, string oper_id, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> oper_date, out string err) {
            object[] results = this.Invoke("AddTareInfo", new object[] {
                        cont_id,
                        cont_name,
                        cont_weight,
                        memo,
                        oper_id,
                        oper_date});
            err = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void AddTareInfoAsync(string cont_id, string cont_name, decimal cont_weight, string memo, string oper_id, System.Nullable<System.DateTime> oper_date) {
            this.AddTareInfoAsync(cont_id, cont_name, cont_weight, memo, oper_id, oper_date, null);
        }
        
        /// <remarks/>
        public void AddTareInfoAsync(string cont_id, string cont_name, decimal cont_weight, string memo, string oper_id, System.Nullable<System.DateTime> oper_date, object userState) {
            if ((this.AddTareInfoOperationCompleted == null)) {
                this.AddTareInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddTareInfoOperationCompleted);
            }
            this.InvokeAsync("AddTareInfo", new object[] {
                        cont_id,
                        cont_name,
                        cont_weight,
                        memo,
                        oper_id,
                        oper_date}, this.AddTareInfoOperationCompleted, userState);
        }
        
        private void OnAddTareInfoOperationCompleted(object arg) {
            if ((this.AddTareInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddTareInfoCompleted(this, new AddTareInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.example/AddVipOpenid", RequestNamespace="http://pos.example/", ResponseNamespace="http://pos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddVipOpenid(string cardId, string openid) {
            object[] results = this.Invoke("AddVipOpenid", new object[] {
                        cardId,
                        openid});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void AddVipOpenidAsync(string cardId, string openid) {
            this.AddVipOpenidAsync(cardId, openid, null);
        }
        
        /// <remarks/>
        public void AddVipOpenidAsync(string cardId, string openid, object userState) {
            if ((this.AddVipOpenidOperationCompleted == null)) {
                this.AddVipOpenidOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddVipOpenidOperationCompleted);
            }
            this.InvokeAsync("AddVipOpenid", new object[] {
                        cardId,
                        openid}, this.AddVipOpenidOperationCompleted, userState);
        }
        
        private void OnAddVipOpenidOperationCompleted(object arg) {
            if ((this.AddVipOpenidCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddVipOpenidCompleted(this, new AddVipOpenidCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.example/AddVipUserid", RequestNamespace="http://pos.example/", ResponseNamespace="http://pos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddVipUserid(string cardId, string userid) {
            object[] results = this.Invoke("AddVipUserid", new object[] {
                        cardId,
                        userid});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void AddVipUseridAsync(string cardId, string userid) {
            this.AddVipUseridAsync(cardId, userid, null);
        }
        
        /// <remarks/>
        public void AddVipUseridAsync(string cardId, string userid, object userState) {
            if ((this.AddVipUseridOperationCompleted == null)) {
                this.AddVipUseridOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddVipUseridOperationCompleted);
            }
            this.InvokeAsync("AddVipUserid", new object[] {
                        cardId,
                        userid}, this.AddVipUseridOperationCompleted, userState);
        }
        
        private void OnAddVipUseridOperationCompleted(object arg) {
            if ((this.AddVipUseridCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddVipUseridCompleted(this, new AddVipUseridCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.example/GetVipCardIdByOpenId", RequestNamespace="http://pos.example/", ResponseNamespace="http://pos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetVipCardIdByOpenId(string openid) {
            object[] results = this.Invoke("GetVipCardIdByOpenId", new object[] {
                        openid});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetVipCardIdByOpenIdAsync(string openid) {
            this.GetVipCardIdByOpenIdAsync(openid, null);
        }
        
        /// <remarks/>
        public void GetVipCardIdByOpenIdAsync(string openid, object userState) {
            if ((this.GetVipCardIdByOpenIdOperationCompleted == null)) {
                this.GetVipCardIdByOpenIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVipCardIdByOpenIdOperationCompleted);
            }
            this.InvokeAsync("GetVipCardIdByOpenId", new object[] {
                        openid}, this.GetVipCardIdByOpenIdOperationCompleted, userState);
        }
        
        private void OnGetVipCardIdByOpenIdOperationCompleted(object arg) {
            if ((this.GetVipCardIdByOpenIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVipCardIdByOpenIdCompleted(this, new GetVipCardIdByOpenIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.example/GetOpenidOfNull", RequestNamespace="http://pos.example/", ResponseNamespace="http://pos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetOpenidOfNull(string card_id) {
            object[] results = this.Invoke("GetOpenidOfNull", new object[] {
                        card_id});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetOpenidOfNullAsync(string card_id) {
            this.GetOpenidOfNullAsync(card_id, null);
        }
        
        /// <remarks/>
        public void GetOpenidOfNullAsync(string card_id, object userState) {
            if ((this.GetOpenidOfNullOperationCompleted == null)) {
                this.GetOpenidOfNullOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOpenidOfNullOperationCompleted);
            }
            this.InvokeAsync("GetOpenidOfNull", new object[] {
                        card_id}, this.GetOpenidOfNullOperationCompleted, userState);
        }
        
        private void OnGetOpenidOfNullOperationCompleted(object arg) {
            if ((this.GetOpenidOfNullCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetOpenidOfNullCompleted(this, new GetOpenidOfNullCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.example/GetZfbIdOfNull", RequestNamespace="http://pos.example/", ResponseNamespace="http://pos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetZfbIdOfNull(string card_id) {
            object[] results = this.Invoke("GetZfbIdOfNull", new object[] {
                        card_id});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetZfbIdOfNullAsync(string card_id) {
            this.GetZfbIdOfNullAsync(card_id, null);
        }
        
        /// <remarks/>
        public void GetZfbIdOfNullAsync(string card_id, object userState) {
            if ((this.GetZfbIdOfNullOperationCompleted == null)) {
                this.GetZfbIdOfNullOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetZfbIdOfNullOperationCompleted);
            }
            this.InvokeAsync("GetZfbIdOfNull", new object[] {
                        card_id}, this.GetZfbIdOfNullOperationCompleted, userState);
        }
        
        private void OnGetZfbIdOfNullOperationCompleted(object arg) {
            if ((this.GetZfbIdOfNullCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetZfbIdOfNullCompleted(this, new GetZfbIdOfNullCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos.example/GetItemInfoSaleGZCus", RequestNamespace="http://pos.example/", ResponseNamespace="http://pos.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetItemInfoSaleGZCus(string branchNo, string itemNo, string cashierNo) {
            object[] results = this.Invoke("GetItemInfoSaleGZCus", new object[] {
                        branchNo,
                        itemNo,
                        cashierNo});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetItemInfoSaleGZCusAsync(string branchNo, string itemNo, string cashierNo) {
            this.GetItemInfoSaleGZCusAsync(branchNo, itemNo, cashierNo, null);
        }
        
        /// <remarks/>
        public void GetItemInfoSaleGZCusAsync(string branchNo, string itemNo, string cashierNo, object userState) {
            if ((this.GetItemInfoSaleGZCusOperationCompleted == null)) {
                this.GetItemInfoSaleGZCusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetItemInfoSaleGZCusOperationCompleted);
            }
            this.InvokeAsync("GetItemInfoSaleGZCus", new object[] {
                        branchNo,
                        itemNo,
                        cashierNo}, this.GetItemInfoSaleGZCusOperationCompleted, userState);
        }
    }
}
