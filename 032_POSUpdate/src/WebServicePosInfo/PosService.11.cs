/*
 * Declares public events on the partial SOAP HTTP client class PosService, one per named
 * operation. Each event has its own delegate type, so a handler attached with += must match that
 * type's signature. The members here combine with the rest of PosService into a single class at
 * compile time.
 */
namespace POSUpdate.WebServicePosInfo {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;

    public partial class PosService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// This is a field-like event, so its backing delegate is null until a handler is added,
        /// and code that raises it must check for null first.
        /// </summary>
        public event GetWsPriceCompletedEventHandler GetWsPriceCompleted;
        
        public event GetListAllStatusVipCardCompletedEventHandler GetListAllStatusVipCardCompleted;
        
        public event GetSingleVipCardAllStatusCompletedEventHandler GetSingleVipCardAllStatusCompleted;
        
        public event GetSingleVipCardOtherAllStatusCompletedEventHandler GetSingleVipCardOtherAllStatusCompleted;
        
        public event UpdateCardStatusCompletedEventHandler UpdateCardStatusCompleted;
        
        public event GetSaleFlowByVipsCompletedEventHandler GetSaleFlowByVipsCompleted;
        
        public event GetSaleFlowByKZVipsCompletedEventHandler GetSaleFlowByKZVipsCompleted;
        
        public event GetSaleFlowByFlowCompletedEventHandler GetSaleFlowByFlowCompleted;
        
        /// <summary>
        /// The tax-ticket events run from here through FindTicketDetailCompleted. Each is a
        /// separate event, so subscribing to one does not deliver notifications from another.
        /// </summary>
        public event GetTaxTicketSetCompletedEventHandler GetTaxTicketSetCompleted;
        
        public event TaxTicketCreateCompletedEventHandler TaxTicketCreateCompleted;
        
        public event TaxTicketDestroyCompletedEventHandler TaxTicketDestroyCompleted;

        public event TaxTicketUpdatePrintTimesCompletedEventHandler TaxTicketUpdatePrintTimesCompleted;
        
        public event TaxTicketCountByFlowNoCompletedEventHandler TaxTicketCountByFlowNoCompleted;
        
        public event FindByFlowNoCompletedEventHandler FindByFlowNoCompleted;
        
        public event FindUnDestroyByKeyCompletedEventHandler FindUnDestroyByKeyCompleted;
        
        public event FindDestroyByKeyCompletedEventHandler FindDestroyByKeyCompleted;
        
        public event TaxTicketFirstOrDefaultCompletedEventHandler TaxTicketFirstOrDefaultCompleted;
        
        public event FindSaleFlowCompletedEventHandler FindSaleFlowCompleted;
        
        public event FindTicketDetailCompletedEventHandler FindTicketDetailCompleted;
        
        /// <summary>
        /// FaceCardId_exCompleted and FaceCardIdCompleted are distinct events with distinct
        /// delegate types, and attaching a handler to one leaves the other untouched.
        /// </summary>
        public event FaceCardId_exCompletedEventHandler FaceCardId_exCompleted;
        
        public event FaceCardIdCompletedEventHandler FaceCardIdCompleted;
        
        public event GetPromotionPlanQueryCompletedEventHandler GetPromotionPlanQueryCompleted;
        
        public event AverageSalesCompletedEventHandler AverageSalesCompleted;
        
        public event GetPayMethodValidityCompletedEventHandler GetPayMethodValidityCompleted;
        
        public event BranchPriceValidate_VerifyCompletedEventHandler BranchPriceValidate_VerifyCompleted;
        
        public event GetIntFlowCompletedEventHandler GetIntFlowCompleted;
        
        /// <summary>
        /// When several handlers are attached to one event, they are combined into a multicast
        /// delegate and run in the order they were added.
        /// </summary>
        public event IsLimitCompletedEventHandler IsLimitCompleted;
    }
}
