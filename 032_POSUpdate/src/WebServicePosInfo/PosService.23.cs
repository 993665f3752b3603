namespace POSUpdate.WebServicePosInfo {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntity))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntityDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseSheetDetailDTO))]
    [System.Web.Services.WebServiceBindingAttribute(Name="PosServiceSoap", Namespace="http://ishop4.evmetor.com.cn/")]
    public partial class PosService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public event SavCardPlusAmtBySpecialCompletedEventHandler SavCardPlusAmtBySpecialCompleted;
        
        public event SavCardAddAmtCompletedEventHandler SavCardAddAmtCompleted;
        
        public event SavCardAddAmtNewCompletedEventHandler SavCardAddAmtNewCompleted;
        
        public event SavCardPlusAmt2CompletedEventHandler SavCardPlusAmt2Completed;
        
        public event SavCardAddAmtBySpecialCompletedEventHandler SavCardAddAmtBySpecialCompleted;
        
        public event SavCardRerutnAddAmtBySpecialCompletedEventHandler SavCardRerutnAddAmtBySpecialCompleted;
        
        public event CheckSavPayCompletedEventHandler CheckSavPayCompleted;
        
        public event CheckSaveCardPayStatusCompletedEventHandler CheckSaveCardPayStatusCompleted;
        
        public event CheckVipPayStatusCompletedEventHandler CheckVipPayStatusCompleted;
        
        public event SavCardRerutnAddAmtCompletedEventHandler SavCardRerutnAddAmtCompleted;
        
        public event GetVipCurConsumeAccCompletedEventHandler GetVipCurConsumeAccCompleted;
        
        public event VipaccRebyOrderCompletedEventHandler VipaccRebyOrderCompleted;
        
        public event VipaccRebyRateCompletedEventHandler VipaccRebyRateCompleted;
        
        public event InsertVipAccListCompletedEventHandler InsertVipAccListCompleted;
        
        public event GetLastVipPriceCompletedEventHandler GetLastVipPriceCompleted;
        
        public event IsTendSheetNOCompletedEventHandler IsTendSheetNOCompleted;
        
        public event IsTendVipSheetNOCompletedEventHandler IsTendVipSheetNOCompleted;
        
        public event ReturnTendCompletedEventHandler ReturnTendCompleted;
        
        public event GetSaleTendItemCompletedEventHandler GetSaleTendItemCompleted;
        
        public event GetFlowNoCompletedEventHandler GetFlowNoCompleted;
        
        public event GetGZNotPayCompletedEventHandler GetGZNotPayCompleted;
        
        public event SaveFJYBillCompletedEventHandler SaveFJYBillCompleted;
        
        public event SaveDepositCollectCompletedEventHandler SaveDepositCollectCompleted;
        
        public event GetDepositQueryCompletedEventHandler GetDepositQueryCompleted;
        
        public event IsMorePayToOrderCompletedEventHandler IsMorePayToOrderCompleted;
        
        public event UpdateDepositStatusCompletedEventHandler UpdateDepositStatusCompleted;
        
        public event SavePosLuggageEShop5CompletedEventHandler SavePosLuggageEShop5Completed;
    }
}
