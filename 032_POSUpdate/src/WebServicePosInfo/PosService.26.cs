/*
 * Declares completion events on a partial SOAP client proxy class built on SoapHttpClientProtocol,
 * for operations such as stock queries, VIP card and type checks, point lookups, goods flow
 * inserts and stored-value card top-ups. Every event has explicit add and remove accessors, and
 * each pair writes only its own field with += and -=, so subscriptions to one event never affect
 * another. The code sets no order on subscribing, and the accessors hold no other state.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
namespace POSUpdate.WebServicePosInfo {
    /// <remarks/>
    public partial class PosService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event GetStockQueryByKeyCompletedEventHandler GetStockQueryByKeyCompleted {
            // Subscribing combines the handler into yq with +=, so a handler added twice is
            // registered twice and runs twice each time the event fires; combined handlers run in
            // the order they were added.
            add { yq += value; }
            // Unsubscribing with -= removes the most recently added matching registration only,
            // leaves yq as it was if that handler was never added, and leaves null once the last
            // handler is removed.
            remove { yq -= value; }
        }
        
        /// <remarks/>
        public event GetStockQueryByKeyEBeautyCompletedEventHandler GetStockQueryByKeyEBeautyCompleted {
            // This event writes a different field from GetStockQueryByKeyCompleted, so each event
            // keeps its own subscriber list even though the two operations share a name stem.
            add { yr += value; }
            remove { yr -= value; }
        }
        
        /// <remarks/>
        public event GetVipCardInfoCompletedEventHandler GetVipCardInfoCompleted {
            add { ys += value; }
            remove { ys -= value; }
        }
        
        /// <remarks/>
        public event GetVipCardDataCompletedEventHandler GetVipCardDataCompleted {
            add { yt += value; }
            remove { yt -= value; }
        }
        
        /// <remarks/>
        public event GetVipInfoCompletedEventHandler GetVipInfoCompleted {
            add { yu += value; }
            remove { yu -= value; }
        }
        
        /// <remarks/>
        public event CheckVipTypeIsValidCompletedEventHandler CheckVipTypeIsValidCompleted {
            add { yv += value; }
            remove { yv -= value; }
        }
        
        /// <remarks/>
        public event CheckVipTypeIsValidByCardIdCompletedEventHandler CheckVipTypeIsValidByCardIdCompleted {
            // Same pattern as the other VIP type checks, with its own field, so a handler must be
            // added to each of the three CheckVipTypeIsValid events separately to hear from all of
            // them.
            add { yw += value; }
            remove { yw -= value; }
        }
        
        /// <remarks/>
        public event CheckVipTypeIsValidByCardsCompletedEventHandler CheckVipTypeIsValidByCardsCompleted {
            add { yx += value; }
            remove { yx -= value; }
        }
        
        /// <remarks/>
        public event GetVipCardInfoByOthersCompletedEventHandler GetVipCardInfoByOthersCompleted {
            add { yy += value; }
            remove { yy -= value; }
        }
        
        /// <remarks/>
        public event SavCardUpdatePassCompletedEventHandler SavCardUpdatePassCompleted {
            add { yz += value; }
            remove { yz -= value; }
        }
        
        /// <remarks/>
        public event GetGoodsByVipCompletedEventHandler GetGoodsByVipCompleted {
            add { za += value; }
            remove { za -= value; }
        }
        
        /// <remarks/>
        public event AddScoreCompletedEventHandler AddScoreCompleted {
            add { zb += value; }
            remove { zb -= value; }
        }
        
        /// <remarks/>
        public event GetValueTendByVipNoCompletedEventHandler GetValueTendByVipNoCompleted {
            add { zc += value; }
            remove { zc -= value; }
        }
        
        /// <remarks/>
        public event GetValueTendByVipNoIsExpiredCompletedEventHandler GetValueTendByVipNoIsExpiredCompleted {
            add { zd += value; }
            remove { zd -= value; }
        }
        
        /// <remarks/>
        public event CheckDelTendVipCompletedEventHandler CheckDelTendVipCompleted {
            add { ze += value; }
            remove { ze -= value; }
        }
        
        /// <remarks/>
        public event UpTendVipInfoCompletedEventHandler UpTendVipInfoCompleted {
            // Removing a handler here does not detach it from CheckDelTendVipCompleted or any
            // other event, because each accessor pair touches only its own field.
            add { zf += value; }
            remove { zf -= value; }
        }
        
        /// <remarks/>
        public event GetVipPayPointCompletedEventHandler GetVipPayPointCompleted {
            add { zg += value; }
            remove { zg -= value; }
        }
        
        /// <remarks/>
        public event GetVipPayRemainPointCompletedEventHandler GetVipPayRemainPointCompleted {
            add { zh += value; }
            remove { zh -= value; }
        }
        
        /// <remarks/>
        public event InserGoodsFlowCompletedEventHandler InserGoodsFlowCompleted {
            add { zi += value; }
            remove { zi -= value; }
        }
        
        /// <remarks/>
        public event InserGoodsFlowWithMoneyCompletedEventHandler InserGoodsFlowWithMoneyCompleted {
            add { zj += value; }
            remove { zj -= value; }
        }
        
        /// <remarks/>
        public event SavCardAddAmtByRMBCompletedEventHandler SavCardAddAmtByRMBCompleted {
            // Each of the SavCardAddAmtByRMB variants has its own event and field, so handlers
            // subscribed here receive nothing from the ForWeight, BySendCnt or RMB1 variants.
            add { zk += value; }
            remove { zk -= value; }
        }
        
        /// <remarks/>
        public event SavCardAddAmtByRMBForWeightCompletedEventHandler SavCardAddAmtByRMBForWeightCompleted {
            add { zl += value; }
            remove { zl -= value; }
        }
        
        /// <remarks/>
        public event SavCardAddAmtByRMBForWeightBySendCntCompletedEventHandler SavCardAddAmtByRMBForWeightBySendCntCompleted {
            add { zm += value; }
            remove { zm -= value; }
        }
        
        /// <remarks/>
        public event SavCardAddAmtByRMB1CompletedEventHandler SavCardAddAmtByRMB1Completed {
            add { zn += value; }
            remove { zn -= value; }
        }

        /// <remarks/>
        public event SavCardAddAmtSPayCompletedEventHandler SavCardAddAmtSPayCompleted {
            add { zo += value; }
            remove { zo -= value; }
        }
        
        /// <remarks/>
        public event SavCardAddAmtByParamCompletedEventHandler SavCardAddAmtByParamCompleted {
            // Because this event uses explicit accessors, code outside the accessors cannot invoke
            // it by name; the event name only supports += and -=, and invoking the handlers has to
            // go through zp.
            add { zp += value; }
            remove { zp -= value; }
        }
    }
}
