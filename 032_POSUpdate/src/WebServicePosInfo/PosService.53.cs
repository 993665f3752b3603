namespace POSUpdate.WebServicePosInfo
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Threading;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [XmlInclude(typeof(BaseEntity))]
    [DesignerCategory("code")]
    [XmlInclude(typeof(BaseEntityDTO))]
    [XmlInclude(typeof(BaseSheetDetailDTO))]
    [WebServiceBinding(Name = "PosServiceSoap", Namespace = "http://posservice.example/")]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.3761.0")]
    [DebuggerStepThrough]
    public partial class PosService : SoapHttpClientProtocol
    {
        private void OnGetTendVipInfoOfSearchOperationCompleted(object arg)
        {
            if (this.GetTendVipInfoOfSearchCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.GetTendVipInfoOfSearchCompleted(this, new GetTendVipInfoOfSearchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://posservice.example/GeteShop5TendVipInfo", RequestNamespace = "http://posservice.example/", ResponseNamespace = "http://posservice.example/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataTable GeteShop5TendVipInfo(string cardId, bool isContainOverdue)
        {
            object[] results = this.Invoke("GeteShop5TendVipInfo", new object[] { cardId, isContainOverdue });
            return (DataTable)results[0];
        }

        public void GeteShop5TendVipInfoAsync(string cardId, bool isContainOverdue)
        {
            this.GeteShop5TendVipInfoAsync(cardId, isContainOverdue, null);
        }

        public void GeteShop5TendVipInfoAsync(string cardId, bool isContainOverdue, object userState)
        {
            if (this.GeteShop5TendVipInfoOperationCompleted == null)
            {
                this.GeteShop5TendVipInfoOperationCompleted = new SendOrPostCallback(this.OnGeteShop5TendVipInfoOperationCompleted);
            }
            this.InvokeAsync("GeteShop5TendVipInfo", new object[] { cardId, isContainOverdue }, this.GeteShop5TendVipInfoOperationCompleted, userState);
        }

        private void OnGeteShop5TendVipInfoOperationCompleted(object arg)
        {
            if (this.GeteShop5TendVipInfoCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.GeteShop5TendVipInfoCompleted(this, new GeteShop5TendVipInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://posservice.example/TestConnection", RequestNamespace = "http://posservice.example/", ResponseNamespace = "http://posservice.example/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool TestConnection()
        {
            object[] results = this.Invoke("TestConnection", new object[0]);
            return (bool)results[0];
        }

        public void TestConnectionAsync()
        {
            this.TestConnectionAsync(null);
        }

        public void TestConnectionAsync(object userState)
        {
            if (this.TestConnectionOperationCompleted == null)
            {
                this.TestConnectionOperationCompleted = new SendOrPostCallback(this.OnTestConnectionOperationCompleted);
            }
            this.InvokeAsync("TestConnection", new object[0], this.TestConnectionOperationCompleted, userState);
        }

        private void OnTestConnectionOperationCompleted(object arg)
        {
            if (this.TestConnectionCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.TestConnectionCompleted(this, new TestConnectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://posservice.example/GetConnection", RequestNamespace = "http://posservice.example/", ResponseNamespace = "http://posservice.example/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetConnection()
        {
            object[] results = this.Invoke("GetConnection", new object[0]);
            return (string)results[0];
        }

        public void GetConnectionAsync()
        {
            this.GetConnectionAsync(null);
        }

        public void GetConnectionAsync(object userState)
        {
            if (this.GetConnectionOperationCompleted == null)
            {
                this.GetConnectionOperationCompleted = new SendOrPostCallback(this.OnGetConnectionOperationCompleted);
            }
            this.InvokeAsync("GetConnection", new object[0], this.GetConnectionOperationCompleted, userState);
        }

        private void OnGetConnectionOperationCompleted(object arg)
        {
            if (this.GetConnectionCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.GetConnectionCompleted(this, new GetConnectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://posservice.example/GetServerTime", RequestNamespace = "http://posservice.example/", ResponseNamespace = "http://posservice.example/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DateTime GetServerTime()
        {
            object[] results = this.Invoke("GetServerTime", new object[0]);
            return (DateTime)results[0];
        }

        public void GetServerTimeAsync()
        {
            this.GetServerTimeAsync(null);
        }

        public void GetServerTimeAsync(object userState)
        {
            if (this.GetServerTimeOperationCompleted == null)
            {
                this.GetServerTimeOperationCompleted = new SendOrPostCallback(this.OnGetServerTimeOperationCompleted);
            }
            this.InvokeAsync("GetServerTime", new object[0], this.GetServerTimeOperationCompleted, userState);
        }

        private void OnGetServerTimeOperationCompleted(object arg)
        {
            if (this.GetServerTimeCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.GetServerTimeCompleted(this, new GetServerTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://posservice.example/GetDicSerTime", RequestNamespace = "http://posservice.example/", ResponseNamespace = "http://posservice.example/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataTable GetDicSerTime()
        {
            object[] results = this.Invoke("GetDicSerTime", new object[0]);
            return (DataTable)results[0];
        }

        public void GetDicSerTimeAsync()
        {
            this.GetDicSerTimeAsync(null);
        }

        public void GetDicSerTimeAsync(object userState)
        {
            if (this.GetDicSerTimeOperationCompleted == null)
            {
                this.GetDicSerTimeOperationCompleted = new SendOrPostCallback(this.OnGetDicSerTimeOperationCompleted);
            }
            this.InvokeAsync("GetDicSerTime", new object[0], this.GetDicSerTimeOperationCompleted, userState);
        }

        private void OnGetDicSerTimeOperationCompleted(object arg)
        {
            if (this.GetDicSerTimeCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.GetDicSerTimeCompleted(this, new GetDicSerTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://posservice.example/UpdateBranchPrice", RequestNamespace = "http://posservice.example/", ResponseNamespace = "http://posservice.example/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void UpdateBranchPrice()
        {
            this.Invoke("UpdateBranchPrice", new object[0]);
        }

        public void UpdateBranchPriceAsync()
        {
            this.UpdateBranchPriceAsync(null);
        }

        public void UpdateBranchPriceAsync(object userState)
        {
            if (this.UpdateBranchPriceOperationCompleted == null)
            {
                this.UpdateBranchPriceOperationCompleted = new SendOrPostCallback(this.OnUpdateBranchPriceOperationCompleted);
            }
            this.InvokeAsync("UpdateBranchPrice", new object[0], this.UpdateBranchPriceOperationCompleted, userState);
        }

        private void OnUpdateBranchPriceOperationCompleted(object arg)
        {
            if (this.UpdateBranchPriceCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.UpdateBranchPriceCompleted(this, new AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://posservice.example/GetFlowNoByMax", RequestNamespace = "http://posservice.example/", ResponseNamespace = "http://posservice.example/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int GetFlowNoByMax(string branch_no, string pos_id)
        {
            object[] results = this.Invoke("GetFlowNoByMax", new object[] { branch_no, pos_id });
            return (int)results[0];
        }

        public void GetFlowNoByMaxAsync(string branch_no, string pos_id)
        {
            this.GetFlowNoByMaxAsync(branch_no, pos_id, null);
        }

        public void GetFlowNoByMaxAsync(string branch_no, string pos_id, object userState)
        {
            if (this.GetFlowNoByMaxOperationCompleted == null)
            {
                this.GetFlowNoByMaxOperationCompleted = new SendOrPostCallback(this.OnGetFlowNoByMaxOperationCompleted);
            }
            this.InvokeAsync("GetFlowNoByMax", new object[] { branch_no, pos_id }, this.GetFlowNoByMaxOperationCompleted, userState);
        }

        private void OnGetFlowNoByMaxOperationCompleted(object arg)
        {
            if (this.GetFlowNoByMaxCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.GetFlowNoByMaxCompleted(this, new GetFlowNoByMaxCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://posservice.example/UploadPosSetting", RequestNamespace = "http://posservice.example/", ResponseNamespace = "http://posservice.example/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool UploadPosSetting(string branchNo, string posId, [XmlElement(DataType = "base64Binary")] byte[] bytes, int setType)
        {
            object[] results = this.Invoke("UploadPosSetting", new object[] { branchNo, posId, bytes, setType });
            return (bool)results[0];
        }

        public void UploadPosSettingAsync(string branchNo, string posId, byte[] bytes, int setType)
        {
            this.UploadPosSettingAsync(branchNo, posId, bytes, setType, null);
        }

        public void UploadPosSettingAsync(string branchNo, string posId, byte[] bytes, int setType, object userState)
        {
            if (this.UploadPosSettingOperationCompleted == null)
            {
                this.UploadPosSettingOperationCompleted = new SendOrPostCallback(this.OnUploadPosSettingOperationCompleted);
            }
            this.InvokeAsync("UploadPosSetting", new object[] { branchNo, posId, bytes, setType }, this.UploadPosSettingOperationCompleted, userState);
        }

        private void OnUploadPosSettingOperationCompleted(object arg)
        {
            if (this.UploadPosSettingCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.UploadPosSettingCompleted(this, new UploadPosSettingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://posservice.example/UploadPosSettings", RequestNamespace = "http://posservice.example/", ResponseNamespace = "http://posservice.example/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool UploadPosSettings(string branchNo, string posId, [XmlElement(DataType = "base64Binary")] byte[] bytes, int setType, string oper_id)
        {
            object[] results = this.Invoke("UploadPosSettings", new object[] { branchNo, posId, bytes, setType, oper_id });
            return (bool)results[0];
        }

        public void UploadPosSettingsAsync(string branchNo, string posId, byte[] bytes, int setType, string oper_id)
        {
            this.UploadPosSettingsAsync(branchNo, posId, bytes, setType, oper_id, null);
        }

        public void UploadPosSettingsAsync(string branchNo, string posId, byte[] bytes, int setType, string oper_id, object userState)
        {
            if (this.UploadPosSettingsOperationCompleted == null)
            {
                this.UploadPosSettingsOperationCompleted = new SendOrPostCallback(this.OnUploadPosSettingsOperationCompleted);
            }
            this.InvokeAsync("UploadPosSettings", new object[] { branchNo, posId, bytes, setType, oper_id }, this.UploadPosSettingsOperationCompleted, userState);
        }

        private void OnUploadPosSettingsOperationCompleted(object arg)
        {
            if (this.UploadPosSettingsCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.UploadPosSettingsCompleted(this, new UploadPosSettingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://posservice.example/UploadPosFuncKeys", RequestNamespace = "http://posservice.example/", ResponseNamespace = "http://posservice.example/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool UploadPosFuncKeys(DataTable dt, string branchNo)
        {
            object[] results = this.Invoke("UploadPosFuncKeys", new object[] { dt, branchNo });
            return (bool)results[0];
        }

        public void UploadPosFuncKeysAsync(DataTable dt, string branchNo)
        {
            this.UploadPosFuncKeysAsync(dt, branchNo, null);
        }

        public void UploadPosFuncKeysAsync(DataTable dt, string branchNo, object userState)
        {
            if (this.UploadPosFuncKeysOperationCompleted == null)
            {
                this.UploadPosFuncKeysOperationCompleted = new SendOrPostCallback(this.OnUploadPosFuncKeysOperationCompleted);
            }
            this.InvokeAsync("UploadPosFuncKeys", new object[] { dt, branchNo }, this.UploadPosFuncKeysOperationCompleted, userState);
        }

        private void OnUploadPosFuncKeysOperationCompleted(object arg)
        {
            if (this.UploadPosFuncKeysCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.UploadPosFuncKeysCompleted(this, new UploadPosFuncKeysCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://posservice.example/UploadPosFuncDiyKeys", RequestNamespace = "http://posservice.example/", ResponseNamespace = "http://posservice.example/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool UploadPosFuncDiyKeys(DataTable dt, string branchNo)
        {
            object[] results = this.Invoke("UploadPosFuncDiyKeys", new object[] { dt, branchNo });
            return (bool)results[0];
        }

        public void UploadPosFuncDiyKeysAsync(DataTable dt, string branchNo)
        {
            this.UploadPosFuncDiyKeysAsync(dt, branchNo, null);
        }

        public void UploadPosFuncDiyKeysAsync(DataTable dt, string branchNo, object userState)
        {
            if (this.UploadPosFuncDiyKeysOperationCompleted == null)
            {
                this.UploadPosFuncDiyKeysOperationCompleted = new SendOrPostCallback(this.OnUploadPosFuncDiyKeysOperationCompleted);
            }
            this.InvokeAsync("UploadPosFuncDiyKeys", new object[] { dt, branchNo }, this.UploadPosFuncDiyKeysOperationCompleted, userState);
        }

        private void OnUploadPosFuncDiyKeysOperationCompleted(object arg)
        {
            if (this.UploadPosFuncDiyKeysCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.UploadPosFuncDiyKeysCompleted(this, new UploadPosFuncDiyKeysCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://posservice.example/GetPosSettings", RequestNamespace = "http://posservice.example/", ResponseNamespace = "http://posservice.example/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType = "base64Binary")]
        public byte[] GetPosSettings(string branchNo, string posId)
        {
            object[] results = this.Invoke("GetPosSettings", new object[] { branchNo, posId });
            return (byte[])results[0];
        }

        public void GetPosSettingsAsync(string branchNo, string posId)
        {
            this.GetPosSettingsAsync(branchNo, posId, null);
        }

        public void GetPosSettingsAsync(string branchNo, string posId, object userState)
        {
            if (this.GetPosSettingsOperationCompleted == null)
            {
                this.GetPosSettingsOperationCompleted = new SendOrPostCallback(this.OnGetPosSettingsOperationCompleted);
            }
            this.InvokeAsync("GetPosSettings", new object[] { branchNo, posId }, this.GetPosSettingsOperationCompleted, userState);
        }

        private void OnGetPosSettingsOperationCompleted(object arg)
        {
            if (this.GetPosSettingsCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.GetPosSettingsCompleted(this, new GetPosSettingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://posservice.example/GetPosInfoList", RequestNamespace = "http://posservice.example/", ResponseNamespace = "http://posservice.example/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataTable GetPosInfoList(string posId, string strWhere)
        {
            object[] results = this.Invoke("GetPosInfoList", new object[] { posId, strWhere });
            return (DataTable)results[0];
        }

        public void GetPosInfoListAsync(string posId, string strWhere)
        {
            this.GetPosInfoListAsync(posId, strWhere, null);
        }

        public void GetPosInfoListAsync(string posId, string strWhere, object userState)
        {
            if (this.GetPosInfoListOperationCompleted == null)
            {
                this.GetPosInfoListOperationCompleted = new SendOrPostCallback(this.OnGetPosInfoListOperationCompleted);
            }
            this.InvokeAsync("GetPosInfoList", new object[] { posId, strWhere }, this.GetPosInfoListOperationCompleted, userState);
        }

        private void OnGetPosInfoListOperationCompleted(object arg)
        {
            if (this.GetPosInfoListCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.GetPosInfoListCompleted(this, new GetPosInfoListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://posservice.example/GetPosSetting", RequestNamespace = "http://posservice.example/", ResponseNamespace = "http://posservice.example/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType = "base64Binary")]
        public byte[] GetPosSetting(int setType)
        {
            object[] results = this.Invoke("GetPosSetting", new object[] { setType });
            return (byte[])results[0];
        }

        public void GetPosSettingAsync(int setType)
        {
            this.GetPosSettingAsync(setType, null);
        }

        public void GetPosSettingAsync(int setType, object userState)
        {
            if (this.GetPosSettingOperationCompleted == null)
            {
                this.GetPosSettingOperationCompleted = new SendOrPostCallback(this.OnGetPosSettingOperationCompleted);
            }
            this.InvokeAsync("GetPosSetting", new object[] { setType }, this.GetPosSettingOperationCompleted, userState);
        }

        private void OnGetPosSettingOperationCompleted(object arg)
        {
            if (this.GetPosSettingCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.GetPosSettingCompleted(this, new GetPosSettingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://posservice.example/UploadPosFuncKey", RequestNamespace = "http://posservice.example/", ResponseNamespace = "http://posservice.example/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool UploadPosFuncKey(DataTable dt)
        {
            object[] results = this.Invoke("UploadPosFuncKey", new object[] { dt });
            return (bool)results[0];
        }

        public void UploadPosFuncKeyAsync(DataTable dt)
        {
            this.UploadPosFuncKeyAsync(dt, null);
        }

        public void UploadPosFuncKeyAsync(DataTable dt, object userState)
        {
            if (this.UploadPosFuncKeyOperationCompleted == null)
            {
                this.UploadPosFuncKeyOperationCompleted = new SendOrPostCallback(this.OnUploadPosFuncKeyOperationCompleted);
            }
            this.InvokeAsync("UploadPosFuncKey", new object[] { dt }, this.UploadPosFuncKeyOperationCompleted, userState);
        }

        private void OnUploadPosFuncKeyOperationCompleted(object arg)
        {
            if (this.UploadPosFuncKeyCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.UploadPosFuncKeyCompleted(this, new UploadPosFuncKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://posservice.example/GetPosFuncKey", RequestNamespace = "http://posservice.example/", ResponseNamespace = "http://posservice.example/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataTable GetPosFuncKey()
        {
            object[] results = this.Invoke("GetPosFuncKey", new object[0]);
            return (DataTable)results[0];
        }

        public void GetPosFuncKeyAsync()
        {
            this.GetPosFuncKeyAsync(null);
        }

        public void GetPosFuncKeyAsync(object userState)
        {
            if (this.GetPosFuncKeyOperationCompleted == null)
            {
                this.GetPosFuncKeyOperationCompleted = new SendOrPostCallback(this.OnGetPosFuncKeyOperationCompleted);
            }
            this.InvokeAsync("GetPosFuncKey", new object[0], this.GetPosFuncKeyOperationCompleted, userState);
        }

        private void OnGetPosFuncKeyOperationCompleted(object arg)
        {
            if (this.GetPosFuncKeyCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.GetPosFuncKeyCompleted(this, new GetPosFuncKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://posservice.example/GetPosFuncKeys", RequestNamespace = "http://posservice.example/", ResponseNamespace = "http://posservice.example/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataTable GetPosFuncKeys(string branchNo)
        {
            object[] results = this.Invoke("GetPosFuncKeys", new object[] { branchNo });
            return (DataTable)results[0];
        }

        public void GetPosFuncKeysAsync(string branchNo)
        {
            this.GetPosFuncKeysAsync(branchNo, null);
        }

        public void GetPosFuncKeysAsync(string branchNo, object userState)
        {
            if (this.GetPosFuncKeysOperationCompleted == null)
            {
                this.GetPosFuncKeysOperationCompleted = new SendOrPostCallback(this.OnGetPosFuncKeysOperationCompleted);
            }
            this.InvokeAsync("GetPosFuncKeys", new object[] { branchNo }, this.GetPosFuncKeysOperationCompleted, userState);
        }

        private void OnGetPosFuncKeysOperationCompleted(object arg)
        {
            if (this.GetPosFuncKeysCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.GetPosFuncKeysCompleted(this, new GetPosFuncKeysCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://posservice.example/GetFuncDiyKeys", RequestNamespace = "http://posservice.example/", ResponseNamespace = "http://posservice.example/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataTable GetFuncDiyKeys(string branchNo)
        {
            object[] results = this.Invoke("GetFuncDiyKeys", new object[] { branchNo });
            return (DataTable)results[0];
        }

        public void GetFuncDiyKeysAsync(string branchNo)
        {
            this.GetFuncDiyKeysAsync(branchNo, null);
        }

        public void GetFuncDiyKeysAsync(string branchNo, object userState)
        {
            if (this.GetFuncDiyKeysOperationCompleted == null)
            {
                this.GetFuncDiyKeysOperationCompleted = new SendOrPostCallback(this.OnGetFuncDiyKeysOperationCompleted);
            }
            this.InvokeAsync("GetFuncDiyKeys", new object[] { branchNo }, this.GetFuncDiyKeysOperationCompleted, userState);
        }

        private void OnGetFuncDiyKeysOperationCompleted(object arg)
        {
            if (this.GetFuncDiyKeysCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.GetFuncDiyKeysCompleted(this, new GetFuncDiyKeysCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [SoapDocumentMethod("http://posservice.example/UploadPosPluKeys", RequestNamespace = "http://posservice.example/", ResponseNamespace = "http://posservice.example/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool UploadPosPluKeys(DataTable dt, string branchNo)
        {
            object[] results = this.Invoke("UploadPosPluKeys", new object[] { dt, branchNo });
            return (bool)results[0];
        }

        public void UploadPosPluKeysAsync(DataTable dt, string branchNo)
        {
            this.UploadPosPluKeysAsync(dt, branchNo, null);
        }
    }
}
