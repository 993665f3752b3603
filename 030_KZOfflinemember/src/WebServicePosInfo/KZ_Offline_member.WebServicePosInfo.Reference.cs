/*
 * Extends the PosService SOAP client, a SoapHttpClientProtocol subclass, with twenty-seven
 * completion events, each exposed through explicit add and remove accessors. Every accessor pair
 * only combines a handler into, or removes it from, its own two-letter member with ordinary
 * delegate arithmetic, and adds no checks or locking. The events hold no logic of their own, so
 * what a subscriber receives depends only on how the matching member is later invoked.
 */
namespace KZ_Offline_member.WebServicePosInfo {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    public partial class PosService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Adding with += appends the handler to gi's invocation list, so subscribing the same
        /// handler twice makes it run twice per completion, while adding null leaves gi unchanged.
        /// </summary>
        public event CheckSavPayCompletedEventHandler CheckSavPayCompleted {
            add { gi += value; }
            // Removing with -= drops only the last matching occurrence, so after two adds and one
            // remove the handler still runs once; removing a handler that was never added leaves
            // gi as it was.
            remove { gi -= value; }
        }

        public event SavCardRerutnAddAmtCompletedEventHandler SavCardRerutnAddAmtCompleted {
            add { gj += value; }
            remove { gj -= value; }
        }

        public event GetVipCurConsumeAccCompletedEventHandler GetVipCurConsumeAccCompleted {
            add { gk += value; }
            remove { gk -= value; }
        }

        public event GetLastVipPriceCompletedEventHandler GetLastVipPriceCompleted {
            add { gl += value; }
            remove { gl -= value; }
        }

        /// <summary>
        /// IsTendSheetNOCompleted and IsTendVipSheetNOCompleted go through different members, gm
        /// and gn, so a handler on one never sees completions of the other.
        /// </summary>
        public event IsTendSheetNOCompletedEventHandler IsTendSheetNOCompleted {
            add { gm += value; }
            remove { gm -= value; }
        }

        public event IsTendVipSheetNOCompletedEventHandler IsTendVipSheetNOCompleted {
            add { gn += value; }
            remove { gn -= value; }
        }

        public event ReturnTendCompletedEventHandler ReturnTendCompleted {
            add { go += value; }
            remove { go -= value; }
        }

        public event GetSaleTendItemCompletedEventHandler GetSaleTendItemCompleted {
            add { gp += value; }
            remove { gp -= value; }
        }

        public event GetFlowNoCompletedEventHandler GetFlowNoCompleted {
            add { gq += value; }
            remove { gq -= value; }
        }

        public event SaveFJYBillCompletedEventHandler SaveFJYBillCompleted {
            add { gr += value; }
            remove { gr -= value; }
        }

        public event SavePosLuggageCompletedEventHandler SavePosLuggageCompleted {
            add { gs += value; }
            remove { gs -= value; }
        }

        public event SavePosCusOrderCompletedEventHandler SavePosCusOrderCompleted {
            add { gt += value; }
            remove { gt -= value; }
        }

        public event SavePosCusAmtCompletedEventHandler SavePosCusAmtCompleted {
            add { gu += value; }
            remove { gu -= value; }
        }

        public event GetPosCusOrderCompletedEventHandler GetPosCusOrderCompleted {
            add { gv += value; }
            remove { gv -= value; }
        }

        public event ReturnPosCusOrderCompletedEventHandler ReturnPosCusOrderCompleted {
            add { gw += value; }
            remove { gw -= value; }
        }

        /// <summary>
        /// This event is kept apart from ReturnPosCusOrderCompleted, since gx and gw are separate
        /// members, so a caller must subscribe to the one matching the call it made.
        /// </summary>
        public event ReturnPosCusOrderWithPayWayCompletedEventHandler ReturnPosCusOrderWithPayWayCompleted {
            add { gx += value; }
            remove { gx -= value; }
        }

        public event UpdateCusOrderCompletedEventHandler UpdateCusOrderCompleted {
            add { gy += value; }
            remove { gy -= value; }
        }

        public event IsExistItemSnCompletedEventHandler IsExistItemSnCompleted {
            add { gz += value; }
            remove { gz -= value; }
        }

        /// <summary>
        /// Separate from IsExistItemSnCompleted because ha differs from gz, so return-path checks
        /// report only here.
        /// </summary>
        public event IsExistItemSnForReturnCompletedEventHandler IsExistItemSnForReturnCompleted {
            add { ha += value; }
            remove { ha -= value; }
        }

        public event GetTendVipInfoCompletedEventHandler GetTendVipInfoCompleted {
            add { hb += value; }
            remove { hb -= value; }
        }

        public event GetTendVipInfoOfSearchCompletedEventHandler GetTendVipInfoOfSearchCompleted {
            add { hc += value; }
            remove { hc -= value; }
        }

        /// <summary>
        /// GetAllTendVipInfoCompleted uses hd, apart from hb and hc, so the single, search and
        /// full-list lookups each notify only their own subscribers.
        /// </summary>
        public event GetAllTendVipInfoCompletedEventHandler GetAllTendVipInfoCompleted {
            add { hd += value; }
            remove { hd -= value; }
        }

        public event GetAllTendItemInfoCompletedEventHandler GetAllTendItemInfoCompleted {
            add { he += value; }
            remove { he -= value; }
        }

        public event GetListVipHealthInfoCompletedEventHandler GetListVipHealthInfoCompleted {
            add { hf += value; }
            remove { hf -= value; }
        }

        public event GetListVipCardCompletedEventHandler GetListVipCardCompleted {
            add { hg += value; }
            remove { hg -= value; }
        }

        public event GetSingleVipCardCompletedEventHandler GetSingleVipCardCompleted {
            add { hh += value; }
            remove { hh -= value; }
        }

        /// <summary>
        /// Any new event needs its own member, because two events sharing one member would share
        /// one handler list and each would fire the other's handlers.
        /// </summary>
        public event GetVipTypeClsDiscountCompletedEventHandler GetVipTypeClsDiscountCompleted {
            add { hi += value; }
            remove { hi -= value; }
        }
    }
}
