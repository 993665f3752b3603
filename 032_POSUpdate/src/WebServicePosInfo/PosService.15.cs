namespace POSUpdate.WebServicePosInfo
{
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;


    public partial class PosService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event GetPXSheetCompletedEventHandler GetPXSheetCompleted;

        /// <remarks/>
        public event GetPXSheetItemCompletedEventHandler GetPXSheetItemCompleted;

        /// <remarks/>
        public event InsertCSFlowCompletedEventHandler InsertCSFlowCompleted;

        /// <remarks/>
        public event UpdateCSFlowCompletedEventHandler UpdateCSFlowCompleted;

        /// <remarks/>
        public event GetCSOrderNewDetailCompletedEventHandler GetCSOrderNewDetailCompleted;

        /// <remarks/>
        public event GetSaleFlowInfoCompletedEventHandler GetSaleFlowInfoCompleted;

        /// <remarks/>
        public event GetSaleFlowNumCompletedEventHandler GetSaleFlowNumCompleted;

        /// <remarks/>
        public event GetPayFlowDetailsCompletedEventHandler GetPayFlowDetailsCompleted;

        /// <remarks/>
        public event WsGetSelectCompletedEventHandler WsGetSelectCompleted;

        /// <remarks/>
        public event CusSend_UpdateCompletedEventHandler CusSend_UpdateCompleted;

        /// <remarks/>
        public event IsExistZalreNoFlowNoCompletedEventHandler IsExistZalreNoFlowNoCompleted;

        /// <remarks/>
        public event SavePosJcItemStockCompletedEventHandler SavePosJcItemStockCompleted;

        /// <remarks/>
        public event GetJiciSheetList2JiCiConsumeCompletedEventHandler GetJiciSheetList2JiCiConsumeCompleted;

        /// <remarks/>
        public event GetJiciSheetQuickJiCiConsumeCompletedEventHandler GetJiciSheetQuickJiCiConsumeCompleted;

        /// <remarks/>
        public event UpJiCiSheetCompletedEventHandler UpJiCiSheetCompleted;

        /// <remarks/>
        public event ApproveJiCiSheetCompletedEventHandler ApproveJiCiSheetCompleted;

        /// <remarks/>
        public event ApproveJiCiSheetWithPayCompletedEventHandler ApproveJiCiSheetWithPayCompleted;

        /// <remarks/>
        public event DelJiCiSheetCompletedEventHandler DelJiCiSheetCompleted;

        /// <remarks/>
        public event AddJiCiSheetCompletedEventHandler AddJiCiSheetCompleted;

        /// <remarks/>
        public event AddJiCiPlanCompletedEventHandler AddJiCiPlanCompleted;

        /// <remarks/>
        public event isJiCiPlanExistCompletedEventHandler isJiCiPlanExistCompleted;

        /// <remarks/>
        public event GetJiCiPlanListCompletedEventHandler GetJiCiPlanListCompleted;

        /// <remarks/>
        public event GetJiCiTypeCompletedEventHandler GetJiCiTypeCompleted;

        /// <remarks/>
        public event GetJiCiYearDaySumCompletedEventHandler GetJiCiYearDaySumCompleted;

        /// <remarks/>
        public event ValidateJiCiConsumeLimitUseTimesCompletedEventHandler ValidateJiCiConsumeLimitUseTimesCompleted;

        /// <remarks/>
        public event CheckJiciPlanCompletedEventHandler CheckJiciPlanCompleted;

        /// <remarks/>
        public event JiCiConsumeCompletedEventHandler JiCiConsumeCompleted;
    }
}
