#pragma warning disable 1591

namespace POSUpdate.WebServicePosInfo {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PosServiceSoap", Namespace="http://ishop4.example/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntity))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntityDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseSheetDetailDTO))]
    public partial class PosService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.example/DeleteDySheet", RequestNamespace="http://ishop4.example/", ResponseNamespace="http://ishop4.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteDySheet(string sheetNo, string operId, string branchNo, out string message) {
            object[] results = this.Invoke("DeleteDySheet", new object[] {
                        sheetNo,
                        operId,
                        branchNo});
            message = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        public void DeleteDySheetAsync(string sheetNo, string operId, string branchNo) {
            this.DeleteDySheetAsync(sheetNo, operId, branchNo, null);
        }
        
        public void DeleteDySheetAsync(string sheetNo, string operId, string branchNo, object userState) {
            if ((this.DeleteDySheetOperationCompleted == null)) {
                this.DeleteDySheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteDySheetOperationCompleted);
            }
            this.InvokeAsync("DeleteDySheet", new object[] {
                        sheetNo,
                        operId,
                        branchNo}, this.DeleteDySheetOperationCompleted, userState);
        }
        
        private void OnDeleteDySheetOperationCompleted(object arg) {
            if ((this.DeleteDySheetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteDySheetCompleted(this, new DeleteDySheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.example/IsExistsDYSheet", RequestNamespace="http://ishop4.example/", ResponseNamespace="http://ishop4.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsExistsDYSheet(string sheetNo) {
            object[] results = this.Invoke("IsExistsDYSheet", new object[] {
                        sheetNo});
            return ((bool)(results[0]));
        }
        
        public void IsExistsDYSheetAsync(string sheetNo) {
            this.IsExistsDYSheetAsync(sheetNo, null);
        }
        
        public void IsExistsDYSheetAsync(string sheetNo, object userState) {
            if ((this.IsExistsDYSheetOperationCompleted == null)) {
                this.IsExistsDYSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsExistsDYSheetOperationCompleted);
            }
            this.InvokeAsync("IsExistsDYSheet", new object[] {
                        sheetNo}, this.IsExistsDYSheetOperationCompleted, userState);
        }
        
        private void OnIsExistsDYSheetOperationCompleted(object arg) {
            if ((this.IsExistsDYSheetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsExistsDYSheetCompleted(this, new IsExistsDYSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.example/GetPurchasePrice", RequestNamespace="http://ishop4.example/", ResponseNamespace="http://ishop4.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetPurchasePrice(System.Data.DataTable condition, System.Data.DataTable items) {
            object[] results = this.Invoke("GetPurchasePrice", new object[] {
                        condition,
                        items});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetPurchasePriceAsync(System.Data.DataTable condition, System.Data.DataTable items) {
            this.GetPurchasePriceAsync(condition, items, null);
        }
        
        public void GetPurchasePriceAsync(System.Data.DataTable condition, System.Data.DataTable items, object userState) {
            if ((this.GetPurchasePriceOperationCompleted == null)) {
                this.GetPurchasePriceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPurchasePriceOperationCompleted);
            }
            this.InvokeAsync("GetPurchasePrice", new object[] {
                        condition,
                        items}, this.GetPurchasePriceOperationCompleted, userState);
        }
        
        private void OnGetPurchasePriceOperationCompleted(object arg) {
            if ((this.GetPurchasePriceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPurchasePriceCompleted(this, new GetPurchasePriceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.example/GetPurchaseCombineSta4Item", RequestNamespace="http://ishop4.example/", ResponseNamespace="http://ishop4.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetPurchaseCombineSta4Item(System.Data.DataTable condition, System.Data.DataTable items) {
            object[] results = this.Invoke("GetPurchaseCombineSta4Item", new object[] {
                        condition,
                        items});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetPurchaseCombineSta4ItemAsync(System.Data.DataTable condition, System.Data.DataTable items) {
            this.GetPurchaseCombineSta4ItemAsync(condition, items, null);
        }
        
        public void GetPurchaseCombineSta4ItemAsync(System.Data.DataTable condition, System.Data.DataTable items, object userState) {
            if ((this.GetPurchaseCombineSta4ItemOperationCompleted == null)) {
                this.GetPurchaseCombineSta4ItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPurchaseCombineSta4ItemOperationCompleted);
            }
            this.InvokeAsync("GetPurchaseCombineSta4Item", new object[] {
                        condition,
                        items}, this.GetPurchaseCombineSta4ItemOperationCompleted, userState);
        }
        
        private void OnGetPurchaseCombineSta4ItemOperationCompleted(object arg) {
            if ((this.GetPurchaseCombineSta4ItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPurchaseCombineSta4ItemCompleted(this, new GetPurchaseCombineSta4ItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.example/GetPurchaseCombineSta1Item", RequestNamespace="http://ishop4.example/", ResponseNamespace="http://ishop4.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetPurchaseCombineSta1Item(System.Data.DataTable condition, System.Data.DataTable items) {
            object[] results = this.Invoke("GetPurchaseCombineSta1Item", new object[] {
                        condition,
                        items});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetPurchaseCombineSta1ItemAsync(System.Data.DataTable condition, System.Data.DataTable items) {
            this.GetPurchaseCombineSta1ItemAsync(condition, items, null);
        }
        
        public void GetPurchaseCombineSta1ItemAsync(System.Data.DataTable condition, System.Data.DataTable items, object userState) {
            if ((this.GetPurchaseCombineSta1ItemOperationCompleted == null)) {
                this.GetPurchaseCombineSta1ItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPurchaseCombineSta1ItemOperationCompleted);
            }
            this.InvokeAsync("GetPurchaseCombineSta1Item", new object[] {
                        condition,
                        items}, this.GetPurchaseCombineSta1ItemOperationCompleted, userState);
        }
        
        private void OnGetPurchaseCombineSta1ItemOperationCompleted(object arg) {
            if ((this.GetPurchaseCombineSta1ItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPurchaseCombineSta1ItemCompleted(this, new GetPurchaseCombineSta1ItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.example/GetDeliveryPrice", RequestNamespace="http://ishop4.example/", ResponseNamespace="http://ishop4.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetDeliveryPrice(System.Data.DataTable condition, System.Data.DataTable items) {
            object[] results = this.Invoke("GetDeliveryPrice", new object[] {
                        condition,
                        items});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetDeliveryPriceAsync(System.Data.DataTable condition, System.Data.DataTable items) {
            this.GetDeliveryPriceAsync(condition, items, null);
        }
        
        public void GetDeliveryPriceAsync(System.Data.DataTable condition, System.Data.DataTable items, object userState) {
            if ((this.GetDeliveryPriceOperationCompleted == null)) {
                this.GetDeliveryPriceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDeliveryPriceOperationCompleted);
            }
            this.InvokeAsync("GetDeliveryPrice", new object[] {
                        condition,
                        items}, this.GetDeliveryPriceOperationCompleted, userState);
        }
        
        private void OnGetDeliveryPriceOperationCompleted(object arg) {
            if ((this.GetDeliveryPriceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDeliveryPriceCompleted(this, new GetDeliveryPriceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.example/KZFunCheck", RequestNamespace="http://ishop4.example/", ResponseNamespace="http://ishop4.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool KZFunCheck(string branchNo, string operId) {
            object[] results = this.Invoke("KZFunCheck", new object[] {
                        branchNo,
                        operId});
            return ((bool)(results[0]));
        }
        
        public void KZFunCheckAsync(string branchNo, string operId) {
            this.KZFunCheckAsync(branchNo, operId, null);
        }
        
        public void KZFunCheckAsync(string branchNo, string operId, object userState) {
            if ((this.KZFunCheckOperationCompleted == null)) {
                this.KZFunCheckOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKZFunCheckOperationCompleted);
            }
            this.InvokeAsync("KZFunCheck", new object[] {
                        branchNo,
                        operId}, this.KZFunCheckOperationCompleted, userState);
        }
        
        private void OnKZFunCheckOperationCompleted(object arg) {
            if ((this.KZFunCheckCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KZFunCheckCompleted(this, new KZFunCheckCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.example/DelPdjSaleflow", RequestNamespace="http://ishop4.example/", ResponseNamespace="http://ishop4.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DelPdjSaleflow(string[] voucherNoList) {
            object[] results = this.Invoke("DelPdjSaleflow", new object[] {
                        voucherNoList});
            return ((int)(results[0]));
        }
        
        public void DelPdjSaleflowAsync(string[] voucherNoList) {
            this.DelPdjSaleflowAsync(voucherNoList, null);
        }
        
        public void DelPdjSaleflowAsync(string[] voucherNoList, object userState) {
            if ((this.DelPdjSaleflowOperationCompleted == null)) {
                this.DelPdjSaleflowOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDelPdjSaleflowOperationCompleted);
            }
            this.InvokeAsync("DelPdjSaleflow", new object[] {
                        voucherNoList}, this.DelPdjSaleflowOperationCompleted, userState);
        }
        
        private void OnDelPdjSaleflowOperationCompleted(object arg) {
            if ((this.DelPdjSaleflowCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DelPdjSaleflowCompleted(this, new DelPdjSaleflowCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.example/GetPdjSaleflow", RequestNamespace="http://ishop4.example/", ResponseNamespace="http://ishop4.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetPdjSaleflow(string branch_no, string number, System.DateTime beginDate, System.DateTime endDate) {
            object[] results = this.Invoke("GetPdjSaleflow", new object[] {
                        branch_no,
                        number,
                        beginDate,
                        endDate});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetPdjSaleflowAsync(string branch_no, string number, System.DateTime beginDate, System.DateTime endDate) {
            this.GetPdjSaleflowAsync(branch_no, number, beginDate, endDate, null);
        }
        
        public void GetPdjSaleflowAsync(string branch_no, string number, System.DateTime beginDate, System.DateTime endDate, object userState) {
            if ((this.GetPdjSaleflowOperationCompleted == null)) {
                this.GetPdjSaleflowOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPdjSaleflowOperationCompleted);
            }
            this.InvokeAsync("GetPdjSaleflow", new object[] {
                        branch_no,
                        number,
                        beginDate,
                        endDate}, this.GetPdjSaleflowOperationCompleted, userState);
        }
        
        private void OnGetPdjSaleflowOperationCompleted(object arg) {
            if ((this.GetPdjSaleflowCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPdjSaleflowCompleted(this, new GetPdjSaleflowCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.example/UpdatePdjSaleflowFlag", RequestNamespace="http://ishop4.example/", ResponseNamespace="http://ishop4.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdatePdjSaleflowFlag(string branch_no, string[] flowNoList) {
            object[] results = this.Invoke("UpdatePdjSaleflowFlag", new object[] {
                        branch_no,
                        flowNoList});
            return ((bool)(results[0]));
        }
        
        public void UpdatePdjSaleflowFlagAsync(string branch_no, string[] flowNoList) {
            this.UpdatePdjSaleflowFlagAsync(branch_no, flowNoList, null);
        }
        
        public void UpdatePdjSaleflowFlagAsync(string branch_no, string[] flowNoList, object userState) {
            if ((this.UpdatePdjSaleflowFlagOperationCompleted == null)) {
                this.UpdatePdjSaleflowFlagOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePdjSaleflowFlagOperationCompleted);
            }
            this.InvokeAsync("UpdatePdjSaleflowFlag", new object[] {
                        branch_no,
                        flowNoList}, this.UpdatePdjSaleflowFlagOperationCompleted, userState);
        }
        
        private void OnUpdatePdjSaleflowFlagOperationCompleted(object arg) {
            if ((this.UpdatePdjSaleflowFlagCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdatePdjSaleflowFlagCompleted(this, new UpdatePdjSaleflowFlagCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.example/GetCheckNoList", RequestNamespace="http://ishop4.example/", ResponseNamespace="http://ishop4.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetCheckNoList(string branchNo, string operId) {
            object[] results = this.Invoke("GetCheckNoList", new object[] {
                        branchNo,
                        operId});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetCheckNoListAsync(string branchNo, string operId) {
            this.GetCheckNoListAsync(branchNo, operId, null);
        }
        
        public void GetCheckNoListAsync(string branchNo, string operId, object userState) {
            if ((this.GetCheckNoListOperationCompleted == null)) {
                this.GetCheckNoListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCheckNoListOperationCompleted);
            }
            this.InvokeAsync("GetCheckNoList", new object[] {
                        branchNo,
                        operId}, this.GetCheckNoListOperationCompleted, userState);
        }
        
        private void OnGetCheckNoListOperationCompleted(object arg) {
            if ((this.GetCheckNoListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCheckNoListCompleted(this, new GetCheckNoListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.example/SaveDiSheet", RequestNamespace="http://ishop4.example/", ResponseNamespace="http://ishop4.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveDiSheet(string branchNo, string wareHouse, string orderMan, string operId, string loginBranchNo, string memo, System.Data.DataTable details, out string message) {
            object[] results = this.Invoke("SaveDiSheet", new object[] {
                        branchNo,
                        wareHouse,
                        orderMan,
                        operId,
                        loginBranchNo,
                        memo,
                        details});
            message = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        public void SaveDiSheetAsync(string branchNo, string wareHouse, string orderMan, string operId, string loginBranchNo, string memo, System.Data.DataTable details) {
            this.SaveDiSheetAsync(branchNo, wareHouse, orderMan, operId, loginBranchNo, memo, details, null);
        }
        
        public void SaveDiSheetAsync(string branchNo, string wareHouse, string orderMan, string operId, string loginBranchNo, string memo, System.Data.DataTable details, object userState) {
            if ((this.SaveDiSheetOperationCompleted == null)) {
                this.SaveDiSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveDiSheetOperationCompleted);
            }
            this.InvokeAsync("SaveDiSheet", new object[] {
                        branchNo,
                        wareHouse,
                        orderMan,
                        operId,
                        loginBranchNo,
                        memo,
                        details}, this.SaveDiSheetOperationCompleted, userState);
        }
        
        private void OnSaveDiSheetOperationCompleted(object arg) {
            if ((this.SaveDiSheetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveDiSheetCompleted(this, new SaveDiSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.example/ApproveDiSheet", RequestNamespace="http://ishop4.example/", ResponseNamespace="http://ishop4.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ApproveDiSheet(string sheetNo, string operId, string branchNo, string memo, out string message) {
            object[] results = this.Invoke("ApproveDiSheet", new object[] {
                        sheetNo,
                        operId,
                        branchNo,
                        memo});
            message = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        public void ApproveDiSheetAsync(string sheetNo, string operId, string branchNo, string memo) {
            this.ApproveDiSheetAsync(sheetNo, operId, branchNo, memo, null);
        }
        
        public void ApproveDiSheetAsync(string sheetNo, string operId, string branchNo, string memo, object userState) {
            if ((this.ApproveDiSheetOperationCompleted == null)) {
                this.ApproveDiSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApproveDiSheetOperationCompleted);
            }
            this.InvokeAsync("ApproveDiSheet", new object[] {
                        sheetNo,
                        operId,
                        branchNo,
                        memo}, this.ApproveDiSheetOperationCompleted, userState);
        }
        
        private void OnApproveDiSheetOperationCompleted(object arg) {
            if ((this.ApproveDiSheetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ApproveDiSheetCompleted(this, new ApproveDiSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.example/DeleteDiSheet", RequestNamespace="http://ishop4.example/", ResponseNamespace="http://ishop4.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteDiSheet(string sheetNo, string operId, string branchNo, out string message) {
            object[] results = this.Invoke("DeleteDiSheet", new object[] {
                        sheetNo,
                        operId,
                        branchNo});
            message = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        public void DeleteDiSheetAsync(string sheetNo, string operId, string branchNo) {
            this.DeleteDiSheetAsync(sheetNo, operId, branchNo, null);
        }
        
        public void DeleteDiSheetAsync(string sheetNo, string operId, string branchNo, object userState) {
            if ((this.DeleteDiSheetOperationCompleted == null)) {
                this.DeleteDiSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteDiSheetOperationCompleted);
            }
            this.InvokeAsync("DeleteDiSheet", new object[] {
                        sheetNo,
                        operId,
                        branchNo}, this.DeleteDiSheetOperationCompleted, userState);
        }
        
        private void OnDeleteDiSheetOperationCompleted(object arg) {
            if ((this.DeleteDiSheetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteDiSheetCompleted(this, new DeleteDiSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.example/SaveCRSheet", RequestNamespace="http://ishop4.example/", ResponseNamespace="http://ishop4.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveCRSheet(string checkNo, string branchNo, string operRange, string checkCls, string operId, string loginBranchNo, string memo, System.Data.DataTable details, out string message) {
            object[] results = this.Invoke("SaveCRSheet", new object[] {
                        checkNo,
                        branchNo,
                        operRange,
                        checkCls,
                        operId,
                        loginBranchNo,
                        memo,
                        details});
            message = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        public void SaveCRSheetAsync(string checkNo, string branchNo, string operRange, string checkCls, string operId, string loginBranchNo, string memo, System.Data.DataTable details) {
            this.SaveCRSheetAsync(checkNo, branchNo, operRange, checkCls, operId, loginBranchNo, memo, details, null);
        }
        
        public void SaveCRSheetAsync(string checkNo, string branchNo, string operRange, string checkCls, string operId, string loginBranchNo, string memo, System.Data.DataTable details, object userState) {
            if ((this.SaveCRSheetOperationCompleted == null)) {
                this.SaveCRSheetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveCRSheetOperationCompleted);
            }
            this.InvokeAsync("SaveCRSheet", new object[] {
                        checkNo,
                        branchNo,
                        operRange,
                        checkCls,
                        operId,
                        loginBranchNo,
                        memo,
                        details}, this.SaveCRSheetOperationCompleted, userState);
        }
        
        private void OnSaveCRSheetOperationCompleted(object arg) {
            if ((this.SaveCRSheetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveCRSheetCompleted(this, new SaveCRSheetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.example/GetPrice", RequestNamespace="http://ishop4.example/", ResponseNamespace="http://ishop4.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetPrice(System.Data.DataTable condition, System.Data.DataTable items) {
            object[] results = this.Invoke("GetPrice", new object[] {
                        condition,
                        items});
            return ((System.Data.DataTable)(results[0]));
        }
        
        public void GetPriceAsync(System.Data.DataTable condition, System.Data.DataTable items) {
            this.GetPriceAsync(condition, items, null);
        }
        
        public void GetPriceAsync(System.Data.DataTable condition, System.Data.DataTable items, object userState) {
            if ((this.GetPriceOperationCompleted == null)) {
                this.GetPriceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPriceOperationCompleted);
            }
            this.InvokeAsync("GetPrice", new object[] {
                        condition,
                        items}, this.GetPriceOperationCompleted, userState);
        }
        
        private void OnGetPriceOperationCompleted(object arg) {
            if ((this.GetPriceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPriceCompleted(this, new GetPriceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ishop4.example/SaveJOSheet", RequestNamespace="http://ishop4.example/", ResponseNamespace="http://ishop4.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveJOSheet(string branchNo, string dbNo, string orderMan, string operId, string reasonNo, string loginBranchNo, string memo, System.Data.DataTable details, out string message) {
            object[] results = this.Invoke("SaveJOSheet", new object[] {
                        branchNo,
                        dbNo,
                        orderMan,
                        operId,
                        reasonNo,
                        loginBranchNo,
                        memo,
                        details});
            message = ((string)(results[1]));
            return ((bool)(results[0]));
        }
    }
}

#pragma warning restore 1591
