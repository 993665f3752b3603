using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Data;

// 
// 此源代码是由 Web 服务说明语言使用 Web 服务说明工具生成。
// 

#pragma warning disable 1591

namespace POSUpdate.WebServicePosInfo {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PosServiceSoap", Namespace="http://pos-service.example/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntityDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntity))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseSheetDetailDTO))]
    public partial class PosService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public void LGQPayAsync(string card_id, string card_no, decimal GWQAmt, string BranchNo, string flowNo, string cashierNO, object userState) {
            if ((this.LGQPayOperationCompleted == null)) {
                this.LGQPayOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLGQPayOperationCompleted);
            }
            this.InvokeAsync("LGQPay", new object[] {
                        card_id,
                        card_no,
                        GWQAmt,
                        BranchNo,
                        flowNo,
                        cashierNO}, this.LGQPayOperationCompleted, userState);
        }

        private void OnLGQPayOperationCompleted(object arg) {
            if ((this.LGQPayCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LGQPayCompleted(this, new LGQPayCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetGiftNewOther", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetGiftNewOther(string card_id) {
            object[] results = this.Invoke("GetGiftNewOther", new object[] {
                        card_id});
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        public void GetGiftNewOtherAsync(string card_id) {
            this.GetGiftNewOtherAsync(card_id, null);
        }

        /// <remarks/>
        public void GetGiftNewOtherAsync(string card_id, object userState) {
            if ((this.GetGiftNewOtherOperationCompleted == null)) {
                this.GetGiftNewOtherOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGiftNewOtherOperationCompleted);
            }
            this.InvokeAsync("GetGiftNewOther", new object[] {
                        card_id}, this.GetGiftNewOtherOperationCompleted, userState);
        }

        private void OnGetGiftNewOtherOperationCompleted(object arg) {
            if ((this.GetGiftNewOtherCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGiftNewOtherCompleted(this, new GetGiftNewOtherCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetGiftInfoOther", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public t_rm_gift_certificate GetGiftInfoOther(string giftNo, string giftType) {
            object[] results = this.Invoke("GetGiftInfoOther", new object[] {
                        giftNo,
                        giftType});
            return ((t_rm_gift_certificate)(results[0]));
        }

        /// <remarks/>
        public void GetGiftInfoOtherAsync(string giftNo, string giftType) {
            this.GetGiftInfoOtherAsync(giftNo, giftType, null);
        }

        /// <remarks/>
        public void GetGiftInfoOtherAsync(string giftNo, string giftType, object userState) {
            if ((this.GetGiftInfoOtherOperationCompleted == null)) {
                this.GetGiftInfoOtherOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGiftInfoOtherOperationCompleted);
            }
            this.InvokeAsync("GetGiftInfoOther", new object[] {
                        giftNo,
                        giftType}, this.GetGiftInfoOtherOperationCompleted, userState);
        }

        private void OnGetGiftInfoOtherOperationCompleted(object arg) {
            if ((this.GetGiftInfoOtherCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGiftInfoOtherCompleted(this, new GetGiftInfoOtherCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetCertBaseInfoLst", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetCertBaseInfoLst(string[] certs, string branchNo) {
            object[] results = this.Invoke("GetCertBaseInfoLst", new object[] {
                        certs,
                        branchNo});
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        public void GetCertBaseInfoLstAsync(string[] certs, string branchNo) {
            this.GetCertBaseInfoLstAsync(certs, branchNo, null);
        }

        /// <remarks/>
        public void GetCertBaseInfoLstAsync(string[] certs, string branchNo, object userState) {
            if ((this.GetCertBaseInfoLstOperationCompleted == null)) {
                this.GetCertBaseInfoLstOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertBaseInfoLstOperationCompleted);
            }
            this.InvokeAsync("GetCertBaseInfoLst", new object[] {
                        certs,
                        branchNo}, this.GetCertBaseInfoLstOperationCompleted, userState);
        }

        private void OnGetCertBaseInfoLstOperationCompleted(object arg) {
            if ((this.GetCertBaseInfoLstCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCertBaseInfoLstCompleted(this, new GetCertBaseInfoLstCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetItemBarCodeInfo", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetItemBarCodeInfo(string itemNo, string itemBarCode, string branchNo, bool blEmpty) {
            object[] results = this.Invoke("GetItemBarCodeInfo", new object[] {
                        itemNo,
                        itemBarCode,
                        branchNo,
                        blEmpty});
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        public void GetItemBarCodeInfoAsync(string itemNo, string itemBarCode, string branchNo, bool blEmpty) {
            this.GetItemBarCodeInfoAsync(itemNo, itemBarCode, branchNo, blEmpty, null);
        }

        /// <remarks/>
        public void GetItemBarCodeInfoAsync(string itemNo, string itemBarCode, string branchNo, bool blEmpty, object userState) {
            if ((this.GetItemBarCodeInfoOperationCompleted == null)) {
                this.GetItemBarCodeInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetItemBarCodeInfoOperationCompleted);
            }
            this.InvokeAsync("GetItemBarCodeInfo", new object[] {
                        itemNo,
                        itemBarCode,
                        branchNo,
                        blEmpty}, this.GetItemBarCodeInfoOperationCompleted, userState);
        }

        private void OnGetItemBarCodeInfoOperationCompleted(object arg) {
            if ((this.GetItemBarCodeInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetItemBarCodeInfoCompleted(this, new GetItemBarCodeInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetItemBarCodeInfoValidDate", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetItemBarCodeInfoValidDate(string itemNo, string itemBarCode, string branchNo, bool blEmpty) {
            object[] results = this.Invoke("GetItemBarCodeInfoValidDate", new object[] {
                        itemNo,
                        itemBarCode,
                        branchNo,
                        blEmpty});
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        public void GetItemBarCodeInfoValidDateAsync(string itemNo, string itemBarCode, string branchNo, bool blEmpty) {
            this.GetItemBarCodeInfoValidDateAsync(itemNo, itemBarCode, branchNo, blEmpty, null);
        }

        /// <remarks/>
        public void GetItemBarCodeInfoValidDateAsync(string itemNo, string itemBarCode, string branchNo, bool blEmpty, object userState) {
            if ((this.GetItemBarCodeInfoValidDateOperationCompleted == null)) {
                this.GetItemBarCodeInfoValidDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetItemBarCodeInfoValidDateOperationCompleted);
            }
            this.InvokeAsync("GetItemBarCodeInfoValidDate", new object[] {
                        itemNo,
                        itemBarCode,
                        branchNo,
                        blEmpty}, this.GetItemBarCodeInfoValidDateOperationCompleted, userState);
        }

        private void OnGetItemBarCodeInfoValidDateOperationCompleted(object arg) {
            if ((this.GetItemBarCodeInfoValidDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetItemBarCodeInfoValidDateCompleted(this, new GetItemBarCodeInfoValidDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetItemBarCodeInfoPWT", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetItemBarCodeInfoPWT(string itemNo, string itemBarCode, string branchNo, bool blEmpty) {
            object[] results = this.Invoke("GetItemBarCodeInfoPWT", new object[] {
                        itemNo,
                        itemBarCode,
                        branchNo,
                        blEmpty});
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        public void GetItemBarCodeInfoPWTAsync(string itemNo, string itemBarCode, string branchNo, bool blEmpty) {
            this.GetItemBarCodeInfoPWTAsync(itemNo, itemBarCode, branchNo, blEmpty, null);
        }

        /// <remarks/>
        public void GetItemBarCodeInfoPWTAsync(string itemNo, string itemBarCode, string branchNo, bool blEmpty, object userState) {
            if ((this.GetItemBarCodeInfoPWTOperationCompleted == null)) {
                this.GetItemBarCodeInfoPWTOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetItemBarCodeInfoPWTOperationCompleted);
            }
            this.InvokeAsync("GetItemBarCodeInfoPWT", new object[] {
                        itemNo,
                        itemBarCode,
                        branchNo,
                        blEmpty}, this.GetItemBarCodeInfoPWTOperationCompleted, userState);
        }

        private void OnGetItemBarCodeInfoPWTOperationCompleted(object arg) {
            if ((this.GetItemBarCodeInfoPWTCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetItemBarCodeInfoPWTCompleted(this, new GetItemBarCodeInfoPWTCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/InserGoodsFlowForWeight", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InserGoodsFlowForWeight(System.Data.DataTable dtVipGood, System.Data.DataTable dtMainItems, string branchNo, string card_id, string operId, decimal adAcc, string memo) {
            object[] results = this.Invoke("InserGoodsFlowForWeight", new object[] {
                        dtVipGood,
                        dtMainItems,
                        branchNo,
                        card_id,
                        operId,
                        adAcc,
                        memo});
            return ((int)(results[0]));
        }

        /// <remarks/>
        public void InserGoodsFlowForWeightAsync(System.Data.DataTable dtVipGood, System.Data.DataTable dtMainItems, string branchNo, string card_id, string operId, decimal adAcc, string memo) {
            this.InserGoodsFlowForWeightAsync(dtVipGood, dtMainItems, branchNo, card_id, operId, adAcc, memo, null);
        }

        /// <remarks/>
        public void InserGoodsFlowForWeightAsync(System.Data.DataTable dtVipGood, System.Data.DataTable dtMainItems, string branchNo, string card_id, string operId, decimal adAcc, string memo, object userState) {
            if ((this.InserGoodsFlowForWeightOperationCompleted == null)) {
                this.InserGoodsFlowForWeightOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInserGoodsFlowForWeightOperationCompleted);
            }
            this.InvokeAsync("InserGoodsFlowForWeight", new object[] {
                        dtVipGood,
                        dtMainItems,
                        branchNo,
                        card_id,
                        operId,
                        adAcc,
                        memo}, this.InserGoodsFlowForWeightOperationCompleted, userState);
        }

        private void OnInserGoodsFlowForWeightOperationCompleted(object arg) {
            if ((this.InserGoodsFlowForWeightCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InserGoodsFlowForWeightCompleted(this, new InserGoodsFlowForWeightCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/InserGoodsFlowForEshop5", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InserGoodsFlowForEshop5(System.Data.DataTable dtVipGood, System.Data.DataTable dtMainItems, string branchNo, string card_id, string operId, decimal adAcc, string memo) {
            object[] results = this.Invoke("InserGoodsFlowForEshop5", new object[] {
                        dtVipGood,
                        dtMainItems,
                        branchNo,
                        card_id,
                        operId,
                        adAcc,
                        memo});
            return ((int)(results[0]));
        }

        /// <remarks/>
        public void InserGoodsFlowForEshop5Async(System.Data.DataTable dtVipGood, System.Data.DataTable dtMainItems, string branchNo, string card_id, string operId, decimal adAcc, string memo) {
            this.InserGoodsFlowForEshop5Async(dtVipGood, dtMainItems, branchNo, card_id, operId, adAcc, memo, null);
        }

        /// <remarks/>
        public void InserGoodsFlowForEshop5Async(System.Data.DataTable dtVipGood, System.Data.DataTable dtMainItems, string branchNo, string card_id, string operId, decimal adAcc, string memo, object userState) {
            if ((this.InserGoodsFlowForEshop5OperationCompleted == null)) {
                this.InserGoodsFlowForEshop5OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInserGoodsFlowForEshop5OperationCompleted);
            }
            this.InvokeAsync("InserGoodsFlowForEshop5", new object[] {
                        dtVipGood,
                        dtMainItems,
                        branchNo,
                        card_id,
                        operId,
                        adAcc,
                        memo}, this.InserGoodsFlowForEshop5OperationCompleted, userState);
        }

        private void OnInserGoodsFlowForEshop5OperationCompleted(object arg) {
            if ((this.InserGoodsFlowForEshop5Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InserGoodsFlowForEshop5Completed(this, new InserGoodsFlowForEshop5CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetItemBarCodeInfoForWeight", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetItemBarCodeInfoForWeight(string itemNo, string itemBarCode, string branchNo, bool blEmpty) {
            object[] results = this.Invoke("GetItemBarCodeInfoForWeight", new object[] {
                        itemNo,
                        itemBarCode,
                        branchNo,
                        blEmpty});
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        public void GetItemBarCodeInfoForWeightAsync(string itemNo, string itemBarCode, string branchNo, bool blEmpty) {
            this.GetItemBarCodeInfoForWeightAsync(itemNo, itemBarCode, branchNo, blEmpty, null);
        }

        /// <remarks/>
        public void GetItemBarCodeInfoForWeightAsync(string itemNo, string itemBarCode, string branchNo, bool blEmpty, object userState) {
            if ((this.GetItemBarCodeInfoForWeightOperationCompleted == null)) {
                this.GetItemBarCodeInfoForWeightOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetItemBarCodeInfoForWeightOperationCompleted);
            }
            this.InvokeAsync("GetItemBarCodeInfoForWeight", new object[] {
                        itemNo,
                        itemBarCode,
                        branchNo,
                        blEmpty}, this.GetItemBarCodeInfoForWeightOperationCompleted, userState);
        }

        private void OnGetItemBarCodeInfoForWeightOperationCompleted(object arg) {
            if ((this.GetItemBarCodeInfoForWeightCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetItemBarCodeInfoForWeightCompleted(this, new GetItemBarCodeInfoForWeightCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetItemBarCodeInfoForWeightOfProductDate", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetItemBarCodeInfoForWeightOfProductDate(string itemNo, System.DateTime ProductDate, string branchNo) {
            object[] results = this.Invoke("GetItemBarCodeInfoForWeightOfProductDate", new object[] {
                        itemNo,
                        ProductDate,
                        branchNo});
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        public void GetItemBarCodeInfoForWeightOfProductDateAsync(string itemNo, System.DateTime ProductDate, string branchNo) {
            this.GetItemBarCodeInfoForWeightOfProductDateAsync(itemNo, ProductDate, branchNo, null);
        }

        /// <remarks/>
        public void GetItemBarCodeInfoForWeightOfProductDateAsync(string itemNo, System.DateTime ProductDate, string branchNo, object userState) {
            if ((this.GetItemBarCodeInfoForWeightOfProductDateOperationCompleted == null)) {
                this.GetItemBarCodeInfoForWeightOfProductDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetItemBarCodeInfoForWeightOfProductDateOperationCompleted);
            }
            this.InvokeAsync("GetItemBarCodeInfoForWeightOfProductDate", new object[] {
                        itemNo,
                        ProductDate,
                        branchNo}, this.GetItemBarCodeInfoForWeightOfProductDateOperationCompleted, userState);
        }

        private void OnGetItemBarCodeInfoForWeightOfProductDateOperationCompleted(object arg) {
            if ((this.GetItemBarCodeInfoForWeightOfProductDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetItemBarCodeInfoForWeightOfProductDateCompleted(this, new GetItemBarCodeInfoForWeightOfProductDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetItemBarCodeInfoForWeightOfVildeDate", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetItemBarCodeInfoForWeightOfVildeDate(string itemNo, System.DateTime VildeDate, string branchNo) {
            object[] results = this.Invoke("GetItemBarCodeInfoForWeightOfVildeDate", new object[] {
                        itemNo,
                        VildeDate,
                        branchNo});
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        public void GetItemBarCodeInfoForWeightOfVildeDateAsync(string itemNo, System.DateTime VildeDate, string branchNo) {
            this.GetItemBarCodeInfoForWeightOfVildeDateAsync(itemNo, VildeDate, branchNo, null);
        }

        /// <remarks/>
        public void GetItemBarCodeInfoForWeightOfVildeDateAsync(string itemNo, System.DateTime VildeDate, string branchNo, object userState) {
            if ((this.GetItemBarCodeInfoForWeightOfVildeDateOperationCompleted == null)) {
                this.GetItemBarCodeInfoForWeightOfVildeDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetItemBarCodeInfoForWeightOfVildeDateOperationCompleted);
            }
            this.InvokeAsync("GetItemBarCodeInfoForWeightOfVildeDate", new object[] {
                        itemNo,
                        VildeDate,
                        branchNo}, this.GetItemBarCodeInfoForWeightOfVildeDateOperationCompleted, userState);
        }

        private void OnGetItemBarCodeInfoForWeightOfVildeDateOperationCompleted(object arg) {
            if ((this.GetItemBarCodeInfoForWeightOfVildeDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetItemBarCodeInfoForWeightOfVildeDateCompleted(this, new GetItemBarCodeInfoForWeightOfVildeDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetAutoConvertMainItems", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetAutoConvertMainItems(string[] itemNos) {
            object[] results = this.Invoke("GetAutoConvertMainItems", new object[] {
                        itemNos});
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        public void GetAutoConvertMainItemsAsync(string[] itemNos) {
            this.GetAutoConvertMainItemsAsync(itemNos, null);
        }

        /// <remarks/>
        public void GetAutoConvertMainItemsAsync(string[] itemNos, object userState) {
            if ((this.GetAutoConvertMainItemsOperationCompleted == null)) {
                this.GetAutoConvertMainItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAutoConvertMainItemsOperationCompleted);
            }
            this.InvokeAsync("GetAutoConvertMainItems", new object[] {
                        itemNos}, this.GetAutoConvertMainItemsOperationCompleted, userState);
        }

        private void OnGetAutoConvertMainItemsOperationCompleted(object arg) {
            if ((this.GetAutoConvertMainItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAutoConvertMainItemsCompleted(this, new GetAutoConvertMainItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetItemStockQtyForWeight", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal GetItemStockQtyForWeight(string branchNo, string itemNo) {
            object[] results = this.Invoke("GetItemStockQtyForWeight", new object[] {
                        branchNo,
                        itemNo});
            return ((decimal)(results[0]));
        }

        /// <remarks/>
        public void GetItemStockQtyForWeightAsync(string branchNo, string itemNo) {
            this.GetItemStockQtyForWeightAsync(branchNo, itemNo, null);
        }

        /// <remarks/>
        public void GetItemStockQtyForWeightAsync(string branchNo, string itemNo, object userState) {
            if ((this.GetItemStockQtyForWeightOperationCompleted == null)) {
                this.GetItemStockQtyForWeightOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetItemStockQtyForWeightOperationCompleted);
            }
            this.InvokeAsync("GetItemStockQtyForWeight", new object[] {
                        branchNo,
                        itemNo}, this.GetItemStockQtyForWeightOperationCompleted, userState);
        }

        private void OnGetItemStockQtyForWeightOperationCompleted(object arg) {
            if ((this.GetItemStockQtyForWeightCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetItemStockQtyForWeightCompleted(this, new GetItemStockQtyForWeightCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetItemBarcodeStockQtyForWeight", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal GetItemBarcodeStockQtyForWeight(string branchNo, string itemNo, string barcode) {
            object[] results = this.Invoke("GetItemBarcodeStockQtyForWeight", new object[] {
                        branchNo,
                        itemNo,
                        barcode});
            return ((decimal)(results[0]));
        }

        /// <remarks/>
        public void GetItemBarcodeStockQtyForWeightAsync(string branchNo, string itemNo, string barcode) {
            this.GetItemBarcodeStockQtyForWeightAsync(branchNo, itemNo, barcode, null);
        }

        /// <remarks/>
        public void GetItemBarcodeStockQtyForWeightAsync(string branchNo, string itemNo, string barcode, object userState) {
            if ((this.GetItemBarcodeStockQtyForWeightOperationCompleted == null)) {
                this.GetItemBarcodeStockQtyForWeightOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetItemBarcodeStockQtyForWeightOperationCompleted);
            }
            this.InvokeAsync("GetItemBarcodeStockQtyForWeight", new object[] {
                        branchNo,
                        itemNo,
                        barcode}, this.GetItemBarcodeStockQtyForWeightOperationCompleted, userState);
        }

        private void OnGetItemBarcodeStockQtyForWeightOperationCompleted(object arg) {
            if ((this.GetItemBarcodeStockQtyForWeightCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetItemBarcodeStockQtyForWeightCompleted(this, new GetItemBarcodeStockQtyForWeightCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/ItemConvert", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ItemConvert(string itemNo) {
            object[] results = this.Invoke("ItemConvert", new object[] {
                        itemNo});
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void ItemConvertAsync(string itemNo) {
            this.ItemConvertAsync(itemNo, null);
        }
    }
}

#pragma warning restore 1591
