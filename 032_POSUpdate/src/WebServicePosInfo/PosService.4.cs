/*
 * Declares public events for one part of a partial SOAP HTTP client proxy class, each typed by its
 * own completion handler delegate. Compiler warning 1591, which flags public members without XML
 * documentation, is switched off for this file and turned back on at its end.
 */
#pragma warning disable 1591

namespace POSUpdate.WebServicePosInfo {
    
    
    public partial class PosService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// A field-like event holds null until a handler is added with +=, so code that raises it
        /// must check for null first.
        /// </summary>
        public event GetJiCiPlanItemsCompletedEventHandler GetJiCiPlanItemsCompleted;

        public event GetJiCiPlanVipItemsCompletedEventHandler GetJiCiPlanVipItemsCompleted;

        /// <summary>
        /// Adding and updating this sheet type use separate events, so a handler on one is not
        /// notified through the other.
        /// </summary>
        public event AddJiCiSheet2CompletedEventHandler AddJiCiSheet2Completed;

        public event UpJiCiSheet2CompletedEventHandler UpJiCiSheet2Completed;

        public event GetJiCiPlanInfoByServerNoCompletedEventHandler GetJiCiPlanInfoByServerNoCompleted;

        public event GetJiciStoreItemFromSheetCompletedEventHandler GetJiciStoreItemFromSheetCompleted;

        public event JiCiConsume2CompletedEventHandler JiCiConsume2Completed;

        public event WriteTechInfoFlowCompletedEventHandler WriteTechInfoFlowCompleted;

        public event JiCiRetOrder2CompletedEventHandler JiCiRetOrder2Completed;

        public event ApproveJiCiSheet2CompletedEventHandler ApproveJiCiSheet2Completed;

        public event SaveJiCiSheetItemsCompletedEventHandler SaveJiCiSheetItemsCompleted;

        public event SavePosLuggage2CompletedEventHandler SavePosLuggage2Completed;

        public event UpdateSaveListFlowNoCompletedEventHandler UpdateSaveListFlowNoCompleted;

        /// <summary>
        /// The numbered plan-list events each keep their own subscriber list and delegate type, and
        /// they share no handlers.
        /// </summary>
        public event GetJiCiPlanList2CompletedEventHandler GetJiCiPlanList2Completed;

        public event GetJiciSheetList2JiCiConsume2CompletedEventHandler GetJiciSheetList2JiCiConsume2Completed;

        public event GetServiceInfoCompletedEventHandler GetServiceInfoCompleted;
        
        public event GetJiCiPlanList3CompletedEventHandler GetJiCiPlanList3Completed;
        
        public event GetJiCiPlanList4CompletedEventHandler GetJiCiPlanList4Completed;
        
        public event GetTeachnicianAppointmentsCompletedEventHandler GetTeachnicianAppointmentsCompleted;
        
        /// <summary>
        /// The package-sheet events for delete, approve, update, add and list are likewise
        /// separate, and each needs its own subscription.
        /// </summary>
        public event DelJiCiPackageSheetCompletedEventHandler DelJiCiPackageSheetCompleted;
        
        public event ApproveJiCiPackageSheetCompletedEventHandler ApproveJiCiPackageSheetCompleted;
        
        public event UpdateJiCiPackageSheetCompletedEventHandler UpdateJiCiPackageSheetCompleted;
        
        public event AddJiCiPackageSheetCompletedEventHandler AddJiCiPackageSheetCompleted;
        
        public event GetJiCiPackageSheetListCompletedEventHandler GetJiCiPackageSheetListCompleted;
        
        public event GetJiCiPackageTypeCompletedEventHandler GetJiCiPackageTypeCompleted;
        
        public event GetJiCiPackageListCompletedEventHandler GetJiCiPackageListCompleted;

    }

}

#pragma warning restore 1591
