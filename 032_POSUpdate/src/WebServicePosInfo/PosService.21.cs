namespace POSUpdate.WebServicePosInfo {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PosServiceSoap", Namespace="http://pos-service.example/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntityDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntity))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseSheetDetailDTO))]
    public partial class PosService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public event GetMailMsgInfoCompletedEventHandler GetMailMsgInfoCompleted;

        public event GetServerProjectsListCompletedEventHandler GetServerProjectsListCompleted;

        public event GetJiCiPlanInfoCompletedEventHandler GetJiCiPlanInfoCompleted;

        public event GetJiCiPlanInfoDtCompletedEventHandler GetJiCiPlanInfoDtCompleted;

        public event GetJiCiSheetInfoCompletedEventHandler GetJiCiSheetInfoCompleted;

        public event IsJiCiSheetFirstCompletedEventHandler IsJiCiSheetFirstCompleted;

        public event GetJiCiSheetListCompletedEventHandler GetJiCiSheetListCompleted;

        public event GetJiCiSheetListByBranchNoCompletedEventHandler GetJiCiSheetListByBranchNoCompleted;

        public event GetUsedRechargeTypeCompletedEventHandler GetUsedRechargeTypeCompleted;

        public event GetRechargeSentAmtCompletedEventHandler GetRechargeSentAmtCompleted;

        public event GetRechargeSentAccCompletedEventHandler GetRechargeSentAccCompleted;

        public event GetRechargeSentCntCompletedEventHandler GetRechargeSentCntCompleted;

        public event GetRechargeSentCompletedEventHandler GetRechargeSentCompleted;

        public event GetRechargeSentOldCompletedEventHandler GetRechargeSentOldCompleted;

        public event GetSavingGrantCompletedEventHandler GetSavingGrantCompleted;

        public event GetSavAmtCompletedEventHandler GetSavAmtCompleted;

        public event GetRechargeSetCompletedEventHandler GetRechargeSetCompleted;

        public event GetSaveSetCompletedEventHandler GetSaveSetCompleted;

        public event GetRechargeCertBagCompletedEventHandler GetRechargeCertBagCompleted;

        public event CardSmallAmtByRMBCompletedEventHandler CardSmallAmtByRMBCompleted;

        public event GetVipBillFlowsCompletedEventHandler GetVipBillFlowsCompleted;

        public event GetVipBillFlowCompletedEventHandler GetVipBillFlowCompleted;

        public event GetEshop5VipBillFlowsCompletedEventHandler GetEshop5VipBillFlowsCompleted;

        public event GetEshop5VipBillFlowCompletedEventHandler GetEshop5VipBillFlowCompleted;

        public event GetPayFlowCompletedEventHandler GetPayFlowCompleted;

        public event GetSealFlowCompletedEventHandler GetSealFlowCompleted;

        public event GetListSaleFlowCompletedEventHandler GetListSaleFlowCompleted;
    }
}
