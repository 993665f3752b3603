namespace POSUpdate.WebServicePosInfo {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PosServiceSoap", Namespace="http://ishop4.vendor.example/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseSheetDetailDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntity))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntityDTO))]
    public partial class PosService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public event GetSingleAllVipCardCompletedEventHandler GetSingleAllVipCardCompleted;
        /// <remarks/>
        public event SVPPayCompletedEventHandler SVPPayCompleted;
        /// <remarks/>
        public event InTendVipPayFlowCompletedEventHandler InTendVipPayFlowCompleted;
        /// <remarks/>
        public event GetListVipCardNotStatusCompletedEventHandler GetListVipCardNotStatusCompleted;
        /// <remarks/>
        public event GetSingleAllVipCardOtherCompletedEventHandler GetSingleAllVipCardOtherCompleted;
        /// <remarks/>
        public event GetSingleAllVipCardOnlyMobileCompletedEventHandler GetSingleAllVipCardOnlyMobileCompleted;
        /// <remarks/>
        public event GetSingleVipCardOtherCompletedEventHandler GetSingleVipCardOtherCompleted;
        /// <remarks/>
        public event GetSingleVipCardOtherAloneCompletedEventHandler GetSingleVipCardOtherAloneCompleted;
        /// <remarks/>
        public event GetPayCashCompletedEventHandler GetPayCashCompleted;
        /// <remarks/>
        public event GetAccountHistoryListCompletedEventHandler GetAccountHistoryListCompleted;
        /// <remarks/>
        public event GetAccountHistoryDetailCompletedEventHandler GetAccountHistoryDetailCompleted;
        /// <remarks/>
        public event GetBossAsissAccountLastTimeCompletedEventHandler GetBossAsissAccountLastTimeCompleted;
        /// <remarks/>
        public event InsertAccountRecordCompletedEventHandler InsertAccountRecordCompleted;
        /// <remarks/>
        public event LockRegisterCompletedEventHandler LockRegisterCompleted;
        /// <remarks/>
        public event LockRegister1CompletedEventHandler LockRegister1Completed;
        /// <remarks/>
        public event LockRegisterV2CompletedEventHandler LockRegisterV2Completed;
        /// <remarks/>
        public event GetLicenseVCompletedEventHandler GetLicenseVCompleted;
        /// <remarks/>
        public event AgentNameCompletedEventHandler AgentNameCompleted;
        /// <remarks/>
        public event GetVipPVpointCompletedEventHandler GetVipPVpointCompleted;
        /// <remarks/>
        public event VipBranchCompletedEventHandler VipBranchCompleted;
        /// <remarks/>
        public event SendVipInfoCompletedEventHandler SendVipInfoCompleted;
        /// <remarks/>
        public event UpdateSendVipInfoCompletedEventHandler UpdateSendVipInfoCompleted;
        /// <remarks/>
        public event InsertMombabySpecInfoCompletedEventHandler InsertMombabySpecInfoCompleted;
        /// <remarks/>
        public event UpdateMombabySpecInfoCompletedEventHandler UpdateMombabySpecInfoCompleted;
        /// <remarks/>
        public event GetMombabySpecInfoCompletedEventHandler GetMombabySpecInfoCompleted;
        /// <remarks/>
        public event UpdateComFlagCompletedEventHandler UpdateComFlagCompleted;
        /// <remarks/>
        public event getZJMCodeCompletedEventHandler getZJMCodeCompleted;
    }
}
