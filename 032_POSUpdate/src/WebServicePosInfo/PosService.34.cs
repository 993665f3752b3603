#pragma warning disable 1591

namespace POSUpdate.WebServicePosInfo {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Data;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PosServiceSoap", Namespace="http://pos-service.example/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntity))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntityDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseSheetDetailDTO))]
    public partial class PosService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetProvinceList", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetProvinceListResult")]
        public System.Data.DataTable GetProvinceList(string keyword) {
            object[] results = this.Invoke("GetProvinceList", new object[] {
                        keyword});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetProvinceListAsync(string keyword) {
            this.GetProvinceListAsync(keyword, null);
        }
        
        /// <remarks/>
        public void GetProvinceListAsync(string keyword, object userState) {
            if ((this.GetProvinceListOperationCompleted == null)) {
                this.GetProvinceListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProvinceListOperationCompleted);
            }
            this.InvokeAsync("GetProvinceList", new object[] {
                        keyword}, this.GetProvinceListOperationCompleted, userState);
        }
        
        private void OnGetProvinceListOperationCompleted(object arg) {
            if ((this.GetProvinceListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProvinceListCompleted(this, new GetProvinceListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetRecordListWithGuide", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetRecordListWithGuideResult")]
        public System.Data.DataTable GetRecordListWithGuide(string keyword, string branchNo, string operId, string operDate) {
            object[] results = this.Invoke("GetRecordListWithGuide", new object[] {
                        keyword,
                        branchNo,
                        operId,
                        operDate});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetRecordListWithGuideAsync(string keyword, string branchNo, string operId, string operDate) {
            this.GetRecordListWithGuideAsync(keyword, branchNo, operId, operDate, null);
        }
        
        /// <remarks/>
        public void GetRecordListWithGuideAsync(string keyword, string branchNo, string operId, string operDate, object userState) {
            if ((this.GetRecordListWithGuideOperationCompleted == null)) {
                this.GetRecordListWithGuideOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRecordListWithGuideOperationCompleted);
            }
            this.InvokeAsync("GetRecordListWithGuide", new object[] {
                        keyword,
                        branchNo,
                        operId,
                        operDate}, this.GetRecordListWithGuideOperationCompleted, userState);
        }
        
        private void OnGetRecordListWithGuideOperationCompleted(object arg) {
            if ((this.GetRecordListWithGuideCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRecordListWithGuideCompleted(this, new GetRecordListWithGuideCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/IsConsume", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("IsConsumeResult")]
        public bool IsConsume(string record_no) {
            object[] results = this.Invoke("IsConsume", new object[] {
                        record_no});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void IsConsumeAsync(string record_no) {
            this.IsConsumeAsync(record_no, null);
        }
        
        /// <remarks/>
        public void IsConsumeAsync(string record_no, object userState) {
            if ((this.IsConsumeOperationCompleted == null)) {
                this.IsConsumeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsConsumeOperationCompleted);
            }
            this.InvokeAsync("IsConsume", new object[] {
                        record_no}, this.IsConsumeOperationCompleted, userState);
        }
        
        private void OnIsConsumeOperationCompleted(object arg) {
            if ((this.IsConsumeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsConsumeCompleted(this, new IsConsumeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetPayWay", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetPayWayResult")]
        public System.Data.DataTable GetPayWay(string keyword) {
            object[] results = this.Invoke("GetPayWay", new object[] {
                        keyword});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetPayWayAsync(string keyword) {
            this.GetPayWayAsync(keyword, null);
        }
        
        /// <remarks/>
        public void GetPayWayAsync(string keyword, object userState) {
            if ((this.GetPayWayOperationCompleted == null)) {
                this.GetPayWayOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPayWayOperationCompleted);
            }
            this.InvokeAsync("GetPayWay", new object[] {
                        keyword}, this.GetPayWayOperationCompleted, userState);
        }
        
        private void OnGetPayWayOperationCompleted(object arg) {
            if ((this.GetPayWayCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPayWayCompleted(this, new GetPayWayCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetPayWayByWhere", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetPayWayByWhereResult")]
        public System.Data.DataTable GetPayWayByWhere(string where) {
            object[] results = this.Invoke("GetPayWayByWhere", new object[] {
                        where});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetPayWayByWhereAsync(string where) {
            this.GetPayWayByWhereAsync(where, null);
        }
        
        /// <remarks/>
        public void GetPayWayByWhereAsync(string where, object userState) {
            if ((this.GetPayWayByWhereOperationCompleted == null)) {
                this.GetPayWayByWhereOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPayWayByWhereOperationCompleted);
            }
            this.InvokeAsync("GetPayWayByWhere", new object[] {
                        where}, this.GetPayWayByWhereOperationCompleted, userState);
        }
        
        private void OnGetPayWayByWhereOperationCompleted(object arg) {
            if ((this.GetPayWayByWhereCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPayWayByWhereCompleted(this, new GetPayWayByWhereCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/CheckReceptionNo", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("CheckReceptionNoResult")]
        public bool CheckReceptionNo(string reception_no) {
            object[] results = this.Invoke("CheckReceptionNo", new object[] {
                        reception_no});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CheckReceptionNoAsync(string reception_no) {
            this.CheckReceptionNoAsync(reception_no, null);
        }
        
        /// <remarks/>
        public void CheckReceptionNoAsync(string reception_no, object userState) {
            if ((this.CheckReceptionNoOperationCompleted == null)) {
                this.CheckReceptionNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckReceptionNoOperationCompleted);
            }
            this.InvokeAsync("CheckReceptionNo", new object[] {
                        reception_no}, this.CheckReceptionNoOperationCompleted, userState);
        }
        
        private void OnCheckReceptionNoOperationCompleted(object arg) {
            if ((this.CheckReceptionNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckReceptionNoCompleted(this, new CheckReceptionNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/IsExistNo", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("IsExistNoResult")]
        public bool IsExistNo(string no, string type, string branch_no) {
            object[] results = this.Invoke("IsExistNo", new object[] {
                        no,
                        type,
                        branch_no});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void IsExistNoAsync(string no, string type, string branch_no) {
            this.IsExistNoAsync(no, type, branch_no, null);
        }
        
        /// <remarks/>
        public void IsExistNoAsync(string no, string type, string branch_no, object userState) {
            if ((this.IsExistNoOperationCompleted == null)) {
                this.IsExistNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsExistNoOperationCompleted);
            }
            this.InvokeAsync("IsExistNo", new object[] {
                        no,
                        type,
                        branch_no}, this.IsExistNoOperationCompleted, userState);
        }
        
        private void OnIsExistNoOperationCompleted(object arg) {
            if ((this.IsExistNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsExistNoCompleted(this, new IsExistNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetSOSheetInfo", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetSOSheetInfoResult")]
        public SO_Print_Info GetSOSheetInfo(string sheetNo) {
            object[] results = this.Invoke("GetSOSheetInfo", new object[] {
                        sheetNo});
            return ((SO_Print_Info)(results[0]));
        }
        
        /// <remarks/>
        public void GetSOSheetInfoAsync(string sheetNo) {
            this.GetSOSheetInfoAsync(sheetNo, null);
        }
        
        /// <remarks/>
        public void GetSOSheetInfoAsync(string sheetNo, object userState) {
            if ((this.GetSOSheetInfoOperationCompleted == null)) {
                this.GetSOSheetInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSOSheetInfoOperationCompleted);
            }
            this.InvokeAsync("GetSOSheetInfo", new object[] {
                        sheetNo}, this.GetSOSheetInfoOperationCompleted, userState);
        }
        
        private void OnGetSOSheetInfoOperationCompleted(object arg) {
            if ((this.GetSOSheetInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSOSheetInfoCompleted(this, new GetSOSheetInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetPISheetInfo", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetPISheetInfoResult")]
        public PI_Print_Info GetPISheetInfo(string sheetNo) {
            object[] results = this.Invoke("GetPISheetInfo", new object[] {
                        sheetNo});
            return ((PI_Print_Info)(results[0]));
        }
        
        /// <remarks/>
        public void GetPISheetInfoAsync(string sheetNo) {
            this.GetPISheetInfoAsync(sheetNo, null);
        }
        
        /// <remarks/>
        public void GetPISheetInfoAsync(string sheetNo, object userState) {
            if ((this.GetPISheetInfoOperationCompleted == null)) {
                this.GetPISheetInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPISheetInfoOperationCompleted);
            }
            this.InvokeAsync("GetPISheetInfo", new object[] {
                        sheetNo}, this.GetPISheetInfoOperationCompleted, userState);
        }
        
        private void OnGetPISheetInfoOperationCompleted(object arg) {
            if ((this.GetPISheetInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPISheetInfoCompleted(this, new GetPISheetInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/IsGuideNameRepeat", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("IsGuideNameRepeatResult")]
        public bool IsGuideNameRepeat(string keyword) {
            object[] results = this.Invoke("IsGuideNameRepeat", new object[] {
                        keyword});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void IsGuideNameRepeatAsync(string keyword) {
            this.IsGuideNameRepeatAsync(keyword, null);
        }
        
        /// <remarks/>
        public void IsGuideNameRepeatAsync(string keyword, object userState) {
            if ((this.IsGuideNameRepeatOperationCompleted == null)) {
                this.IsGuideNameRepeatOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsGuideNameRepeatOperationCompleted);
            }
            this.InvokeAsync("IsGuideNameRepeat", new object[] {
                        keyword}, this.IsGuideNameRepeatOperationCompleted, userState);
        }
        
        private void OnIsGuideNameRepeatOperationCompleted(object arg) {
            if ((this.IsGuideNameRepeatCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsGuideNameRepeatCompleted(this, new IsGuideNameRepeatCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/IsGuidePhoneRepeat", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("IsGuidePhoneRepeatResult")]
        public bool IsGuidePhoneRepeat(string keyword) {
            object[] results = this.Invoke("IsGuidePhoneRepeat", new object[] {
                        keyword});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void IsGuidePhoneRepeatAsync(string keyword) {
            this.IsGuidePhoneRepeatAsync(keyword, null);
        }
        
        /// <remarks/>
        public void IsGuidePhoneRepeatAsync(string keyword, object userState) {
            if ((this.IsGuidePhoneRepeatOperationCompleted == null)) {
                this.IsGuidePhoneRepeatOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsGuidePhoneRepeatOperationCompleted);
            }
            this.InvokeAsync("IsGuidePhoneRepeat", new object[] {
                        keyword}, this.IsGuidePhoneRepeatOperationCompleted, userState);
        }
        
        private void OnIsGuidePhoneRepeatOperationCompleted(object arg) {
            if ((this.IsGuidePhoneRepeatCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsGuidePhoneRepeatCompleted(this, new IsGuidePhoneRepeatCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetRecordNo", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetRecordNoResult")]
        public string GetRecordNo(string branch_no) {
            object[] results = this.Invoke("GetRecordNo", new object[] {
                        branch_no});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetRecordNoAsync(string branch_no) {
            this.GetRecordNoAsync(branch_no, null);
        }
        
        /// <remarks/>
        public void GetRecordNoAsync(string branch_no, object userState) {
            if ((this.GetRecordNoOperationCompleted == null)) {
                this.GetRecordNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRecordNoOperationCompleted);
            }
            this.InvokeAsync("GetRecordNo", new object[] {
                        branch_no}, this.GetRecordNoOperationCompleted, userState);
        }
        
        private void OnGetRecordNoOperationCompleted(object arg) {
            if ((this.GetRecordNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRecordNoCompleted(this, new GetRecordNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetDISheetInfo", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetDISheetInfoResult")]
        public DI_Print_Info GetDISheetInfo(string sheetNo) {
            object[] results = this.Invoke("GetDISheetInfo", new object[] {
                        sheetNo});
            return ((DI_Print_Info)(results[0]));
        }
        
        /// <remarks/>
        public void GetDISheetInfoAsync(string sheetNo) {
            this.GetDISheetInfoAsync(sheetNo, null);
        }
        
        /// <remarks/>
        public void GetDISheetInfoAsync(string sheetNo, object userState) {
            if ((this.GetDISheetInfoOperationCompleted == null)) {
                this.GetDISheetInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDISheetInfoOperationCompleted);
            }
            this.InvokeAsync("GetDISheetInfo", new object[] {
                        sheetNo}, this.GetDISheetInfoOperationCompleted, userState);
        }
        
        private void OnGetDISheetInfoOperationCompleted(object arg) {
            if ((this.GetDISheetInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDISheetInfoCompleted(this, new GetDISheetInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetDOSheetInfo", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetDOSheetInfoResult")]
        public DO_Print_Info GetDOSheetInfo(string sheetNo) {
            object[] results = this.Invoke("GetDOSheetInfo", new object[] {
                        sheetNo});
            return ((DO_Print_Info)(results[0]));
        }
        
        /// <remarks/>
        public void GetDOSheetInfoAsync(string sheetNo) {
            this.GetDOSheetInfoAsync(sheetNo, null);
        }
        
        /// <remarks/>
        public void GetDOSheetInfoAsync(string sheetNo, object userState) {
            if ((this.GetDOSheetInfoOperationCompleted == null)) {
                this.GetDOSheetInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDOSheetInfoOperationCompleted);
            }
            this.InvokeAsync("GetDOSheetInfo", new object[] {
                        sheetNo}, this.GetDOSheetInfoOperationCompleted, userState);
        }
        
        private void OnGetDOSheetInfoOperationCompleted(object arg) {
            if ((this.GetDOSheetInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDOSheetInfoCompleted(this, new GetDOSheetInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetJOSheetInfo", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetJOSheetInfoResult")]
        public JO_Print_Info GetJOSheetInfo(string sheetNo) {
            object[] results = this.Invoke("GetJOSheetInfo", new object[] {
                        sheetNo});
            return ((JO_Print_Info)(results[0]));
        }
        
        /// <remarks/>
        public void GetJOSheetInfoAsync(string sheetNo) {
            this.GetJOSheetInfoAsync(sheetNo, null);
        }
        
        /// <remarks/>
        public void GetJOSheetInfoAsync(string sheetNo, object userState) {
            if ((this.GetJOSheetInfoOperationCompleted == null)) {
                this.GetJOSheetInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJOSheetInfoOperationCompleted);
            }
            this.InvokeAsync("GetJOSheetInfo", new object[] {
                        sheetNo}, this.GetJOSheetInfoOperationCompleted, userState);
        }
        
        private void OnGetJOSheetInfoOperationCompleted(object arg) {
            if ((this.GetJOSheetInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetJOSheetInfoCompleted(this, new GetJOSheetInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetVipLastFlow", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetVipLastFlowResult")]
        public System.Data.DataTable GetVipLastFlow(string cardID) {
            object[] results = this.Invoke("GetVipLastFlow", new object[] {
                        cardID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetVipLastFlowAsync(string cardID) {
            this.GetVipLastFlowAsync(cardID, null);
        }
        
        /// <remarks/>
        public void GetVipLastFlowAsync(string cardID, object userState) {
            if ((this.GetVipLastFlowOperationCompleted == null)) {
                this.GetVipLastFlowOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVipLastFlowOperationCompleted);
            }
            this.InvokeAsync("GetVipLastFlow", new object[] {
                        cardID}, this.GetVipLastFlowOperationCompleted, userState);
        }
        
        private void OnGetVipLastFlowOperationCompleted(object arg) {
            if ((this.GetVipLastFlowCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVipLastFlowCompleted(this, new GetVipLastFlowCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetVipUsualBrand", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetVipUsualBrandResult")]
        public System.Data.DataTable GetVipUsualBrand(string cardID) {
            object[] results = this.Invoke("GetVipUsualBrand", new object[] {
                        cardID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetVipUsualBrandAsync(string cardID) {
            this.GetVipUsualBrandAsync(cardID, null);
        }
        
        /// <remarks/>
        public void GetVipUsualBrandAsync(string cardID, object userState) {
            if ((this.GetVipUsualBrandOperationCompleted == null)) {
                this.GetVipUsualBrandOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVipUsualBrandOperationCompleted);
            }
            this.InvokeAsync("GetVipUsualBrand", new object[] {
                        cardID}, this.GetVipUsualBrandOperationCompleted, userState);
        }
        
        private void OnGetVipUsualBrandOperationCompleted(object arg) {
            if ((this.GetVipUsualBrandCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVipUsualBrandCompleted(this, new GetVipUsualBrandCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetVipUsualGoods", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetVipUsualGoodsResult")]
        public System.Data.DataTable GetVipUsualGoods(string cardID) {
            object[] results = this.Invoke("GetVipUsualGoods", new object[] {
                        cardID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetVipUsualGoodsAsync(string cardID) {
            this.GetVipUsualGoodsAsync(cardID, null);
        }
        
        /// <remarks/>
        public void GetVipUsualGoodsAsync(string cardID, object userState) {
            if ((this.GetVipUsualGoodsOperationCompleted == null)) {
                this.GetVipUsualGoodsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVipUsualGoodsOperationCompleted);
            }
            this.InvokeAsync("GetVipUsualGoods", new object[] {
                        cardID}, this.GetVipUsualGoodsOperationCompleted, userState);
        }
        
        private void OnGetVipUsualGoodsOperationCompleted(object arg) {
            if ((this.GetVipUsualGoodsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVipUsualGoodsCompleted(this, new GetVipUsualGoodsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pos-service.example/GetVipJici", RequestNamespace="http://pos-service.example/", ResponseNamespace="http://pos-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetVipJiciResult")]
        public System.Data.DataTable GetVipJici(string cardID) {
            object[] results = this.Invoke("GetVipJici", new object[] {
                        cardID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetVipJiciAsync(string cardID) {
            this.GetVipJiciAsync(cardID, null);
        }
        
        /// <remarks/>
        public void GetVipJiciAsync(string cardID, object userState) {
            if ((this.GetVipJiciOperationCompleted == null)) {
                this.GetVipJiciOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVipJiciOperationCompleted);
            }
            this.InvokeAsync("GetVipJici", new object[] {
                        cardID}, this.GetVipJiciOperationCompleted, userState);
        }
        
        private void OnGetVipJiciOperationCompleted(object arg) {
            if ((this.GetVipJiciCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVipJiciCompleted(this, new GetVipJiciCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
