namespace POSUpdate.WebServicePosInfo {
    using System;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Data;
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PosServiceSoap", Namespace="http://ishop4.example/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntity))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntityDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseSheetDetailDTO))]
    public partial class PosService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        public void GetScaleBranchListAsync(object userState) {
            if ((this.GetScaleBranchListOperationCompleted == null)) {
                this.GetScaleBranchListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetScaleBranchListOperationCompleted);
            }
            this.InvokeAsync("GetScaleBranchList", new object[0], this.GetScaleBranchListOperationCompleted, userState);
        }
        
        private void OnGetScaleBranchListOperationCompleted(object arg) {
            if ((this.GetScaleBranchListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetScaleBranchListCompleted(this, new GetScaleBranchListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.example/GetScaleItemPriceList", RequestNamespace="http://ishop4.example/", ResponseNamespace="http://ishop4.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetScaleItemPriceList(string itemNoList, string branchNo) {
            object[] results = this.Invoke("GetScaleItemPriceList", new object[] {
                        itemNoList,
                        branchNo});
            return ((string)(results[0]));
        }
        
        public void GetScaleItemPriceListAsync(string itemNoList, string branchNo) {
            this.GetScaleItemPriceListAsync(itemNoList, branchNo, null);
        }
        
        public void GetScaleItemPriceListAsync(string itemNoList, string branchNo, object userState) {
            if ((this.GetScaleItemPriceListOperationCompleted == null)) {
                this.GetScaleItemPriceListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetScaleItemPriceListOperationCompleted);
            }
            this.InvokeAsync("GetScaleItemPriceList", new object[] {
                        itemNoList,
                        branchNo}, this.GetScaleItemPriceListOperationCompleted, userState);
        }
        
        private void OnGetScaleItemPriceListOperationCompleted(object arg) {
            if ((this.GetScaleItemPriceListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetScaleItemPriceListCompleted(this, new GetScaleItemPriceListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.example/GetScaleItemPriceList_Dahua", RequestNamespace="http://ishop4.example/", ResponseNamespace="http://ishop4.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetScaleItemPriceList_Dahua(string itemNoList, string branchNo) {
            object[] results = this.Invoke("GetScaleItemPriceList_Dahua", new object[] {
                        itemNoList,
                        branchNo});
            return ((string)(results[0]));
        }
        
        public void GetScaleItemPriceList_DahuaAsync(string itemNoList, string branchNo) {
            this.GetScaleItemPriceList_DahuaAsync(itemNoList, branchNo, null);
        }
        
        public void GetScaleItemPriceList_DahuaAsync(string itemNoList, string branchNo, object userState) {
            if ((this.GetScaleItemPriceList_DahuaOperationCompleted == null)) {
                this.GetScaleItemPriceList_DahuaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetScaleItemPriceList_DahuaOperationCompleted);
            }
            this.InvokeAsync("GetScaleItemPriceList_Dahua", new object[] {
                        itemNoList,
                        branchNo}, this.GetScaleItemPriceList_DahuaOperationCompleted, userState);
        }
        
        private void OnGetScaleItemPriceList_DahuaOperationCompleted(object arg) {
            if ((this.GetScaleItemPriceList_DahuaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetScaleItemPriceList_DahuaCompleted(this, new GetScaleItemPriceList_DahuaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.example/UploadScaleTransLog", RequestNamespace="http://ishop4.example/", ResponseNamespace="http://ishop4.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadScaleTransLog(string branch_no, string sheet_no, decimal task_id, decimal scale_id, string is_exp, System.DateTime oper_date, string memo) {
            object[] results = this.Invoke("UploadScaleTransLog", new object[] {
                        branch_no,
                        sheet_no,
                        task_id,
                        scale_id,
                        is_exp,
                        oper_date,
                        memo});
            return ((string)(results[0]));
        }
        
        public void UploadScaleTransLogAsync(string branch_no, string sheet_no, decimal task_id, decimal scale_id, string is_exp, System.DateTime oper_date, string memo) {
            this.UploadScaleTransLogAsync(branch_no, sheet_no, task_id, scale_id, is_exp, oper_date, memo, null);
        }
        
        public void UploadScaleTransLogAsync(string branch_no, string sheet_no, decimal task_id, decimal scale_id, string is_exp, System.DateTime oper_date, string memo, object userState) {
            if ((this.UploadScaleTransLogOperationCompleted == null)) {
                this.UploadScaleTransLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadScaleTransLogOperationCompleted);
            }
            this.InvokeAsync("UploadScaleTransLog", new object[] {
                        branch_no,
                        sheet_no,
                        task_id,
                        scale_id,
                        is_exp,
                        oper_date,
                        memo}, this.UploadScaleTransLogOperationCompleted, userState);
        }
        
        private void OnUploadScaleTransLogOperationCompleted(object arg) {
            if ((this.UploadScaleTransLogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UploadScaleTransLogCompleted(this, new UploadScaleTransLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.example/UpdateScaleTransLastDate", RequestNamespace="http://ishop4.example/", ResponseNamespace="http://ishop4.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateScaleTransLastDate(decimal scale_id, decimal task_id, System.DateTime last_date) {
            object[] results = this.Invoke("UpdateScaleTransLastDate", new object[] {
                        scale_id,
                        task_id,
                        last_date});
            return ((string)(results[0]));
        }
        
        public void UpdateScaleTransLastDateAsync(decimal scale_id, decimal task_id, System.DateTime last_date) {
            this.UpdateScaleTransLastDateAsync(scale_id, task_id, last_date, null);
        }
        
        public void UpdateScaleTransLastDateAsync(decimal scale_id, decimal task_id, System.DateTime last_date, object userState) {
            if ((this.UpdateScaleTransLastDateOperationCompleted == null)) {
                this.UpdateScaleTransLastDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateScaleTransLastDateOperationCompleted);
            }
            this.InvokeAsync("UpdateScaleTransLastDate", new object[] {
                        scale_id,
                        task_id,
                        last_date}, this.UpdateScaleTransLastDateOperationCompleted, userState);
        }
        
        private void OnUpdateScaleTransLastDateOperationCompleted(object arg) {
            if ((this.UpdateScaleTransLastDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateScaleTransLastDateCompleted(this, new UpdateScaleTransLastDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.example/GetPXSheetForScale", RequestNamespace="http://ishop4.example/", ResponseNamespace="http://ishop4.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetPXSheetForScale(System.DateTime t1, System.DateTime t2, string branchNo, string sheet_no, string isSelectTop) {
            object[] results = this.Invoke("GetPXSheetForScale", new object[] {
                        t1,
                        t2,
                        branchNo,
                        sheet_no,
                        isSelectTop});
            return ((string)(results[0]));
        }
        
        public void GetPXSheetForScaleAsync(System.DateTime t1, System.DateTime t2, string branchNo, string sheet_no, string isSelectTop) {
            this.GetPXSheetForScaleAsync(t1, t2, branchNo, sheet_no, isSelectTop, null);
        }
        
        public void GetPXSheetForScaleAsync(System.DateTime t1, System.DateTime t2, string branchNo, string sheet_no, string isSelectTop, object userState) {
            if ((this.GetPXSheetForScaleOperationCompleted == null)) {
                this.GetPXSheetForScaleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPXSheetForScaleOperationCompleted);
            }
            this.InvokeAsync("GetPXSheetForScale", new object[] {
                        t1,
                        t2,
                        branchNo,
                        sheet_no,
                        isSelectTop}, this.GetPXSheetForScaleOperationCompleted, userState);
        }
        
        private void OnGetPXSheetForScaleOperationCompleted(object arg) {
            if ((this.GetPXSheetForScaleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPXSheetForScaleCompleted(this, new GetPXSheetForScaleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.example/GetSheetMasterList", RequestNamespace="http://ishop4.example/", ResponseNamespace="http://ishop4.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetSheetMasterList(string branch_no, int range) {
            object[] results = this.Invoke("GetSheetMasterList", new object[] {
                        branch_no,
                        range});
            return ((string)(results[0]));
        }
        
        public void GetSheetMasterListAsync(string branch_no, int range) {
            this.GetSheetMasterListAsync(branch_no, range, null);
        }
        
        public void GetSheetMasterListAsync(string branch_no, int range, object userState) {
            if ((this.GetSheetMasterListOperationCompleted == null)) {
                this.GetSheetMasterListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSheetMasterListOperationCompleted);
            }
            this.InvokeAsync("GetSheetMasterList", new object[] {
                        branch_no,
                        range}, this.GetSheetMasterListOperationCompleted, userState);
        }
        
        private void OnGetSheetMasterListOperationCompleted(object arg) {
            if ((this.GetSheetMasterListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSheetMasterListCompleted(this, new GetSheetMasterListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.example/GetSheetDetailList", RequestNamespace="http://ishop4.example/", ResponseNamespace="http://ishop4.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetSheetDetailList(string sheet_no) {
            object[] results = this.Invoke("GetSheetDetailList", new object[] {
                        sheet_no});
            return ((string)(results[0]));
        }
        
        public void GetSheetDetailListAsync(string sheet_no) {
            this.GetSheetDetailListAsync(sheet_no, null);
        }
        
        public void GetSheetDetailListAsync(string sheet_no, object userState) {
            if ((this.GetSheetDetailListOperationCompleted == null)) {
                this.GetSheetDetailListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSheetDetailListOperationCompleted);
            }
            this.InvokeAsync("GetSheetDetailList", new object[] {
                        sheet_no}, this.GetSheetDetailListOperationCompleted, userState);
        }
        
        private void OnGetSheetDetailListOperationCompleted(object arg) {
            if ((this.GetSheetDetailListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSheetDetailListCompleted(this, new GetSheetDetailListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.example/GetScaleList", RequestNamespace="http://ishop4.example/", ResponseNamespace="http://ishop4.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetScaleList(string branch_no) {
            object[] results = this.Invoke("GetScaleList", new object[] {
                        branch_no});
            return ((string)(results[0]));
        }
        
        public void GetScaleListAsync(string branch_no) {
            this.GetScaleListAsync(branch_no, null);
        }
        
        public void GetScaleListAsync(string branch_no, object userState) {
            if ((this.GetScaleListOperationCompleted == null)) {
                this.GetScaleListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetScaleListOperationCompleted);
            }
            this.InvokeAsync("GetScaleList", new object[] {
                        branch_no}, this.GetScaleListOperationCompleted, userState);
        }
        
        private void OnGetScaleListOperationCompleted(object arg) {
            if ((this.GetScaleListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetScaleListCompleted(this, new GetScaleListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.example/OLScoreUpdateStock", RequestNamespace="http://ishop4.example/", ResponseNamespace="http://ishop4.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool OLScoreUpdateStock(System.Data.DataTable olScoreItem, bool isSend, string branchNo, string card_id, string operId, decimal adAcc) {
            object[] results = this.Invoke("OLScoreUpdateStock", new object[] {
                        olScoreItem,
                        isSend,
                        branchNo,
                        card_id,
                        operId,
                        adAcc});
            return ((bool)(results[0]));
        }
        
        public void OLScoreUpdateStockAsync(System.Data.DataTable olScoreItem, bool isSend, string branchNo, string card_id, string operId, decimal adAcc) {
            this.OLScoreUpdateStockAsync(olScoreItem, isSend, branchNo, card_id, operId, adAcc, null);
        }
        
        public void OLScoreUpdateStockAsync(System.Data.DataTable olScoreItem, bool isSend, string branchNo, string card_id, string operId, decimal adAcc, object userState) {
            if ((this.OLScoreUpdateStockOperationCompleted == null)) {
                this.OLScoreUpdateStockOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOLScoreUpdateStockOperationCompleted);
            }
            this.InvokeAsync("OLScoreUpdateStock", new object[] {
                        olScoreItem,
                        isSend,
                        branchNo,
                        card_id,
                        operId,
                        adAcc}, this.OLScoreUpdateStockOperationCompleted, userState);
        }
        
        private void OnOLScoreUpdateStockOperationCompleted(object arg) {
            if ((this.OLScoreUpdateStockCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OLScoreUpdateStockCompleted(this, new OLScoreUpdateStockCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.example/OLScoreItembarcode", RequestNamespace="http://ishop4.example/", ResponseNamespace="http://ishop4.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable OLScoreItembarcode(string oLScoreFlowNo, string item_no) {
            object[] results = this.Invoke("OLScoreItembarcode", new object[] {
                        oLScoreFlowNo,
                        item_no});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void OLScoreItembarcodeAsync(string oLScoreFlowNo, string item_no) {
            this.OLScoreItembarcodeAsync(oLScoreFlowNo, item_no, null);
        }
        
        public void OLScoreItembarcodeAsync(string oLScoreFlowNo, string item_no, object userState) {
            if ((this.OLScoreItembarcodeOperationCompleted == null)) {
                this.OLScoreItembarcodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOLScoreItembarcodeOperationCompleted);
            }
            this.InvokeAsync("OLScoreItembarcode", new object[] {
                        oLScoreFlowNo,
                        item_no}, this.OLScoreItembarcodeOperationCompleted, userState);
        }
        
        private void OnOLScoreItembarcodeOperationCompleted(object arg) {
            if ((this.OLScoreItembarcodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OLScoreItembarcodeCompleted(this, new OLScoreItembarcodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.example/GetReceptionList", RequestNamespace="http://ishop4.example/", ResponseNamespace="http://ishop4.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetReceptionList(string recepNo, string branchNo, string operId) {
            object[] results = this.Invoke("GetReceptionList", new object[] {
                        recepNo,
                        branchNo,
                        operId});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetReceptionListAsync(string recepNo, string branchNo, string operId) {
            this.GetReceptionListAsync(recepNo, branchNo, operId, null);
        }
        
        public void GetReceptionListAsync(string recepNo, string branchNo, string operId, object userState) {
            if ((this.GetReceptionListOperationCompleted == null)) {
                this.GetReceptionListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReceptionListOperationCompleted);
            }
            this.InvokeAsync("GetReceptionList", new object[] {
                        recepNo,
                        branchNo,
                        operId}, this.GetReceptionListOperationCompleted, userState);
        }
        
        private void OnGetReceptionListOperationCompleted(object arg) {
            if ((this.GetReceptionListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetReceptionListCompleted(this, new GetReceptionListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.example/GetReceptionListByNo", RequestNamespace="http://ishop4.example/", ResponseNamespace="http://ishop4.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetReceptionListByNo(string recepNo, string branchNo, string operId) {
            object[] results = this.Invoke("GetReceptionListByNo", new object[] {
                        recepNo,
                        branchNo,
                        operId});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetReceptionListByNoAsync(string recepNo, string branchNo, string operId) {
            this.GetReceptionListByNoAsync(recepNo, branchNo, operId, null);
        }
        
        public void GetReceptionListByNoAsync(string recepNo, string branchNo, string operId, object userState) {
            if ((this.GetReceptionListByNoOperationCompleted == null)) {
                this.GetReceptionListByNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReceptionListByNoOperationCompleted);
            }
            this.InvokeAsync("GetReceptionListByNo", new object[] {
                        recepNo,
                        branchNo,
                        operId}, this.GetReceptionListByNoOperationCompleted, userState);
        }
        
        private void OnGetReceptionListByNoOperationCompleted(object arg) {
            if ((this.GetReceptionListByNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetReceptionListByNoCompleted(this, new GetReceptionListByNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.example/GetAgencyList", RequestNamespace="http://ishop4.example/", ResponseNamespace="http://ishop4.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetAgencyList(string keyword, string operId, bool oneLevel) {
            object[] results = this.Invoke("GetAgencyList", new object[] {
                        keyword,
                        operId,
                        oneLevel});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetAgencyListAsync(string keyword, string operId, bool oneLevel) {
            this.GetAgencyListAsync(keyword, operId, oneLevel, null);
        }
        
        public void GetAgencyListAsync(string keyword, string operId, bool oneLevel, object userState) {
            if ((this.GetAgencyListOperationCompleted == null)) {
                this.GetAgencyListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAgencyListOperationCompleted);
            }
            this.InvokeAsync("GetAgencyList", new object[] {
                        keyword,
                        operId,
                        oneLevel}, this.GetAgencyListOperationCompleted, userState);
        }
        
        private void OnGetAgencyListOperationCompleted(object arg) {
            if ((this.GetAgencyListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAgencyListCompleted(this, new GetAgencyListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.example/GetNarratorList", RequestNamespace="http://ishop4.example/", ResponseNamespace="http://ishop4.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetNarratorList(string keyword, string branchNo, string operId) {
            object[] results = this.Invoke("GetNarratorList", new object[] {
                        keyword,
                        branchNo,
                        operId});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetNarratorListAsync(string keyword, string branchNo, string operId) {
            this.GetNarratorListAsync(keyword, branchNo, operId, null);
        }
        
        public void GetNarratorListAsync(string keyword, string branchNo, string operId, object userState) {
            if ((this.GetNarratorListOperationCompleted == null)) {
                this.GetNarratorListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNarratorListOperationCompleted);
            }
            this.InvokeAsync("GetNarratorList", new object[] {
                        keyword,
                        branchNo,
                        operId}, this.GetNarratorListOperationCompleted, userState);
        }
        
        private void OnGetNarratorListOperationCompleted(object arg) {
            if ((this.GetNarratorListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNarratorListCompleted(this, new GetNarratorListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.example/GetDriverList", RequestNamespace="http://ishop4.example/", ResponseNamespace="http://ishop4.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetDriverList(string keyword, string branchNo, string operId) {
            object[] results = this.Invoke("GetDriverList", new object[] {
                        keyword,
                        branchNo,
                        operId});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetDriverListAsync(string keyword, string branchNo, string operId) {
            this.GetDriverListAsync(keyword, branchNo, operId, null);
        }
        
        public void GetDriverListAsync(string keyword, string branchNo, string operId, object userState) {
            if ((this.GetDriverListOperationCompleted == null)) {
                this.GetDriverListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDriverListOperationCompleted);
            }
            this.InvokeAsync("GetDriverList", new object[] {
                        keyword,
                        branchNo,
                        operId}, this.GetDriverListOperationCompleted, userState);
        }
        
        private void OnGetDriverListOperationCompleted(object arg) {
            if ((this.GetDriverListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDriverListCompleted(this, new GetDriverListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.example/GetRecordSheetList", RequestNamespace="http://ishop4.example/", ResponseNamespace="http://ishop4.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetRecordSheetList(string keyword, string branchNo, string operId, string operDate) {
            object[] results = this.Invoke("GetRecordSheetList", new object[] {
                        keyword,
                        branchNo,
                        operId,
                        operDate});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetRecordSheetListAsync(string keyword, string branchNo, string operId, string operDate) {
            this.GetRecordSheetListAsync(keyword, branchNo, operId, operDate, null);
        }
        
        public void GetRecordSheetListAsync(string keyword, string branchNo, string operId, string operDate, object userState) {
            if ((this.GetRecordSheetListOperationCompleted == null)) {
                this.GetRecordSheetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRecordSheetListOperationCompleted);
            }
            this.InvokeAsync("GetRecordSheetList", new object[] {
                        keyword,
                        branchNo,
                        operId,
                        operDate}, this.GetRecordSheetListOperationCompleted, userState);
        }
        
        private void OnGetRecordSheetListOperationCompleted(object arg) {
            if ((this.GetRecordSheetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRecordSheetListCompleted(this, new GetRecordSheetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
