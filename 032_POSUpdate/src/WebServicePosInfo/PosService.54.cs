using System.Web.Services;
using System.Diagnostics;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Data;
namespace POSUpdate.WebServicePosInfo
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name = "PosServiceSoap", Namespace = "http://pos-service.example/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntity))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntityDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseSheetDetailDTO))]
    public partial class PosService : System.Web.Services.Protocols.SoapHttpClientProtocol
    {

        private System.Threading.SendOrPostCallback IsExistDifferFilesOperationCompleted;

        private System.Threading.SendOrPostCallback PosLoginOperationCompleted;

        private System.Threading.SendOrPostCallback GetIshopVersionOperationCompleted;

        private System.Threading.SendOrPostCallback CheckBranchOperationCompleted;

        private System.Threading.SendOrPostCallback SetCashierPwdOperationCompleted;

        private System.Threading.SendOrPostCallback GetItemSupSaleWayOperationCompleted;

        private System.Threading.SendOrPostCallback GetStockQueryOperationCompleted;

        private System.Threading.SendOrPostCallback GetItemStockQueryByKeyOperationCompleted;

        private System.Threading.SendOrPostCallback GetStockQueryByKeyOperationCompleted;

        private System.Threading.SendOrPostCallback GetStockQueryByKeyEBeautyOperationCompleted;

        private System.Threading.SendOrPostCallback GetVipCardInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetVipCardDataOperationCompleted;

        private System.Threading.SendOrPostCallback GetVipInfoOperationCompleted;

        private System.Threading.SendOrPostCallback CheckVipTypeIsValidOperationCompleted;

        private System.Threading.SendOrPostCallback CheckVipTypeIsValidByCardIdOperationCompleted;

        private System.Threading.SendOrPostCallback CheckVipTypeIsValidByCardsOperationCompleted;

        private System.Threading.SendOrPostCallback GetVipCardInfoByOthersOperationCompleted;

        /// <remarks/>
        public void IsExistDifferFilesAsync(string pos_id, int currentVersion)
        {
            this.IsExistDifferFilesAsync(pos_id, currentVersion, null);
        }

        /// <remarks/>
        public void IsExistDifferFilesAsync(string pos_id, int currentVersion, object userState)
        {
            if ((this.IsExistDifferFilesOperationCompleted == null))
            {
                this.IsExistDifferFilesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsExistDifferFilesOperationCompleted);
            }
            this.InvokeAsync("IsExistDifferFiles", new object[] {
                        pos_id,
                        currentVersion}, this.IsExistDifferFilesOperationCompleted, userState);
        }

        private void OnIsExistDifferFilesOperationCompleted(object arg)
        {
            if ((this.IsExistDifferFilesCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsExistDifferFilesCompleted(this, new IsExistDifferFilesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/PosLogin", RequestNamespace = "http://pos-service.example/", ResponseNamespace = "http://pos-service.example/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool PosLogin(string branchNo, string posId, string operId, string client_version)
        {
            object[] results = this.Invoke("PosLogin", new object[] {
                        branchNo,
                        posId,
                        operId,
                        client_version});
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void PosLoginAsync(string branchNo, string posId, string operId, string client_version)
        {
            this.PosLoginAsync(branchNo, posId, operId, client_version, null);
        }

        /// <remarks/>
        public void PosLoginAsync(string branchNo, string posId, string operId, string client_version, object userState)
        {
            if ((this.PosLoginOperationCompleted == null))
            {
                this.PosLoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPosLoginOperationCompleted);
            }
            this.InvokeAsync("PosLogin", new object[] {
                        branchNo,
                        posId,
                        operId,
                        client_version}, this.PosLoginOperationCompleted, userState);
        }

        private void OnPosLoginOperationCompleted(object arg)
        {
            if ((this.PosLoginCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PosLoginCompleted(this, new PosLoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetIshopVersion", RequestNamespace = "http://pos-service.example/", ResponseNamespace = "http://pos-service.example/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetIshopVersion()
        {
            object[] results = this.Invoke("GetIshopVersion", new object[0]);
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void GetIshopVersionAsync()
        {
            this.GetIshopVersionAsync(null);
        }

        /// <remarks/>
        public void GetIshopVersionAsync(object userState)
        {
            if ((this.GetIshopVersionOperationCompleted == null))
            {
                this.GetIshopVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIshopVersionOperationCompleted);
            }
            this.InvokeAsync("GetIshopVersion", new object[0], this.GetIshopVersionOperationCompleted, userState);
        }

        private void OnGetIshopVersionOperationCompleted(object arg)
        {
            if ((this.GetIshopVersionCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetIshopVersionCompleted(this, new GetIshopVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/CheckBranch", RequestNamespace = "http://pos-service.example/", ResponseNamespace = "http://pos-service.example/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckBranch(string branchNo)
        {
            object[] results = this.Invoke("CheckBranch", new object[] {
                        branchNo});
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void CheckBranchAsync(string branchNo)
        {
            this.CheckBranchAsync(branchNo, null);
        }

        /// <remarks/>
        public void CheckBranchAsync(string branchNo, object userState)
        {
            if ((this.CheckBranchOperationCompleted == null))
            {
                this.CheckBranchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckBranchOperationCompleted);
            }
            this.InvokeAsync("CheckBranch", new object[] {
                        branchNo}, this.CheckBranchOperationCompleted, userState);
        }

        private void OnCheckBranchOperationCompleted(object arg)
        {
            if ((this.CheckBranchCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckBranchCompleted(this, new CheckBranchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/SetCashierPwd", RequestNamespace = "http://pos-service.example/", ResponseNamespace = "http://pos-service.example/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetCashierPwd(string cashierId, string nPwd)
        {
            object[] results = this.Invoke("SetCashierPwd", new object[] {
                        cashierId,
                        nPwd});
            return ((int)(results[0]));
        }

        /// <remarks/>
        public void SetCashierPwdAsync(string cashierId, string nPwd)
        {
            this.SetCashierPwdAsync(cashierId, nPwd, null);
        }

        /// <remarks/>
        public void SetCashierPwdAsync(string cashierId, string nPwd, object userState)
        {
            if ((this.SetCashierPwdOperationCompleted == null))
            {
                this.SetCashierPwdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetCashierPwdOperationCompleted);
            }
            this.InvokeAsync("SetCashierPwd", new object[] {
                        cashierId,
                        nPwd}, this.SetCashierPwdOperationCompleted, userState);
        }

        private void OnSetCashierPwdOperationCompleted(object arg)
        {
            if ((this.SetCashierPwdCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetCashierPwdCompleted(this, new SetCashierPwdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetItemSupSaleWay", RequestNamespace = "http://pos-service.example/", ResponseNamespace = "http://pos-service.example/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetItemSupSaleWay(string branchNo, string itemNo)
        {
            object[] results = this.Invoke("GetItemSupSaleWay", new object[] {
                        branchNo,
                        itemNo});
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void GetItemSupSaleWayAsync(string branchNo, string itemNo)
        {
            this.GetItemSupSaleWayAsync(branchNo, itemNo, null);
        }

        /// <remarks/>
        public void GetItemSupSaleWayAsync(string branchNo, string itemNo, object userState)
        {
            if ((this.GetItemSupSaleWayOperationCompleted == null))
            {
                this.GetItemSupSaleWayOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetItemSupSaleWayOperationCompleted);
            }
            this.InvokeAsync("GetItemSupSaleWay", new object[] {
                        branchNo,
                        itemNo}, this.GetItemSupSaleWayOperationCompleted, userState);
        }

        private void OnGetItemSupSaleWayOperationCompleted(object arg)
        {
            if ((this.GetItemSupSaleWayCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetItemSupSaleWayCompleted(this, new GetItemSupSaleWayCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetStockQuery", RequestNamespace = "http://pos-service.example/", ResponseNamespace = "http://pos-service.example/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetStockQuery(string itemNo, string subNo, string branchNO, string clsNo, string ppNo)
        {
            object[] results = this.Invoke("GetStockQuery", new object[] {
                        itemNo,
                        subNo,
                        branchNO,
                        clsNo,
                        ppNo});
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        public void GetStockQueryAsync(string itemNo, string subNo, string branchNO, string clsNo, string ppNo)
        {
            this.GetStockQueryAsync(itemNo, subNo, branchNO, clsNo, ppNo, null);
        }

        /// <remarks/>
        public void GetStockQueryAsync(string itemNo, string subNo, string branchNO, string clsNo, string ppNo, object userState)
        {
            if ((this.GetStockQueryOperationCompleted == null))
            {
                this.GetStockQueryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStockQueryOperationCompleted);
            }
            this.InvokeAsync("GetStockQuery", new object[] {
                        itemNo,
                        subNo,
                        branchNO,
                        clsNo,
                        ppNo}, this.GetStockQueryOperationCompleted, userState);
        }

        private void OnGetStockQueryOperationCompleted(object arg)
        {
            if ((this.GetStockQueryCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetStockQueryCompleted(this, new GetStockQueryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetItemStockQueryByKey", RequestNamespace = "http://pos-service.example/", ResponseNamespace = "http://pos-service.example/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetItemStockQueryByKey(string stockNo, string keyQuery, string cashierNo)
        {
            object[] results = this.Invoke("GetItemStockQueryByKey", new object[] {
                        stockNo,
                        keyQuery,
                        cashierNo});
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        public void GetItemStockQueryByKeyAsync(string stockNo, string keyQuery, string cashierNo)
        {
            this.GetItemStockQueryByKeyAsync(stockNo, keyQuery, cashierNo, null);
        }

        /// <remarks/>
        public void GetItemStockQueryByKeyAsync(string stockNo, string keyQuery, string cashierNo, object userState)
        {
            if ((this.GetItemStockQueryByKeyOperationCompleted == null))
            {
                this.GetItemStockQueryByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetItemStockQueryByKeyOperationCompleted);
            }
            this.InvokeAsync("GetItemStockQueryByKey", new object[] {
                        stockNo,
                        keyQuery,
                        cashierNo}, this.GetItemStockQueryByKeyOperationCompleted, userState);
        }

        private void OnGetItemStockQueryByKeyOperationCompleted(object arg)
        {
            if ((this.GetItemStockQueryByKeyCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetItemStockQueryByKeyCompleted(this, new GetItemStockQueryByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetStockQueryByKey", RequestNamespace = "http://pos-service.example/", ResponseNamespace = "http://pos-service.example/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetStockQueryByKey(string branchNO, string keyQuery, string cashierNo, string loginBranchNo, string loginTradeType, string itemCls, bool isNotZero)
        {
            object[] results = this.Invoke("GetStockQueryByKey", new object[] {
                        branchNO,
                        keyQuery,
                        cashierNo,
                        loginBranchNo,
                        loginTradeType,
                        itemCls,
                        isNotZero});
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        public void GetStockQueryByKeyAsync(string branchNO, string keyQuery, string cashierNo, string loginBranchNo, string loginTradeType, string itemCls, bool isNotZero)
        {
            this.GetStockQueryByKeyAsync(branchNO, keyQuery, cashierNo, loginBranchNo, loginTradeType, itemCls, isNotZero, null);
        }

        /// <remarks/>
        public void GetStockQueryByKeyAsync(string branchNO, string keyQuery, string cashierNo, string loginBranchNo, string loginTradeType, string itemCls, bool isNotZero, object userState)
        {
            if ((this.GetStockQueryByKeyOperationCompleted == null))
            {
                this.GetStockQueryByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStockQueryByKeyOperationCompleted);
            }
            this.InvokeAsync("GetStockQueryByKey", new object[] {
                        branchNO,
                        keyQuery,
                        cashierNo,
                        loginBranchNo,
                        loginTradeType,
                        itemCls,
                        isNotZero}, this.GetStockQueryByKeyOperationCompleted, userState);
        }

        private void OnGetStockQueryByKeyOperationCompleted(object arg)
        {
            if ((this.GetStockQueryByKeyCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetStockQueryByKeyCompleted(this, new GetStockQueryByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetStockQueryByKeyEBeauty", RequestNamespace = "http://pos-service.example/", ResponseNamespace = "http://pos-service.example/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetStockQueryByKeyEBeauty(string branchNO, string keyQuery, string cashierNo, string loginBranchNo, string loginTradeType, bool isQueryLimit)
        {
            object[] results = this.Invoke("GetStockQueryByKeyEBeauty", new object[] {
                        branchNO,
                        keyQuery,
                        cashierNo,
                        loginBranchNo,
                        loginTradeType,
                        isQueryLimit});
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        public void GetStockQueryByKeyEBeautyAsync(string branchNO, string keyQuery, string cashierNo, string loginBranchNo, string loginTradeType, bool isQueryLimit)
        {
            this.GetStockQueryByKeyEBeautyAsync(branchNO, keyQuery, cashierNo, loginBranchNo, loginTradeType, isQueryLimit, null);
        }

        /// <remarks/>
        public void GetStockQueryByKeyEBeautyAsync(string branchNO, string keyQuery, string cashierNo, string loginBranchNo, string loginTradeType, bool isQueryLimit, object userState)
        {
            if ((this.GetStockQueryByKeyEBeautyOperationCompleted == null))
            {
                this.GetStockQueryByKeyEBeautyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStockQueryByKeyEBeautyOperationCompleted);
            }
            this.InvokeAsync("GetStockQueryByKeyEBeauty", new object[] {
                        branchNO,
                        keyQuery,
                        cashierNo,
                        loginBranchNo,
                        loginTradeType,
                        isQueryLimit}, this.GetStockQueryByKeyEBeautyOperationCompleted, userState);
        }

        private void OnGetStockQueryByKeyEBeautyOperationCompleted(object arg)
        {
            if ((this.GetStockQueryByKeyEBeautyCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetStockQueryByKeyEBeautyCompleted(this, new GetStockQueryByKeyEBeautyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetVipCardInfo", RequestNamespace = "http://pos-service.example/", ResponseNamespace = "http://pos-service.example/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetVipCardInfo(string cardNo)
        {
            object[] results = this.Invoke("GetVipCardInfo", new object[] {
                        cardNo});
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        public void GetVipCardInfoAsync(string cardNo)
        {
            this.GetVipCardInfoAsync(cardNo, null);
        }

        /// <remarks/>
        public void GetVipCardInfoAsync(string cardNo, object userState)
        {
            if ((this.GetVipCardInfoOperationCompleted == null))
            {
                this.GetVipCardInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVipCardInfoOperationCompleted);
            }
            this.InvokeAsync("GetVipCardInfo", new object[] {
                        cardNo}, this.GetVipCardInfoOperationCompleted, userState);
        }

        private void OnGetVipCardInfoOperationCompleted(object arg)
        {
            if ((this.GetVipCardInfoCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVipCardInfoCompleted(this, new GetVipCardInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetVipCardData", RequestNamespace = "http://pos-service.example/", ResponseNamespace = "http://pos-service.example/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public t_rm_vip_info GetVipCardData(string cardNo, string vipAccDctType)
        {
            object[] results = this.Invoke("GetVipCardData", new object[] {
                        cardNo,
                        vipAccDctType});
            return ((t_rm_vip_info)(results[0]));
        }

        /// <remarks/>
        public void GetVipCardDataAsync(string cardNo, string vipAccDctType)
        {
            this.GetVipCardDataAsync(cardNo, vipAccDctType, null);
        }

        /// <remarks/>
        public void GetVipCardDataAsync(string cardNo, string vipAccDctType, object userState)
        {
            if ((this.GetVipCardDataOperationCompleted == null))
            {
                this.GetVipCardDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVipCardDataOperationCompleted);
            }
            this.InvokeAsync("GetVipCardData", new object[] {
                        cardNo,
                        vipAccDctType}, this.GetVipCardDataOperationCompleted, userState);
        }

        private void OnGetVipCardDataOperationCompleted(object arg)
        {
            if ((this.GetVipCardDataCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVipCardDataCompleted(this, new GetVipCardDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetVipInfo", RequestNamespace = "http://pos-service.example/", ResponseNamespace = "http://pos-service.example/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public t_rm_vip_info GetVipInfo(string cardNo)
        {
            object[] results = this.Invoke("GetVipInfo", new object[] {
                        cardNo});
            return ((t_rm_vip_info)(results[0]));
        }

        /// <remarks/>
        public void GetVipInfoAsync(string cardNo)
        {
            this.GetVipInfoAsync(cardNo, null);
        }

        /// <remarks/>
        public void GetVipInfoAsync(string cardNo, object userState)
        {
            if ((this.GetVipInfoOperationCompleted == null))
            {
                this.GetVipInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVipInfoOperationCompleted);
            }
            this.InvokeAsync("GetVipInfo", new object[] {
                        cardNo}, this.GetVipInfoOperationCompleted, userState);
        }

        private void OnGetVipInfoOperationCompleted(object arg)
        {
            if ((this.GetVipInfoCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVipInfoCompleted(this, new GetVipInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/CheckVipTypeIsValid", RequestNamespace = "http://pos-service.example/", ResponseNamespace = "http://pos-service.example/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckVipTypeIsValid(string typeId, bool isManageByArea, string branchNo)
        {
            object[] results = this.Invoke("CheckVipTypeIsValid", new object[] {
                        typeId,
                        isManageByArea,
                        branchNo});
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void CheckVipTypeIsValidAsync(string typeId, bool isManageByArea, string branchNo)
        {
            this.CheckVipTypeIsValidAsync(typeId, isManageByArea, branchNo, null);
        }

        /// <remarks/>
        public void CheckVipTypeIsValidAsync(string typeId, bool isManageByArea, string branchNo, object userState)
        {
            if ((this.CheckVipTypeIsValidOperationCompleted == null))
            {
                this.CheckVipTypeIsValidOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckVipTypeIsValidOperationCompleted);
            }
            this.InvokeAsync("CheckVipTypeIsValid", new object[] {
                        typeId,
                        isManageByArea,
                        branchNo}, this.CheckVipTypeIsValidOperationCompleted, userState);
        }

        private void OnCheckVipTypeIsValidOperationCompleted(object arg)
        {
            if ((this.CheckVipTypeIsValidCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckVipTypeIsValidCompleted(this, new CheckVipTypeIsValidCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/CheckVipTypeIsValidByCardId", RequestNamespace = "http://pos-service.example/", ResponseNamespace = "http://pos-service.example/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckVipTypeIsValidByCardId(string cardId, bool isManageByArea, string branchNo)
        {
            object[] results = this.Invoke("CheckVipTypeIsValidByCardId", new object[] {
                        cardId,
                        isManageByArea,
                        branchNo});
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void CheckVipTypeIsValidByCardIdAsync(string cardId, bool isManageByArea, string branchNo)
        {
            this.CheckVipTypeIsValidByCardIdAsync(cardId, isManageByArea, branchNo, null);
        }

        /// <remarks/>
        public void CheckVipTypeIsValidByCardIdAsync(string cardId, bool isManageByArea, string branchNo, object userState)
        {
            if ((this.CheckVipTypeIsValidByCardIdOperationCompleted == null))
            {
                this.CheckVipTypeIsValidByCardIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckVipTypeIsValidByCardIdOperationCompleted);
            }
            this.InvokeAsync("CheckVipTypeIsValidByCardId", new object[] {
                        cardId,
                        isManageByArea,
                        branchNo}, this.CheckVipTypeIsValidByCardIdOperationCompleted, userState);
        }

        private void OnCheckVipTypeIsValidByCardIdOperationCompleted(object arg)
        {
            if ((this.CheckVipTypeIsValidByCardIdCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckVipTypeIsValidByCardIdCompleted(this, new CheckVipTypeIsValidByCardIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/CheckVipTypeIsValidByCards", RequestNamespace = "http://pos-service.example/", ResponseNamespace = "http://pos-service.example/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable CheckVipTypeIsValidByCards(System.Data.DataTable dtCards, bool isManageByArea, string branchNo)
        {
            object[] results = this.Invoke("CheckVipTypeIsValidByCards", new object[] {
                        dtCards,
                        isManageByArea,
                        branchNo});
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        public void CheckVipTypeIsValidByCardsAsync(System.Data.DataTable dtCards, bool isManageByArea, string branchNo)
        {
            this.CheckVipTypeIsValidByCardsAsync(dtCards, isManageByArea, branchNo, null);
        }

        /// <remarks/>
        public void CheckVipTypeIsValidByCardsAsync(System.Data.DataTable dtCards, bool isManageByArea, string branchNo, object userState)
        {
            if ((this.CheckVipTypeIsValidByCardsOperationCompleted == null))
            {
                this.CheckVipTypeIsValidByCardsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckVipTypeIsValidByCardsOperationCompleted);
            }
            this.InvokeAsync("CheckVipTypeIsValidByCards", new object[] {
                        dtCards,
                        isManageByArea,
                        branchNo}, this.CheckVipTypeIsValidByCardsOperationCompleted, userState);
        }

        private void OnCheckVipTypeIsValidByCardsOperationCompleted(object arg)
        {
            if ((this.CheckVipTypeIsValidByCardsCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckVipTypeIsValidByCardsCompleted(this, new CheckVipTypeIsValidByCardsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetVipCardInfoByOthers", RequestNamespace = "http://pos-service.example/", ResponseNamespace = "http://pos-service.example/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetVipCardInfoByOthers(string whereVar, int type)
        {
            object[] results = this.Invoke("GetVipCardInfoByOthers", new object[] {
                        whereVar,
                        type});
            return ((System.Data.DataTable)(results[0]));
        }

        /// <remarks/>
        public void GetVipCardInfoByOthersAsync(string whereVar, int type)
        {
            this.GetVipCardInfoByOthersAsync(whereVar, type, null);
        }

        /// <remarks/>
        public void GetVipCardInfoByOthersAsync(string whereVar, int type, object userState)
        {
            if ((this.GetVipCardInfoByOthersOperationCompleted == null))
            {
                this.GetVipCardInfoByOthersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVipCardInfoByOthersOperationCompleted);
            }
            this.InvokeAsync("GetVipCardInfoByOthers", new object[] {
                        whereVar,
                        type}, this.GetVipCardInfoByOthersOperationCompleted, userState);
        }

        private void OnGetVipCardInfoByOthersOperationCompleted(object arg)
        {
            if ((this.GetVipCardInfoByOthersCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVipCardInfoByOthersCompleted(this, new GetVipCardInfoByOthersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
