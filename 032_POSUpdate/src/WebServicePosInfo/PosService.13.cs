/*
 * Exposes twenty-five public events on the partial PosService class, each with explicit add and
 * remove accessors that forward subscribers to a separately named backing member, lb through lz in
 * declaration order. Subscribing combines the handler into that member with +=, and unsubscribing
 * takes it out with -=. Whatever code reads those members sees the set of handlers that is current
 * at that time. No accessor here checks the incoming handler for null or inspects it in any way;
 * each one only passes it on.
 */
namespace POSUpdate.WebServicePosInfo {
    public partial class PosService {
        /// <summary>
        /// Backing names follow declaration order with one letter per event, so
        /// GetGiftCertInfoCompleted pairs with lb and GetGiftCertInfoListCompleted with lc. A new
        /// event added to this part needs its own backing member rather than sharing one, or two
        /// events would reach the same subscribers.
        /// </summary>
        public event GetGiftCertInfoCompletedEventHandler GetGiftCertInfoCompleted {
            add { lb += value; }
            // Add and remove of one event must name the same member: -= can only take a handler
            // back out of the member it was combined into, so pointing the two accessors at
            // different letters would leave subscribed handlers attached.
            remove { lb -= value; }
        }
        public event GetGiftCertInfoListCompletedEventHandler GetGiftCertInfoListCompleted {
            add { lc += value; }
            remove { lc -= value; }
        }
        public event GetVipGiftCertInfoNewCompletedEventHandler GetVipGiftCertInfoNewCompleted {
            add { ld += value; }
            remove { ld -= value; }
        }
        public event GetVipGiftCertInfoNewEWCompletedEventHandler GetVipGiftCertInfoNewEWCompleted {
            add { le += value; }
            remove { le -= value; }
        }
        public event GetVipGiftCertInfoCompletedEventHandler GetVipGiftCertInfoCompleted {
            add { lf += value; }
            remove { lf -= value; }
        }
        public event UpdateGiftCertSendFlowCompletedEventHandler UpdateGiftCertSendFlowCompleted {
            add { lg += value; }
            remove { lg -= value; }
        }
        public event GetGiftCertInfoBySaleFlowNoCompletedEventHandler GetGiftCertInfoBySaleFlowNoCompleted {
            add { lh += value; }
            remove { lh -= value; }
        }
        public event UpdateGiftCertStatusCompletedEventHandler UpdateGiftCertStatusCompleted {
            add { li += value; }
            remove { li -= value; }
        }
        public event IsLimitSendBranchCompletedEventHandler IsLimitSendBranchCompleted {
            add { lj += value; }
            remove { lj -= value; }
        }
        public event GetSendedGiftNumCompletedEventHandler GetSendedGiftNumCompleted {
            add { lk += value; }
            remove { lk -= value; }
        }
        public event GetMemberUsedCertNumsOtherCompletedEventHandler GetMemberUsedCertNumsOtherCompleted {
            add { ll += value; }
            remove { ll -= value; }
        }
        public event GetMemberGotCertNumsCompletedEventHandler GetMemberGotCertNumsCompleted {
            add { lm += value; }
            remove { lm -= value; }
        }
        /// <summary>
        /// GiftCertLCompleted and LGQPayCompleted use the same accessor shape as the other events,
        /// writing to ln and lo respectively, and callers subscribe to them by these exact
        /// identifiers.
        /// </summary>
        public event GiftCertLCompletedEventHandler GiftCertLCompleted {
            add { ln += value; }
            remove { ln -= value; }
        }
        public event LGQPayCompletedEventHandler LGQPayCompleted {
            add { lo += value; }
            remove { lo -= value; }
        }
        public event GetGiftNewOtherCompletedEventHandler GetGiftNewOtherCompleted {
            add { lp += value; }
            remove { lp -= value; }
        }
        public event GetGiftInfoOtherCompletedEventHandler GetGiftInfoOtherCompleted {
            add { lq += value; }
            remove { lq -= value; }
        }
        public event GetCertBaseInfoLstCompletedEventHandler GetCertBaseInfoLstCompleted {
            add { lr += value; }
            remove { lr -= value; }
        }
        public event GetItemBarCodeInfoCompletedEventHandler GetItemBarCodeInfoCompleted {
            add { ls += value; }
            remove { ls -= value; }
        }
        public event GetItemBarCodeInfoValidDateCompletedEventHandler GetItemBarCodeInfoValidDateCompleted {
            add { lt += value; }
            remove { lt -= value; }
        }
        public event GetItemBarCodeInfoPWTCompletedEventHandler GetItemBarCodeInfoPWTCompleted {
            add { lu += value; }
            remove { lu -= value; }
        }
        public event InserGoodsFlowForWeightCompletedEventHandler InserGoodsFlowForWeightCompleted {
            add { lv += value; }
            remove { lv -= value; }
        }
        public event InserGoodsFlowForEshop5CompletedEventHandler InserGoodsFlowForEshop5Completed {
            add { lw += value; }
            remove { lw -= value; }
        }
        public event GetItemBarCodeInfoForWeightCompletedEventHandler GetItemBarCodeInfoForWeightCompleted {
            add { lx += value; }
            remove { lx -= value; }
        }
        public event GetItemBarCodeInfoForWeightOfProductDateCompletedEventHandler GetItemBarCodeInfoForWeightOfProductDateCompleted {
            add { ly += value; }
            remove { ly -= value; }
        }
        /// <summary>
        /// The last pair in this part writes to lz, which ends the single-letter sequence that
        /// starts at lb.
        /// </summary>
        public event GetItemBarCodeInfoForWeightOfVildeDateCompletedEventHandler GetItemBarCodeInfoForWeightOfVildeDateCompleted {
            add { lz += value; }
            remove { lz -= value; }
        }
    }
}
