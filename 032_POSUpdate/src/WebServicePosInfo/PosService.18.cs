/*
 * Declares public events on a SOAP HTTP client class. Each event is named after a service call,
 * covering areas such as refund orders, customer flows, rental projects and member cards, and each
 * is typed by its own completion delegate. Callers attach handlers to these events to be notified
 * when a call completes.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace POSUpdate.WebServicePosInfo
{
    public partial class PosService : System.Web.Services.Protocols.SoapHttpClientProtocol
    {

        /// <summary>
        /// Each event is field-like, so it stays null until a handler is attached, and any handler
        /// must match the signature of this event's own delegate type.
        /// </summary>
        public event ScanShopingRefundOrderCompletedEventHandler ScanShopingRefundOrderCompleted;

        public event InsertGZFlowCompletedEventHandler InsertGZFlowCompleted;

        public event UpdateGZFlowCompletedEventHandler UpdateGZFlowCompleted;

        public event InsertGZCustomerCompletedEventHandler InsertGZCustomerCompleted;

        public event GetGZCustomerCompletedEventHandler GetGZCustomerCompleted;

        public event GetGZCustomerNoCompletedEventHandler GetGZCustomerNoCompleted;

        public event GetGZCustomerFlowCompletedEventHandler GetGZCustomerFlowCompleted;

        public event GetDtGzPayCompletedEventHandler GetDtGzPayCompleted;

        public event GetGZHCustomerCompletedEventHandler GetGZHCustomerCompleted;

        public event GetGZVipAllAmtCompletedEventHandler GetGZVipAllAmtCompleted;

        public event IsCloseStoreCompletedEventHandler IsCloseStoreCompleted;

        public event GeteShop5TendVipInfoOfSearchCompletedEventHandler GeteShop5TendVipInfoOfSearchCompleted;

        public event GetAllTendVipInfoCompletedEventHandler GetAllTendVipInfoCompleted;

        public event GetVASProjectCompletedEventHandler GetVASProjectCompleted;

        public event GetRentProjectCompletedEventHandler GetRentProjectCompleted;

        public event GetRentProjectByFlowNoCompletedEventHandler GetRentProjectByFlowNoCompleted;

        public event LendReturnCompletedEventHandler LendReturnCompleted;

        public event GetAllTendItemInfoCompletedEventHandler GetAllTendItemInfoCompleted;

        public event GetListVipHealthInfoCompletedEventHandler GetListVipHealthInfoCompleted;

        /// <summary>
        /// The member card lookups, including the mobile-only, branch, by-name and single variants,
        /// are separate events, so a handler attached to one is never called for another.
        /// </summary>
        public event GetListVipCardCompletedEventHandler GetListVipCardCompleted;

        public event GetListVipCardOnlyMobileCompletedEventHandler GetListVipCardOnlyMobileCompleted;

        public event GetListVipCardForBranchCompletedEventHandler GetListVipCardForBranchCompleted;

        public event GetVipCardForVipNameCompletedEventHandler GetVipCardForVipNameCompleted;

        public event GetListVipCardAloneCompletedEventHandler GetListVipCardAloneCompleted;

        public event GetSingleVipCardCompletedEventHandler GetSingleVipCardCompleted;

        public event GetVipTypeClsDiscountCompletedEventHandler GetVipTypeClsDiscountCompleted;

        /// <summary>
        /// Handlers run in the order they were attached, and removing a handler that was never
        /// added leaves the event unchanged.
        /// </summary>
        public event GetSingleVipAndGiftAndOldSaleFlowCompletedEventHandler GetSingleVipAndGiftAndOldSaleFlowCompleted;
    }
}
