/*
 * Adds a group of public events to the partial SOAP client proxy class PosService. Judging by
 * their names, each event reports the completion of one web service operation. Every event has
 * explicit add and remove accessors. Both accessors of an event point at the same per-event
 * backing member, so subscribing and unsubscribing stay in step. Code that raises these events
 * lives outside this part of the class.
 */
namespace POSUpdate.WebServicePosInfo {
    public partial class PosService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public event GetJiCiPackageDetailByPackageNoCompletedEventHandler GetJiCiPackageDetailByPackageNoCompleted {
            // A subscriber's handler is appended to cj, and this event never writes to any other
            // member.
            add { cj += value; }
            // To undo a subscription, pass the same handler given to add, because both accessors
            // use cj.
            remove { cj -= value; }
        }
        
        /// <remarks/>
        public event GetJiCiPackageRetOrderDetailBySheetNoCompletedEventHandler GetJiCiPackageRetOrderDetailBySheetNoCompleted {
            // Handlers for this event are kept in cl, apart from the handlers of the neighbouring
            // events.
            add { cl += value; }
            remove { cl -= value; }
        }
        
        /// <remarks/>
        public event JiCiPackageRetOrderCompletedEventHandler JiCiPackageRetOrderCompleted {
            // The remove accessor below must name the same member as this add, or unsubscribing
            // would leave the handler attached.
            add { cm += value; }
            remove { cm -= value; }
        }
        
        /// <remarks/>
        public event GetJiciPackagePlanListCompletedEventHandler GetJiciPackagePlanListCompleted {
            // The subscription list for the plan-list completion is held in cn.
            add { cn += value; }
            remove { cn -= value; }
        }
        
        /// <remarks/>
        public event IsExistJsfIDCompletedEventHandler IsExistJsfIDCompleted {
            add { co += value; }
            remove { co -= value; }
        }
        
        /// <remarks/>
        public event GetCardIdByJsfIDCompletedEventHandler GetCardIdByJsfIDCompleted {
            // Handlers for the card-id lookup completion collect in cp; subscribing twice adds the
            // handler twice.
            add { cp += value; }
            remove { cp -= value; }
        }
        
        /// <remarks/>
        public event BindFaceIdCompletedEventHandler BindFaceIdCompleted {
            add { cq += value; }
            remove { cq -= value; }
        }
        
        /// <remarks/>
        public event GetNewCardSendCouponInfoCompletedEventHandler GetNewCardSendCouponInfoCompleted {
            add { cr += value; }
            remove { cr -= value; }
        }
        
        /// <remarks/>
        public event GetOperatorApproveCompletedEventHandler GetOperatorApproveCompleted {
            // Because cs is written only through these accessors, outside code sees the event but
            // cannot read or reset its handlers.
            add { cs += value; }
            remove { cs -= value; }
        }
        
        /// <remarks/>
        public event GetGrantInfoSoftV2CompletedEventHandler GetGrantInfoSoftV2Completed {
            add { ct += value; }
            remove { ct -= value; }
        }
        
        /// <remarks/>
        public event GetHistorySaleAmtAndSaleCountCompletedEventHandler GetHistorySaleAmtAndSaleCountCompleted {
            add { cu += value; }
            remove { cu -= value; }
        }
        
        /// <remarks/>
        public event UpdateStorePlayVipInfoCompletedEventHandler UpdateStorePlayVipInfoCompleted {
            add { cv += value; }
            remove { cv -= value; }
        }
        
        /// <remarks/>
        public event GetFaceIdByCardIdCompletedEventHandler GetFaceIdByCardIdCompleted {
            // The face-id lookup completion stores its subscribers in cw.
            add { cw += value; }
            remove { cw -= value; }
        }
        
        /// <remarks/>
        public event UpdateLotteryLossCompletedEventHandler UpdateLotteryLossCompleted {
            add { cx += value; }
            remove { cx -= value; }
        }
        
        /// <remarks/>
        public event UpdateDepositStatusCustHideCompletedEventHandler UpdateDepositStatusCustHideCompleted {
            add { cy += value; }
            remove { cy -= value; }
        }
        
        /// <remarks/>
        public event GetDepositQueryCustHideCompletedEventHandler GetDepositQueryCustHideCompleted {
            add { cz += value; }
            remove { cz -= value; }
        }
        
        /// <remarks/>
        public event SaveDepositCollectCustHideCompletedEventHandler SaveDepositCollectCustHideCompleted {
            // The backing names run on from cz to da here. Any code that raises or clears this
            // event must use da, the member these accessors write to.
            add { da += value; }
            remove { da -= value; }
        }
        
        /// <remarks/>
        public event InsertDepositFlowCustHideCompletedEventHandler InsertDepositFlowCustHideCompleted {
            add { db += value; }
            remove { db -= value; }
        }
        
        /// <remarks/>
        public event GetPosCusOrderCustHideCompletedEventHandler GetPosCusOrderCustHideCompleted {
            add { dc += value; }
            remove { dc -= value; }
        }
        
        /// <remarks/>
        public event GetPosCusSaleAmtCustHideCompletedEventHandler GetPosCusSaleAmtCustHideCompleted {
            // Subscriptions to the sale-amount completion go into dd.
            add { dd += value; }
            remove { dd -= value; }
        }
        
        /// <remarks/>
        public event UpdateCusOrderCustHideCompletedEventHandler UpdateCusOrderCustHideCompleted {
            add { de += value; }
            remove { de -= value; }
        }
        
        /// <remarks/>
        public event IsReturnOrderCustHideCompletedEventHandler IsReturnOrderCustHideCompleted {
            add { df += value; }
            remove { df -= value; }
        }
        
        /// <remarks/>
        public event ReturnPosCusOrderCustHideCompletedEventHandler ReturnPosCusOrderCustHideCompleted {
            // The two return-order completions keep separate lists: this one uses dg and the
            // pay-way variant below uses dh.
            add { dg += value; }
            remove { dg -= value; }
        }
        
        /// <remarks/>
        public event ReturnPosCusOrderWithPayWayCustHideCompletedEventHandler ReturnPosCusOrderWithPayWayCustHideCompleted {
            add { dh += value; }
            remove { dh -= value; }
        }
        
        /// <remarks/>
        public event IsOtherAreaVipCompletedEventHandler IsOtherAreaVipCompleted {
            // Subscribers to IsOtherAreaVipCompleted are stored in di. A new event added here
            // needs its own backing member and a matching add and remove pair.
            add { di += value; }
            remove { di -= value; }
        }
    }
}
