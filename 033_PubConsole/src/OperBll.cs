/*
 * Applies store promotions to a point-of-sale list of sale lines and collects the vouchers and
 * stored-value grants that a settlement earns. The two SaleQtyInPLU overloads handle per-item
 * pricing. They load promotion plan masters into one static cache shared by every instance, drop
 * plans that fail member-day rules, and apply each rule code to each distinct item through
 * PromotionHelper.ExecResultOfPLU. FullAmtTOT runs at settlement: it refreshes that cache, then
 * applies limited per-item rules and PE, PG and DM promotions. It finishes with spend-threshold
 * plans whose gifts and saves fill listGift and listSave. SetGiftVaildDay and SetSaveVaildDay then
 * stamp validity dates on those lists, while DisposalFQ and DoSend add points-redemption gift
 * lines to the operation state's sale lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using Newtonsoft.Json;
using PubConsole.BLL;

namespace PubConsole
{
    /// <summary>
    /// Each instance works on one OperState, whose sale lines, VIP data and sale way every method
    /// reads. The plan-master cache is static, so it is shared across all instances and survives
    /// between calls.
    /// </summary>
    public class OperBll
    {
        #region 缓存促销数据
        private CertificateBll_Pos _certificatebll = new CertificateBll_Pos();
        private List<t_rm_gift_certificate> ListCertificate;
        /// <summary>
        /// Built at field initialisation from PromotionHelper's flags, before the constructor runs.
        /// DoSend uses it to rebuild full item lines for redeemed gifts.
        /// </summary>
        private ItemBll _itemBll = new ItemBll(PromotionHelper.IsItemQLocal, PromotionHelper.IsShowColorSize);
        /// <summary>
        /// The constructor replaces this default object with the caller's state. From then on,
        /// lines added by DoSend and flags set by PromoteFQ land in the caller's
        /// OperState.ListSaleFlow.
        /// </summary>
        private OperState _optState = new OperState();
        /// <summary>
        /// Taken from SpContext.GetMcContext in the constructor. It supplies branch, stock and
        /// product parameters, the server/local connection switch and the data access objects.
        /// </summary>
        SpContext spCont;
        /// <summary>
        /// Created in the constructor with the context's IsItemQLocal flag. Every plan-master,
        /// member-day, PG and DM query goes through it.
        /// </summary>
        PromoteBll _promoteBll;
        /// <summary>
        /// Static cache of plan masters used for item-level rules. The four-argument SaleQtyInPLU
        /// merges into it, the three-argument overload clears and replaces it, FullAmtTOT appends
        /// to it, and each member-day filter replaces the reference with a new filtered list.
        /// </summary>
        static List<t_rm_plan_master> _lstPlanMaster;
        /// <summary>
        /// Used by DoSend to resolve gift type names for the type codes of the selected vouchers.
        /// </summary>
        private CertificateBll_Pos _giftBll = new CertificateBll_Pos();
        /// <summary>
        /// Vouchers earned in the current settlement. DoSend appends to it, FullAmtTOT clears it
        /// before recomputing and then appends the gifts of chosen plans, and SetGiftVaildDay dates
        /// every entry.
        /// </summary>
        List<t_rm_plan_gift> _listGift = new List<t_rm_plan_gift>();
        /// <summary>
        /// Stored-value grants earned in the current settlement. FullAmtTOT clears it and refills
        /// it only in the popup-selection path, and SetSaveVaildDay dates its entries.
        /// </summary>
        List<t_rm_plan_save> _listSave = new List<t_rm_plan_save>();
        #endregion

        #region 实体
        /// <summary>
        /// Returns the live list rather than a copy, so callers see later additions and the clear
        /// done at the start of FullAmtTOT's settlement stage.
        /// </summary>
        public List<t_rm_plan_gift> listGift
        {
            get { return _listGift; }
        }

        /// <summary>
        /// Returns the live list, which FullAmtTOT clears and refills on each settlement run.
        /// </summary>
        public List<t_rm_plan_save> listSave
        {
            get { return _listSave; }
        }

        #endregion

        #region 属性
        /// <summary>
        /// Returns the static cache as it is at the moment of reading. A filter pass or the
        /// three-argument SaleQtyInPLU may later assign a new list to the field, and a reference
        /// taken earlier does not follow that change.
        /// </summary>
        public static List<t_rm_plan_master> lstPlanMaster
        {
            get { return _lstPlanMaster; }
        }
        #endregion

        #region 构造
        public OperBll(OperState OptObj)
        {
            // Replaces the default OperState created by the field initialiser, so every method
            // works on the caller's sale state.
            _optState = OptObj;
            spCont = SpContext.GetMcContext();
            // The PromoteBll reads IsItemQLocal from the context parameters, whereas _itemBll took
            // its flag from PromotionHelper.
            _promoteBll = new PromoteBll(spCont.SParam.IsItemQLocal);
        }
        #endregion

        #region 方法

        /// <summary>
        /// 积分领取
        /// </summary>
        public bool AccumulateSend()
        {
            // Without a server connection the redemption form is never opened and the method
            // reports false.
            if (!spCont.SParam.SGConn.IsConnectServer)
                return false;
            // The form runs modally, and its selections are then passed on through
            // AccumulateSend_S2. The method returns true once connected, whatever DoSend returns.
            FrmAccumulateSend frm = new FrmAccumulateSend();
            frm.ShowDialog();
            AccumulateSend_S2(frm);
            return true;
        }

        /// <summary>
        /// Passes the form's three lists in DoSend's parameter order: selected gifts, redemption
        /// entries, then gift item lines.
        /// </summary>
        public bool AccumulateSend_S2(FrmAccumulateSend frm)
        {
            return DoSend(frm.ListSelectedGiftsInfo, frm.ListFQItemsInfo, frm.ListGiftsInfo);
        }

        /// <summary>
        /// 处理积分领取的礼券及赠品
        /// </summary>
        public bool DoSend(List<t_rm_plan_gift> ListSelectedGiftsInfo, List<t_rm_vip_fq> ListFQItemsInfo, List<t_rm_saleflow> ListGiftsInfo)
        {
            // Every selected voucher is added to _listGift before any validation below. A later
            // early return of false therefore leaves them recorded.
            foreach (t_rm_plan_gift selectedGift in ListSelectedGiftsInfo)
            {
                _listGift.Add(selectedGift);
            }

            // This is an alias of the argument, not a copy, so TypeName values set below are
            // written onto the same objects now held in _listGift.
            List<t_rm_plan_gift> listSelected = ListSelectedGiftsInfo;
            if (listSelected.Count > 0)
            {
                StringBuilder sb = new StringBuilder();
                // A single lookup covers the distinct type codes. For selected vouchers of types
                // A, A and B the query gets {A, B}. A null result becomes an empty list, so each
                // name falls back to an empty string instead of failing.
                List<t_rm_gift_type> giftTypes = _giftBll.GetGiftTypes(listSelected.Select(gift => gift.Type).Distinct().ToArray()) ?? new List<t_rm_gift_type>();
                sb.AppendLine("当前销售额可以赠送：");
                foreach (t_rm_plan_gift gift in listSelected)
                {
                    t_rm_gift_type giftType = giftTypes.FirstOrDefault(gType => gType.gift_type_id == gift.Type);
                    gift.TypeName = giftType == null ? "" : giftType.gift_type_name;
                    // N2 formatting gives two decimals for both face value and count. A voucher
                    // with Value 50 and Qty 2 prints as 面值[50.00]，[2.00]张.
                    sb.AppendLine(string.Format("礼券类别[{0}]{1}，面值[{2:N2}]，[{3:N2}]张", gift.Type, gift.TypeName, gift.Value, gift.Qty));
                }
                // The summary is shown only when popup selection is enabled. The type names above
                // are filled in either way.
                if (spCont.SParam.is_PopSel)
                {
                    MsgBox.Show(sb.ToString());
                }
            }

            ListCertificate = new List<t_rm_gift_certificate>();
            // A null redemption list stops processing after the vouchers were already recorded, so
            // no gift item lines are added.
            if (ListFQItemsInfo == null)
                return false;
            // Any redemption entry with an empty plan number aborts the whole method before a
            // single gift line reaches the sale. This keeps the gift lines all-or-nothing with
            // respect to that check.
            foreach (t_rm_vip_fq fqItem in ListFQItemsInfo)
            {
                if (string.IsNullOrEmpty(fqItem.PlanNo))
                    return false;
            }

            foreach (t_rm_saleflow giftFlow in ListGiftsInfo)
            {
                // Rebuilds a full sale line for the gift item from the configured stock, keeping
                // the quantity the form chose.
                t_rm_saleflow newSaleFlow = _itemBll.GetItemInfo(spCont.SParam.StockNo, giftFlow.item_no, giftFlow.sale_qnty, false, null);
                // Gift lines use sell way "C". Other methods in this class skip lines with that
                // sell way, so gifts are never repriced, merged or used to look up promotions.
                newSaleFlow.sell_way = "C";
                newSaleFlow.sale_price = 0;
                newSaleFlow.branch_no = spCont.SParam.BranchNo;
                newSaleFlow.sale_money = 0;
                // Because sale_price was just set to zero, the discount equals the full original
                // value. With source_price 12.50 and quantity 2 it is 25.00, rounded to two places
                // with midpoint away from zero.
                newSaleFlow.pref_amt = Math.Round((newSaleFlow.source_price - newSaleFlow.sale_price) * newSaleFlow.sale_qnty, 2, MidpointRounding.AwayFromZero);
                newSaleFlow.plan_no = giftFlow.plan_no;
                newSaleFlow.spec_flag = "fq";
                // The first redemption entry whose GiftNo equals the gift's item number provides
                // the memo: type name, code in brackets, then the purchase quantity.
                t_rm_vip_fq fq = ListFQItemsInfo.Find(f => f.GiftNo == giftFlow.item_no);
                newSaleFlow.memo = string.Format("{0}[{1}]{2}", fq.icb_type_name, fq.icb_no, fq.BuyQty);
                // Gift lines go into the operation state's sale list, not into any list passed as
                // an argument.
                _optState.ListSaleFlow.Add(newSaleFlow);
            }
            return true;
        }

        private bool SetGiftModel()
        {
            return true;
        }

        /// <summary>
        /// 设置礼券有效期
        /// </summary>
        public bool SetGiftVaildDay()
        {
            // Any failure, including a malformed mode string or an unparsable date, is rethrown as
            // a new exception carrying only the original message.
            try
            {
                // The gift-type name lookup needs the server, so offline runs leave names that are
                // still empty unchanged.
                GCommonBll commonBll = null;
                if (spCont.SParam.SGConn.IsConnectServer)
                {
                    commonBll = new GCommonBll(spCont.SParam.dbHelper);
                }
                // Read once, so every voucher in one call shares the same base time.
                DateTime now = DateTime.Now;
                foreach (t_rm_plan_gift gift in _listGift)
                {
                    if (!string.IsNullOrEmpty(gift.VaildDayMode))
                    {
                        // VaildDayMode holds a mode flag and a value separated by '$'. Mode "0"
                        // means a day count; any other mode expects "start#end" dates.
                        List<string> modes = gift.VaildDayMode.Split('$').ToList();
                        if (modes[0].Equals("0"))
                        {
                            DateTime beginDate = now;
                            // An offset is applied only when Start_Day is positive. It moves the
                            // start by whole days before the window is counted.
                            if (gift.Start_Day > 0)
                            {
                                beginDate = beginDate.AddDays(SISString.TryInt(gift.Start_Day));
                            }
                            gift.begin_date = new DateTime(beginDate.Year, beginDate.Month, beginDate.Day, 0, 0, 0);
                            // The window includes both ends. Called on the 10th with Start_Day 2
                            // and mode "0$30", begin is the 12th at 00:00:00 and end is 29 days
                            // later at 23:59:59.
                            DateTime endDate = beginDate.AddDays(SISString.TryInt(modes[1]) - 1);
                            gift.end_date = new DateTime(endDate.Year, endDate.Month, endDate.Day, 23, 59, 59);
                        }
                        else
                        {
                            // Fixed-range mode: begin is the parsed start date with whatever time
                            // it carries, and end is moved to 23:59:59 of its date. ".Value"
                            // requires the end part to parse.
                            gift.begin_date = SISString.TryDateTime(modes[1].Split('#')[0]);
                            DateTime endDate = SISString.TryDateTime(modes[1].Split('#')[1]).Value;
                            gift.end_date = new DateTime(endDate.Year, endDate.Month, endDate.Day, 23, 59, 59);
                        }
                    }
                    // Vouchers that still have no type name get one from the server, but only when
                    // a connection was made above.
                    if (string.IsNullOrEmpty(gift.TypeName) && commonBll != null)
                    {
                        ListParams listParams = new ListParams();
                        // The type code is used as a LIKE prefix, so code "A1" also matches "A10".
                        // The first returned row supplies the name.
                        listParams.Add("gift_type", ComparOperators.Like, ParamDataType.String, gift.Type + "%");
                        DataTable dt = commonBll.GetGiftType(listParams);
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            gift.TypeName = SISString.TryStr(dt.Rows[0]["gift_type_name"]);
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("构造促销买满赠券相关模型出错：" + ex.Message);
            }
        }

        /// <summary>
        /// 设置储值有效期
        /// </summary>
        public bool SetSaveVaildDay()
        {
            // Any failure is rethrown as a new exception carrying the original message, with the
            // same prefix text as the voucher method.
            try
            {
                DateTime now = DateTime.Now;
                foreach (t_rm_plan_save save in _listSave)
                {
                    if (!string.IsNullOrEmpty(save.VaildDayMode))
                    {
                        // Uses the same '$' mode layout as vouchers but has no Start_Day offset.
                        List<string> modes = save.VaildDayMode.Split('$').ToList();
                        if (modes[0].Equals("0"))
                        {
                            // Unlike vouchers, begin keeps the current time of day instead of
                            // midnight.
                            save.begin_date = now;
                            // Called at 15:30 on the 1st with "0$7", the grant runs from the 1st
                            // at 15:30 to the 7th at 23:59:59.
                            DateTime endDate = now.AddDays(SISString.TryInt(modes[1]) - 1);
                            save.end_date = new DateTime(endDate.Year, endDate.Month, endDate.Day, 23, 59, 59);
                        }
                        else
                        {
                            // Fixed-range mode: the start part is taken as parsed, and the end
                            // date is moved to 23:59:59.
                            save.begin_date = SISString.TryDateTime(modes[1].Split('#')[0]);
                            DateTime endDate = SISString.TryDateTime(modes[1].Split('#')[1]).Value;
                            save.end_date = new DateTime(endDate.Year, endDate.Month, endDate.Day, 23, 59, 59);
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("构造促销买满赠券相关模型出错：" + ex.Message);
            }
        }

        /// <summary>
        /// 原价直购数量变动在原价直购表进行中
        /// </summary>
        /// <param name="saleflow"></param>
        /// <returns></returns>
        public bool SaleQtyInPLU(List<t_rm_saleflow> listSaleFlow, t_rm_saleflow saleflow, bool isPlu, bool isNew)
        {
            // Prices the line just entered or changed. When isPlu is true it first makes sure the
            // cache covers that line's item; when false it resets the affected lines. It then
            // applies the DD, PT and PS rules to every distinct item.
            LogWriter.WriteLog("进入函数(SaleQtyInPLU)", true);
            bool isVip = false;
            string cardId = string.Empty;
            string cardType = string.Empty;
            // The static cache may not exist yet on the first call in the process.
            if (_lstPlanMaster == null)
                _lstPlanMaster = new List<t_rm_plan_master>();
            // Only a scan (isPlu) can trigger a promotion lookup. A quantity change (isPlu false)
            // works only from the cache already loaded.
            if (isPlu)
            {
                // For a sale made against a return slip, the cache is rebuilt when exactly one
                // line has a positive quantity. Otherwise it is rebuilt when the sale holds
                // exactly one line, which is the first scan.
                if (_optState.CurSaleWay == PosSaleWay.Sale && _optState.RetInfo != null && _optState.RetInfo.IsReturnBySheet)
                {
                    if (listSaleFlow.Count(s => s.sale_qnty > 0) == 1)
                    {
                        _optState.IsReRead = true;
                    }
                }
                else
                {//只有一条记录时直接重取
                    if (listSaleFlow.Count == 1)
                        _optState.IsReRead = true;
                }
                // A rebuild empties the shared cache in place, so plans from the previous sale do
                // not carry over.
                if (_optState.IsReRead && _lstPlanMaster != null)
                    _lstPlanMaster.Clear();
                // The lookup mode passed to GetPromoteMaster is 1 on a rebuild and 2 on an
                // incremental lookup.
                int paramType = _optState.IsReRead ? 1 : 2;
                // The card type and id narrow the query to the member's plans. isVip, which
                // ExecResultOfPLU receives, is true only when the member's sale way is "1".
                if (_optState.VipSaleState)
                {
                    cardType = _optState.VipInfo.card_type;
                    cardId = _optState.VipInfo.card_id;
                    if (_optState.VipInfo.sale_way == "1")
                    {
                        isVip = true;
                    }
                }
                bool isExists = false;
                // A database query is skipped when the cache already holds an item-range plan
                // ("I") whose Buy_Item matches this item number, ignoring case.
                if (_lstPlanMaster != null && _lstPlanMaster.Count > 0)
                {
                    if (_lstPlanMaster.Exists(a => a.range_flag.Equals("I") && a.Buy_Item.ToUpper().Equals(saleflow.item_no.ToUpper())))
                        isExists = true;
                }
                if (!isExists)
                {
                    // A one-item query carrying the item number, class and brand, so class- and
                    // brand-level plans can also match.
                    List<t_bd_item_info> ListAdd = new List<t_bd_item_info>();
                    t_bd_item_info itemInfoTemp = new t_bd_item_info();
                    itemInfoTemp.item_no = saleflow.item_no;
                    itemInfoTemp.item_clsno = saleflow.item_clsno;
                    itemInfoTemp.item_brand = saleflow.item_brand;
                    ListAdd.Add(itemInfoTemp);

                    DataTable dt = _promoteBll.GetPromoteMaster(ListAdd, cardType, spCont.SParam.StockNo, "0", paramType, cardId);
                    // Cleared right after the query, so the next scan merges into the cache
                    // instead of rebuilding it.
                    _optState.IsReRead = false;

                    // The current cache is handed to GetPlanMaster. Results are then merged, and a
                    // plan row counts as a duplicate when both plan_no and row_id match an
                    // existing entry.
                    List<t_rm_plan_master> list = _promoteBll.GetPlanMaster(dt, "0", spCont.SParam.StockNo, _lstPlanMaster);
                    if (list != null)
                    {
                        foreach (t_rm_plan_master planMaster in list)
                        {
                            if (!_lstPlanMaster.Exists(a => (a.plan_no.Equals(planMaster.plan_no) && a.row_id.Equals(planMaster.row_id))))
                            {
                                _lstPlanMaster.Add(planMaster);
                            }
                        }
                    }
                }
            }
            // The member-day filter runs only when the plan master table has the is_vip_day
            // column.
            if (_promoteBll.IsColumnExists("t_pub_plan_master", "is_vip_day") && _lstPlanMaster != null && _lstPlanMaster.Count > 0)
            {
                try
                {
                    // Builds a quoted SQL-style list, so plans P1 and P2 become 'P1','P2'. A plan
                    // with several rows repeats its number.
                    string planNoStr = "'" + string.Join("','", _lstPlanMaster.Select(a => a.plan_no)) + "'";
                    // When the lookup returns at least one row, plans without a matching
                    // member-day row are dropped from the result. When it returns none, the cache
                    // is left untouched.
                    var vips = _promoteBll.GetVipDay(planNoStr);
                    LogWriter.WriteLog("进入会员日规则！待计算促销条数：" + vips.Count, false);
                    if (vips != null && vips.Count > 0)
                    {
                        List<t_rm_plan_master> retPlanMaster = new List<t_rm_plan_master>();
                        foreach (var item in _lstPlanMaster)
                        {
                            // If several rows share a plan number, the first one decides.
                            var vip = vips.Where(a => a.plan_no == item.plan_no)?.FirstOrDefault();
                            if (vip != null && !string.IsNullOrWhiteSpace(vip.plan_no))
                            {
                                LogWriter.WriteLog("当前会员日规则：" + JsonConvert.SerializeObject(vip), false);
                                // For a member-day plan, an empty day list keeps it every day.
                                // Otherwise today's day of month must appear as text in the comma
                                // list: "1,15,28" keeps it on the 15th. "05" would not match the
                                // 5th, and " 15" would not match the 15th.
                                if (vip.is_vip_day)
                                {
                                    if (!string.IsNullOrWhiteSpace(vip.vip_day_list))
                                    {
                                        string[] days = vip.vip_day_list.Split(',');
                                        string today = DateTime.Now.Day.ToString();
                                        if (Array.IndexOf(days, today) >= 0)
                                        {
                                            retPlanMaster.Add(item);
                                        }
                                    }
                                    else retPlanMaster.Add(item);
                                }
                                else if (vip.is_spec_day)
                                {
                                    // A special-day plan is kept when no member is attached. With
                                    // a member, a null birthday or start date drops it.
                                    if (_optState.VipInfo != null)
                                    {
                                        DateTime? dateTime = null;
                                        // spec_day_type "0" compares the birthday; any other value
                                        // compares the membership start date.
                                        if (vip.spec_day_type == "0")
                                        {
                                            dateTime = _optState.VipInfo.birthday;
                                        }
                                        else
                                        {
                                            dateTime = _optState.VipInfo.vip_start_date;
                                        }

                                        if (dateTime.HasValue)
                                        {
                                            // spec_valid_type "0" needs the same day of month; any
                                            // other value needs only the same month. A birthday on
                                            // 3 March matches every day of March in month mode.
                                            if (vip.spec_valid_type == "0")
                                            {
                                                if (dateTime.Value.Day == DateTime.Now.Day) retPlanMaster.Add(item);
                                            }
                                            else
                                            {
                                                if (dateTime.Value.Month == DateTime.Now.Month) retPlanMaster.Add(item);
                                            }
                                        }
                                    }
                                    else retPlanMaster.Add(item);
                                }
                                else retPlanMaster.Add(item);
                            }
                        }
                        // The shared cache is replaced by the filtered list. Plans with neither
                        // flag set pass through unchanged.
                        _lstPlanMaster = retPlanMaster;
                        LogWriter.WriteLog("会员日规则处理完成：剩余促销条数：" + retPlanMaster.Count, false);
                    }
                }
                catch (Exception ex)
                {
                    // Filter errors are logged and swallowed, leaving the cache as it was before
                    // filtering.
                    LogWriter.WriteLog("会员日规则异常：" + ex.Message, false);
                    LogWriter.WriteErrLog(ex);
                }
            }
            // The static property and field refer to the same list here, since nothing has
            // reassigned the field since the filter.
            LogWriter.WriteLog("获取促销信息", false);
            //促销
            if (lstPlanMaster != null && lstPlanMaster.Count > 0)
            {
                // Becomes false for a quantity change that touches no line, which ends the method
                // with true and no repricing.
                bool isCalcuProm = true;
                // On a quantity change the rule codes present in the cache decide what to reset.
                if (!isPlu)
                {
                    // For PS plans the member card id is refreshed from the VIP info before rule
                    // execution.
                    if (lstPlanMaster.Exists(a => a.rule_no.Equals("PS")) && _optState.VipSaleState)
                    {
                        cardId = _optState.VipInfo.card_id;
                    }
                    // A DQ plan with range A, B or C resets every line. Any other DQ plan, or any
                    // PE, PQ or PS plan, resets only lines of the edited item. If none of these
                    // codes is present, nothing is reset and the method returns.
                    ReBackDataType reBackType = ReBackDataType.None;
                    if (lstPlanMaster.Exists(a => a.rule_no.Equals("DQ")))
                    {
                        if (lstPlanMaster.Exists(a => a.rule_no.Equals("DQ") && (a.range_flag.Equals("A") || a.range_flag.Equals("B") || a.range_flag.Equals("C"))))
                        {
                            reBackType = ReBackDataType.ReBackAll;
                        }
                        else
                        {
                            reBackType = ReBackDataType.ReBackItem;
                        }
                    }
                    else if (lstPlanMaster.Exists(a => a.rule_no.Equals("PE") || a.rule_no.Equals("PQ") || a.rule_no.Equals("PS")))
                    {
                        reBackType = ReBackDataType.ReBackItem;
                    }

                    if (reBackType == ReBackDataType.None)
                    {
                        return true;
                    }

                    // Stays false unless some line is actually reset below.
                    isCalcuProm = false;
                    foreach (var dt in listSaleFlow)
                    {
                        // Gift ("C"), "B" and "R" lines are never reset or repriced here.
                        if (dt.sell_way == "C" || dt.sell_way == "B" || dt.sell_way == "R")
                            continue;
                        // The item comparison ignores case, matching the cache lookup above.
                        if (reBackType == ReBackDataType.ReBackAll || dt.item_no.ToUpper().Equals(saleflow.item_no.ToUpper()))
                        {
                            isCalcuProm = true;
                            // decimal.MaxValue marks a line with no PS price. Lines flagged "ds"
                            // or "po" that have one go back to that price with the plan cleared.
                            // With ps_price 8, source 10 and quantity 3: money 24, source money
                            // 30, discount 6.
                            if (dt.ps_price != decimal.MaxValue)
                            {
                                if (dt.spec_flag == "ds" || dt.spec_flag == "po")
                                {
                                    dt.sale_price = dt.ps_price;
                                    dt.plan_no = string.Empty;
                                    dt.sale_money = dt.sale_price * dt.sale_qnty;
                                    dt.source_money = dt.source_price * dt.sale_qnty;
                                    dt.pref_amt = (dt.source_price - dt.sale_price) * dt.sale_qnty;
                                    continue;
                                }
                            }
                            // Other lines are reset to their base values, and members then get
                            // their stored VIP price when it is positive and lower. For example,
                            // sale 10 with VIP price 9 becomes 9 and is flagged "pv".
                            PromotionHelper.ResetSaleflow(dt, true);
                            if (_optState.VipSaleState || _optState.MemberGarnoNix != null)
                            {
                                if (dt.source_vip_price > 0 && dt.source_vip_price < dt.sale_price)
                                {
                                    dt.spec_flag = "pv";
                                    dt.sale_price = dt.source_vip_price;
                                    dt.sale_money = dt.sale_price * dt.sale_qnty;
                                    dt.pref_amt = (dt.source_price - dt.sale_price) * dt.sale_qnty;
                                }
                            }
                        }
                    }
                }
                // No line was reset, so there is nothing to recalculate.
                if (!isCalcuProm)
                {
                    return true;
                }

                // Rules run in the order DD, PT, PS. A return uses only DD, plus PS when
                // PosReturnTj is set.
                List<string> ListRule = new List<string>();
                ListRule.Add("DD");
                ListRule.Add("PT");
                ListRule.Add("PS");
                if (_optState.CurSaleWay == PosSaleWay.Return)
                {
                    ListRule = new List<string>();
                    ListRule.Add("DD");
                    if (spCont.SParam.PosReturnTj)
                        ListRule.Add("PS");
                }
                // One clone per distinct item number, compared case-sensitively, drives the rule
                // loop. Gift lines and temp_dram_flag "1" lines are excluded, and iterating this
                // separate list keeps the driving items fixed while listSaleFlow is repriced.
                List<t_rm_saleflow> TempSaleFlows = new List<t_rm_saleflow>();
                foreach (var saleflowTemp in listSaleFlow)
                {
                    if (saleflowTemp.sell_way == "C" || saleflowTemp.temp_dram_flag == "1")
                        continue;

                    if (!TempSaleFlows.Exists(a => a.item_no.Equals(saleflowTemp.item_no)))
                    {
                        t_rm_saleflow newSaleFlow = (saleflowTemp.Clone() as t_rm_saleflow);
                        TempSaleFlows.Add(newSaleFlow);
                    }
                }

                //当前商品的直销价
                DataTable PSPrice = null;
                // Item direct prices are fetched once, for all driving items together, and only
                // when a DD plan without VipNew_Flag "1" exists. Otherwise ExecResultOfPLU
                // receives null.
                List<t_rm_plan_master> list55 = lstPlanMaster.FindAll(delegate(t_rm_plan_master a) { return a.rule_no == "DD" && a.VipNew_Flag != "1"; });
                if (list55 != null && list55.Count > 0)
                {
                    // The current time of day as HH:mm:ss goes with the request.
                    String sDateTime = DateTime.Now.ToString("HH:mm:ss");
                    PSPrice = GetPSPrice2(spCont.SParam.StockNo, string.Empty, sDateTime, cardType, TempSaleFlows);
                }


                // Every distinct item is run through every rule code. ExecResultOfPLU receives the
                // full listSaleFlow, so one driving item can reprice all of its lines.
                foreach (var saleflow1 in TempSaleFlows)
                {
                    foreach (string ruleNo in ListRule)
                    {
                        // The filters keep PS plans without ItemHasLimit, PT plans with vip_limit
                        // at or below 0, and DD plans whose VipNew_Flag is not "1". FullAmtTOT
                        // handles the complementary sets at settlement.
                        List<t_rm_plan_master> list = new List<t_rm_plan_master>();
                        if (ruleNo == "PS")
                        {
                            list = lstPlanMaster.FindAll(delegate(t_rm_plan_master a) { return a.rule_no == ruleNo && !a.ItemHasLimit; });
                        }
                        else if (ruleNo == "PT")
                        {
                            list = lstPlanMaster.FindAll(delegate(t_rm_plan_master a) { return a.rule_no == ruleNo && a.vip_limit <= 0; });
                        }
                        else if (ruleNo == "DD")
                        {
                            list = lstPlanMaster.FindAll(delegate(t_rm_plan_master a) { return a.rule_no == ruleNo && a.VipNew_Flag != "1"; });
                        }
                        else
                        {
                            list = lstPlanMaster.FindAll(delegate(t_rm_plan_master a) { return a.rule_no == ruleNo; });
                        }
                        if (list != null && list.Count > 0)
                        {
                            // The empty branch skips PS and DD when PosNoChangeitem is on and the
                            // sale is made against a return slip.
                            if ((ruleNo == "PS" || ruleNo == "DD") && spCont.SParam.PosNoChangeitem == true && _optState.CurSaleWay == PosSaleWay.Sale
                                && _optState.RetInfo != null && _optState.RetInfo.IsReturnBySheet == true)
                            {
                            }
                            else
                            {
                                //对自然商品进行促销处理
                                PromotionHelper.ExecResultOfPLU(listSaleFlow, list, ruleNo, saleflow1, cardId, spCont.SParam.IsSumItem, cardType, isVip, PSPrice);

                                LogWriter.WriteLog(string.Concat("计算促销[", ruleNo, "][", saleflow1.item_no, "]"), false);
                            }
                        }
                    }
                }
                LogWriter.WriteLog("退出函数(SaleQtyInPLU)", true);
                return true;
            }
            // Reached only when the cache is empty after loading and filtering.
            return false;
        }

        /// <summary>
        /// 结算促销处理
        /// </summary>
        /// <param name="listSaleFlow"></param>
        /// <returns></returns>
        public bool FullAmtTOT(List<t_rm_saleflow> listSaleFlow, string flag)
        {
            // Settlement pricing. Part one, run for an empty flag or "U", refreshes the cache and
            // applies the rule subsets held back from item entry. Part two clears and rebuilds the
            // voucher and save lists through PE, PG, DM and spend-threshold plans. It returns
            // false when no threshold plan applies.
            LogWriter.WriteLog("FullAmtTOT-1", true);

            string cardType = string.Empty;
            string cardId = string.Empty;
            // Flag that ensures the descending price sort for DD/PE happens only once per call.
            string posTemp = "0";
            if (_optState.VipSaleState)
            {
                cardType = _optState.VipInfo.card_type;
                cardId = _optState.VipInfo.card_id;
            }
            // The cache may not exist yet if settlement comes before any scan.
            if (_lstPlanMaster == null)
                _lstPlanMaster = new List<t_rm_plan_master>();
            // A flag of "U" stops after part one. Any other non-empty flag skips straight to part
            // two.
            if (string.IsNullOrEmpty(flag) || flag.ToUpper() == "U")
            {
                LogWriter.WriteLog("FullAmtTOT-2", true);

                List<t_bd_item_info> itemInfo = new List<t_bd_item_info>();
                // Collects one entry per item number for items not already covered by an
                // item-range plan in the cache, so only uncovered items are queried.
                foreach (var saleflow in listSaleFlow)
                {
                    bool isExists = false;
                    if (_lstPlanMaster != null && _lstPlanMaster.Count > 0)
                    {
                        if (_lstPlanMaster.Exists(a => a.range_flag.Equals("I") && a.Buy_Item.ToUpper().Equals(saleflow.item_no.ToUpper())))
                            isExists = true;
                    }
                    if (!isExists)
                    {
                        if (!itemInfo.Exists(a => a.item_no.Equals(saleflow.item_no)))
                        {
                            t_bd_item_info itemInfoTemp = new t_bd_item_info();
                            itemInfoTemp.item_no = saleflow.item_no;
                            itemInfoTemp.item_clsno = saleflow.item_clsno;
                            itemInfoTemp.item_brand = saleflow.item_brand;
                            itemInfo.Add(itemInfoTemp);
                        }
                    }
                }

                // Fixed at 2 here, the same value SaleQtyInPLU uses for an incremental lookup.
                int paramType = 2;

                // When every item is covered, no query is made and the cache is used as it stands.
                if (itemInfo.Count > 0)
                {
                    //获取促销方案主档
                    DataTable dtPlanMaster = _promoteBll.GetPromoteMaster(itemInfo, cardType, spCont.SParam.StockNo, "0", paramType, cardId);
                    _optState.IsReRead = false;
                    // New rows are merged by plan_no plus row_id, the same way SaleQtyInPLU merges
                    // them.
                    List<t_rm_plan_master> list = _promoteBll.GetPlanMaster(dtPlanMaster, "0", spCont.SParam.StockNo, _lstPlanMaster);
                    if (list != null)
                    {
                        foreach (t_rm_plan_master planMaster in list)
                        {
                            if (!_lstPlanMaster.Exists(a => (a.plan_no.Equals(planMaster.plan_no) && a.row_id.Equals(planMaster.row_id))))
                            {
                                _lstPlanMaster.Add(planMaster);
                            }
                        }
                    }
                }
                
                // Same member-day filter as in SaleQtyInPLU, applied to the refreshed cache.
                if (_promoteBll.IsColumnExists("t_pub_plan_master", "is_vip_day") && _lstPlanMaster != null && _lstPlanMaster.Count > 0)
                {
                    try
                    {
                        string planNoStr = "'" + string.Join("','", _lstPlanMaster.Select(a => a.plan_no)) + "'";
                        var vips = _promoteBll.GetVipDay(planNoStr);
                        LogWriter.WriteLog("进入会员日规则！待计算促销条数：" + vips.Count, false);
                        if (vips != null && vips.Count > 0)
                        {
                            List<t_rm_plan_master> retPlanMaster = new List<t_rm_plan_master>();
                            foreach (var item in _lstPlanMaster)
                            {
                                var vip = vips.Where(a => a.plan_no == item.plan_no)?.FirstOrDefault();
                                if (vip != null && !string.IsNullOrWhiteSpace(vip.plan_no))
                                {
                                    LogWriter.WriteLog("当前会员日规则：" + JsonConvert.SerializeObject(vip), false);
                                    if (vip.is_vip_day)
                                    {
                                        if (!string.IsNullOrWhiteSpace(vip.vip_day_list))
                                        {
                                            string[] days = vip.vip_day_list.Split(',');
                                            string today = DateTime.Now.Day.ToString();
                                            if (Array.IndexOf(days, today) >= 0)
                                            {
                                                retPlanMaster.Add(item);
                                            }
                                        }
                                        else retPlanMaster.Add(item);
                                    }
                                    else if (vip.is_spec_day)
                                    {
                                        if (_optState.VipInfo != null)
                                        {
                                            DateTime? dateTime = null;
                                            if (vip.spec_day_type == "0")
                                            {
                                                dateTime = _optState.VipInfo.birthday;
                                            }
                                            else
                                            {
                                                dateTime = _optState.VipInfo.vip_start_date;
                                            }

                                            if (dateTime.HasValue)
                                            {
                                                if (vip.spec_valid_type == "0")
                                                {
                                                    if (dateTime.Value.Day == DateTime.Now.Day) retPlanMaster.Add(item);
                                                }
                                                else
                                                {
                                                    if (dateTime.Value.Month == DateTime.Now.Month) retPlanMaster.Add(item);
                                                }
                                            }
                                        }
                                        else retPlanMaster.Add(item);
                                    }
                                    else retPlanMaster.Add(item);
                                }

                            }
                            _lstPlanMaster = retPlanMaster;
                            LogWriter.WriteLog("会员日规则处理完成：剩余促销条数：" + retPlanMaster.Count, false);
                        }
                    }
                    catch (Exception ex)
                    {
                        LogWriter.WriteLog("会员日规则异常：" + ex.Message, false);
                        LogWriter.WriteErrLog(ex);
                    }
                }
                
                LogWriter.WriteLog("FullAmtTOT-3", true);

                // Limited and settlement-only rules run only for sales, never for returns.
                if (lstPlanMaster != null && lstPlanMaster.Count > 0 && _optState.CurSaleWay == PosSaleWay.Sale)
                {
                    // Settlement order is DQ, PE, PQ, PT, PS, DD, so DQ is evaluated before any
                    // other rule changes line prices.
                    List<string> ListRule = new List<string>();
                    ListRule.Add("DQ");
                    ListRule.Add("PE");
                    ListRule.Add("PQ");
                    ListRule.Add("PT");
                    ListRule.Add("PS");
                    ListRule.Add("DD");
                    //当前销售商品集
                    List<t_rm_saleflow> TempSaleFlows = new List<t_rm_saleflow>();
                    // Driving items are distinct clones, built the same way as in SaleQtyInPLU.
                    foreach (var saleflowTemp in listSaleFlow)
                    {
                        if (saleflowTemp.sell_way == "C" || saleflowTemp.temp_dram_flag == "1")
                            continue;

                        if (!TempSaleFlows.Exists(a => a.item_no.Equals(saleflowTemp.item_no)))
                        {
                            t_rm_saleflow newSaleFlow = (saleflowTemp.Clone() as t_rm_saleflow);
                            TempSaleFlows.Add(newSaleFlow);
                        }
                    }
                    foreach (var curSaleflow in TempSaleFlows)
                    {
                        foreach (string ruleNo in ListRule)
                        {
                            List<t_rm_plan_master> list = new List<t_rm_plan_master>();
                            // These filters select what item entry skipped: PS with ItemHasLimit,
                            // PT with vip_limit above 0, and DD with VipNew_Flag "1".
                            if (ruleNo == "PS")
                            {
                                list = lstPlanMaster.FindAll(delegate(t_rm_plan_master a) { return a.rule_no == ruleNo && a.ItemHasLimit; });
                            }
                            else if (ruleNo == "PT")
                            {
                                list = lstPlanMaster.FindAll(delegate(t_rm_plan_master a) { return a.rule_no == ruleNo && a.vip_limit > 0; });
                            }
                            else if (ruleNo == "DD")
                            {
                                list = lstPlanMaster.FindAll(delegate(t_rm_plan_master a) { return a.rule_no == ruleNo && a.VipNew_Flag == "1"; }); 
                            }
                            else
                            {
                                list = lstPlanMaster.FindAll(delegate(t_rm_plan_master a) { return a.rule_no == ruleNo; });
                            }
                            if (list != null && list.Count > 0)
                            {
                                // The first time a DD or PE rule has plans, the caller's list is
                                // sorted in place by sale price, highest first, so prices 5, 12, 8
                                // become 12, 8, 5. Later rules and the caller see that order.
                                if (ruleNo == "DD" || ruleNo == "PE")
                                {
                                    if (posTemp == "0")
                                    {
                                        listSaleFlow.Sort((t_rm_saleflow x, t_rm_saleflow y) => { return -x.sale_price.CompareTo(y.sale_price); });
                                        posTemp = "1";
                                    }
                                }
                                // PS and DD are skipped when PosNoChangeitem is on and the sale is
                                // made against a return slip.
                                if ((ruleNo == "PS" || ruleNo == "DD") && spCont.SParam.PosNoChangeitem == true && _optState.CurSaleWay == PosSaleWay.Sale
                                    && _optState.RetInfo != null && _optState.RetInfo.IsReturnBySheet == true)
                                {
                                }
                                else
                                {
                                    //对自然商品进行促销处理
                                    PromotionHelper.ExecResultOfPLU(listSaleFlow, list, ruleNo, curSaleflow, cardId, spCont.SParam.IsSumItem, cardType, false, null);
                                }
                            }
                        }
                    }
                    // An extra pass for members only, covering PS plans with a card_limit other
                    // than "0" and no ItemHasLimit. Errors in it are logged and swallowed.
                    if (_optState.VipSaleState)
                    {
                        try
                        {
                            string ruleNo = "PS";
                            if (lstPlanMaster.FindIndex(a => a.rule_no == ruleNo && a.card_limit != "0" && !a.ItemHasLimit) != -1)
                            {
                                LogWriter.WriteLog("正在处理会员限量商品为0的促销...", false);
                                // Only lines with no spec_flag are considered, so lines already
                                // priced by another rule are not repriced. Each item is taken
                                // once.
                                List<t_rm_saleflow> TempSaleFlows2 = new List<t_rm_saleflow>();
                                foreach (var saleflowTemp in listSaleFlow)
                                {
                                    if (saleflowTemp.sell_way == "C" || saleflowTemp.temp_dram_flag == "1" || !string.IsNullOrEmpty(saleflowTemp.spec_flag))
                                        continue;

                                    if (!TempSaleFlows2.Exists(a => a.item_no.Equals(saleflowTemp.item_no)))
                                    {
                                        t_rm_saleflow newSaleFlow = (saleflowTemp.Clone() as t_rm_saleflow);
                                        TempSaleFlows2.Add(newSaleFlow);
                                    }
                                }
                                foreach (var saleflowTemp in TempSaleFlows2)
                                {
                                    List<t_rm_plan_master> list = new List<t_rm_plan_master>();
                                    // Plans are matched to the item by Buy_Item, ignoring case and
                                    // trimming the item number.
                                    list = lstPlanMaster.FindAll(a => a.rule_no == ruleNo && a.card_limit != "0" && !a.ItemHasLimit && a.Buy_Item.ToUpper() == saleflowTemp.item_no.ToUpper().Trim());
                                    if (list != null && list.Count > 0)
                                    {
                                        if ((ruleNo == "PS" || ruleNo == "DD") && spCont.SParam.PosNoChangeitem == true && _optState.CurSaleWay == PosSaleWay.Sale
                                            && _optState.RetInfo != null && _optState.RetInfo.IsReturnBySheet == true)
                                        {
                                        }
                                        else
                                        {
                                            //对自然商品进行促销处理
                                            PromotionHelper.ExecResultOfPLU(listSaleFlow, list, ruleNo, saleflowTemp, cardId, spCont.SParam.IsSumItem, cardType, false, null);
                                        }
                                    }
                                }
                                LogWriter.WriteLog("处理结束", false);
                            }
                        }
                        catch (Exception ex)
                        {
                            LogWriter.WriteErrLog(ex);
                        }
                    }
                }

                LogWriter.WriteLog("FullAmtTOT-4", true);

                // Flag "U" merges duplicate lines and stops here, without touching vouchers,
                // saves, PG, DM or threshold plans.
                if (!string.IsNullOrEmpty(flag) && flag.ToUpper() == "U")
                {
                    SumItem(listSaleFlow);
                    return true;
                }

                LogWriter.WriteLog("FullAmtTOT-5", true);
            }

            // Clearing here means each settlement starts with empty voucher and save lists.
            // Vouchers DoSend added earlier are dropped when this runs after it.
            if (_listGift == null)
                _listGift = new List<t_rm_plan_gift>();
            else if (_listGift.Count > 0)
                _listGift.Clear();

            if (_listSave == null)
                _listSave = new List<t_rm_plan_save>();
            else if (_listSave.Count > 0)
                _listSave.Clear();
        
            // Part two starts here for every flag except "U".
            LogWriter.WriteLog("FullAmtTOT-6", true);

            //促销类别 PE类 只处理累加商品的情况
            if (spCont.SParam.IsSumItem)
            {
                // PE plans are also applied at totals level, but only when identical items are
                // summed into one line.
                if (_lstPlanMaster == null)
                    _lstPlanMaster = new List<t_rm_plan_master>();
                List<t_rm_plan_master> list = _lstPlanMaster.FindAll(a => a.rule_no == "PE");
                if (list != null && list.Count > 0)
                {
                    PromotionHelper.ExecForPETOT(listSaleFlow, list);
                }
            }

            LogWriter.WriteLog("FullAmtTOT-7", true);

            //促销类别 PG类
            List<string> listPlane = new List<string>();
            // listPlane starts empty and is passed to the PG lookup. The loop below iterates the
            // plan numbers it holds afterwards, and the same list is later passed to the DM
            // lookup.
            var LstPromotion2 = _promoteBll.GetPromotionOfPG(listSaleFlow, spCont.SParam.StockNo, cardType, listPlane);
            // Same member-day filter, here over PG promotion rows, which carry the plan number in
            // Plan_No.
            if (_promoteBll.IsColumnExists("t_pub_plan_master", "is_vip_day") && LstPromotion2 != null && LstPromotion2.Count > 0)
            {
                try
                {
                    // Builds the quoted plan list from the PG rows.
                    string planNoStr = "'" + string.Join("','", LstPromotion2.Select(a => a.Plan_No)) + "'";
                    var vips = _promoteBll.GetVipDay(planNoStr);
                    LogWriter.WriteLog("进入会员日规则！待计算促销条数：" + vips.Count, false);
                    if (vips != null && vips.Count > 0)
                    {
                        List<t_rm_promotion_gp> retPlanMaster = new List<t_rm_promotion_gp>();
                        foreach (var item in LstPromotion2)
                        {
                            var vip = vips.Where(a => a.plan_no == item.Plan_No)?.FirstOrDefault();
                            if (vip != null && !string.IsNullOrWhiteSpace(vip.plan_no))
                            {
                                LogWriter.WriteLog("当前会员日规则：" + JsonConvert.SerializeObject(vip), false);
                                if (vip.is_vip_day)
                                {
                                    if (!string.IsNullOrWhiteSpace(vip.vip_day_list))
                                    {
                                        string[] days = vip.vip_day_list.Split(',');
                                        string today = DateTime.Now.Day.ToString();
                                        if (Array.IndexOf(days, today) >= 0)
                                        {
                                            retPlanMaster.Add(item);
                                        }
                                    }
                                    else retPlanMaster.Add(item);
                                }
                                else if (vip.is_spec_day)
                                {
                                    if (_optState.VipInfo != null)
                                    {
                                        DateTime? dateTime = null;
                                        if (vip.spec_day_type == "0")
                                        {
                                            dateTime = _optState.VipInfo.birthday;
                                        }
                                        else
                                        {
                                            dateTime = _optState.VipInfo.vip_start_date;
                                        }

                                        if (dateTime.HasValue)
                                        {
                                            if (vip.spec_valid_type == "0")
                                            {
                                                if (dateTime.Value.Day == DateTime.Now.Day) retPlanMaster.Add(item);
                                            }
                                            else
                                            {
                                                if (dateTime.Value.Month == DateTime.Now.Month) retPlanMaster.Add(item);
                                            }
                                        }
                                    }
                                    else retPlanMaster.Add(item);
                                }
                                else retPlanMaster.Add(item);
                            }

                        }
                        LstPromotion2 = retPlanMaster;
                        LogWriter.WriteLog("会员日规则处理完成：剩余促销条数：" + retPlanMaster.Count, false);
                    }
                }
                catch (Exception ex)
                {
                    LogWriter.WriteLog("会员日规则异常：" + ex.Message, false);
                    LogWriter.WriteErrLog(ex);
                }
            }
            /*判断并商品2是否才匹配促销规则的PG类*/
            if (LstPromotion2 != null && LstPromotion2.Count > 0)
            {
                List<PromPG_saleflow> listPromPG_saleflow = new List<PromPG_saleflow>();
                // For each plan, the first ExecResultOfPG call gathers candidate gift results into
                // listPromPG_saleflow, and the second applies the plan to the goods bought.
                foreach (string planNo in listPlane)//迭代满足促销的类别数据
                {
                    List<t_rm_promotion_gp> lstPromotionByPlaneNo = LstPromotion2.FindAll(a => a.Plan_No == planNo);
                    if (lstPromotionByPlaneNo != null && lstPromotionByPlaneNo.Count > 0)
                    {
                        /*同时计算出该方案赠送的商品*/
                        PromotionHelper.ExecResultOfPG(listSaleFlow, lstPromotionByPlaneNo, listPromPG_saleflow, cardId);                     
                        /*计算该方案对客户购买的商品处理*/
                        PromotionHelper.ExecResultOfPG(listSaleFlow, lstPromotionByPlaneNo, cardId);     
                    }
                }
                
                // When candidates exist, each gets its summed sale money and the cheapest wins.
                // With totals 95.00 and 88.50, the 88.50 set is chosen.
                if (listPromPG_saleflow.Count > 0)//计算满足匹配类别规则 且赠送促销价最小的商品
                {
                    foreach (var item in listPromPG_saleflow)
                    {
                        decimal sumMoney = 0;
                        foreach (var saleflow in item.LstPromoteSaleFlow)
                        {
                            sumMoney += saleflow.sale_money;
                        }
                        item.SaleAmt = sumMoney;
                    }
                    listPromPG_saleflow = listPromPG_saleflow.OrderBy(a => a.SaleAmt).ToList();//升序了

                    // The caller's list is emptied and refilled with clones of the winning
                    // candidate's lines, so the same list object now holds that result.
                    listSaleFlow.Clear();
                    foreach (var saleFlowTemp in listPromPG_saleflow[0].LstPromoteSaleFlow)
                    {
                        t_rm_saleflow newSaleFlow = (saleFlowTemp.Clone() as t_rm_saleflow);
                        listSaleFlow.Add(newSaleFlow);
                    }
                }
            }

            LogWriter.WriteLog("FullAmtTOT-8", true);

            // The DM lookup receives listPlane after the PG step has used it.
            List<t_rm_promotion_dm> LstPromotion = _promoteBll.GetPromotionOfDM(spCont.SParam.StockNo, cardType, listPlane);

            //获取会员优惠类别门店选定项目
            if (_optState.MemberGarnoNix != null && _optState.MemberGarnoNix.salesProjectList != null && _optState.MemberGarnoNix.salesProjectList.Count > 0)
            {
                // Plans from the member's discount projects are added to the DM rows. If the DM
                // lookup returned null, the project plans take its place.
                var LstPromOfDMByPlanNo = _promoteBll.GetPromotionOfDMByPlanNo(spCont.SParam.StockNo, _optState.MemberGarnoNix.salesProjectList);
                if (LstPromotion != null && LstPromOfDMByPlanNo != null)
                {
                    LstPromotion.AddRange(LstPromOfDMByPlanNo);
                }
                else if (LstPromotion == null)
                {
                    LstPromotion = LstPromOfDMByPlanNo;
                }
                // Project numbers are added to listPlane after the DM lookup has already run.
                listPlane.AddRange(_optState.MemberGarnoNix.salesProjectList);
            }

            // Same member-day filter over the DM rows, keyed on Plan_No.
            if (_promoteBll.IsColumnExists("t_pub_plan_master", "is_vip_day") && LstPromotion != null && LstPromotion.Count > 0)
            {
                try
                {
                    string planNoStr = "'" + string.Join("','", LstPromotion.Select(a => a.Plan_No)) + "'";
                    var vips = _promoteBll.GetVipDay(planNoStr);
                    LogWriter.WriteLog("进入会员日规则！待计算促销条数：" + vips.Count, false);
                    if (vips != null && vips.Count > 0)
                    {
                        List<t_rm_promotion_dm> retPlanMaster = new List<t_rm_promotion_dm>();
                        foreach (var item in LstPromotion)
                        {
                            var vip = vips.Where(a => a.plan_no == item.Plan_No)?.FirstOrDefault();
                            if (vip != null && !string.IsNullOrWhiteSpace(vip.plan_no))
                            {
                                LogWriter.WriteLog("当前会员日规则：" + JsonConvert.SerializeObject(vip), false);
                                if (vip.is_vip_day)
                                {
                                    if (!string.IsNullOrWhiteSpace(vip.vip_day_list))
                                    {
                                        string[] days = vip.vip_day_list.Split(',');
                                        string today = DateTime.Now.Day.ToString();
                                        if (Array.IndexOf(days, today) >= 0)
                                        {
                                            retPlanMaster.Add(item);
                                        }
                                    }
                                    else retPlanMaster.Add(item);
                                }
                                else if (vip.is_spec_day)
                                {
                                    if (_optState.VipInfo != null)
                                    {
                                        DateTime? dateTime = null;
                                        if (vip.spec_day_type == "0")
                                        {
                                            dateTime = _optState.VipInfo.birthday;
                                        }
                                        else
                                        {
                                            dateTime = _optState.VipInfo.vip_start_date;
                                        }

                                        if (dateTime.HasValue)
                                        {
                                            if (vip.spec_valid_type == "0")
                                            {
                                                if (dateTime.Value.Day == DateTime.Now.Day) retPlanMaster.Add(item);
                                            }
                                            else
                                            {
                                                if (dateTime.Value.Month == DateTime.Now.Month) retPlanMaster.Add(item);
                                            }
                                        }
                                    }
                                    else retPlanMaster.Add(item);
                                }
                                else retPlanMaster.Add(item);
                            }

                        }
                        LstPromotion = retPlanMaster;
                        LogWriter.WriteLog("会员日规则处理完成：剩余促销条数：" + retPlanMaster.Count, false);
                    }
                }
                catch (Exception ex)
                {
                    LogWriter.WriteLog("会员日规则异常：" + ex.Message, false);
                    LogWriter.WriteErrLog(ex);
                }
            }
            if (LstPromotion != null && LstPromotion.Count > 0)//促销类别 DM类
            {
                // Applies the remaining DM promotions to the current lines, which may be the PG
                // winner's clones.
                PromotionHelper.ExecResultOfDM(listSaleFlow, LstPromotion);
            }

            LogWriter.WriteLog("FullAmtTOT-9", true);

            #region 买满赠
            //按品类及品牌优先于商品
            //促销类别 买满赠
            List<t_bd_item_info> lstitemInfo = new List<t_bd_item_info>();
            // Builds the query set for spend-threshold plans from non-gift lines, with one entry
            // per item number.
            foreach (t_rm_saleflow saleflow in listSaleFlow)
            {
                if (saleflow.sell_way == "C")
                    continue;
                if (!lstitemInfo.Exists(a => a.item_no == saleflow.item_no))
                {
                    t_bd_item_info itemInfo = new t_bd_item_info();
                    itemInfo.item_no = saleflow.item_no;
                    // A class or brand already carried by an earlier entry is sent as empty, so
                    // each value appears once. If items A and B share class 01 but have brands X
                    // and Y, B is sent with no class and brand Y.
                    if (lstitemInfo.Exists(a => a.item_clsno == saleflow.item_clsno))
                        itemInfo.item_clsno = string.Empty;
                    else itemInfo.item_clsno = saleflow.item_clsno;
                    if (lstitemInfo.Exists(a => a.item_brand == saleflow.item_brand))
                        itemInfo.item_brand = string.Empty;
                    else itemInfo.item_brand = saleflow.item_brand;
                    lstitemInfo.Add(itemInfo);
                }
            } 

            LogWriter.WriteLog("PromoteFQ->开始", true);
            // For members, flags lines matched by points-gift rules as not accumulating before
            // threshold plans are fetched.
            PromoteFQ();
            LogWriter.WriteLog("PromoteFQ->结束", true);
            //获取促销方案主档
            LogWriter.WriteLog("GetPromoteMaster->开始", true);
            // Type "1" with lookup mode 1 asks for threshold plans. No cache is passed, so these
            // plans never enter the static cache.
            DataTable dt = _promoteBll.GetPromoteMaster(lstitemInfo, cardType, spCont.SParam.StockNo, "1", 1, cardId);
            LogWriter.WriteLog("GetPromoteMaster->结束", true);
            // Returns false with the voucher and save lists already cleared, so the caller sees
            // empty lists.
            if (dt == null || dt.Rows.Count <= 0)
                return false;

            //获取促销方案明细
            LogWriter.WriteLog("GetPlanMaster->开始", true);
            List<t_rm_plan_master> listPlanMaster = _promoteBll.GetPlanMaster(dt, "1", spCont.SParam.StockNo, null);
            LogWriter.WriteLog("GetPlanMaster->结束", true);
            if (listPlanMaster == null || listPlanMaster.Count <= 0)
                return false;

            //由于判断条件和促销规则中条件一致，这步只判断满足条件的促销商品
            //赋明细所需满足条件商品数量和金额
            LogWriter.WriteLog("GetConditionPlan->开始", true);
            // Fills each plan's required quantity and amount from the current lines before
            // filtering and selection.
            PromotionHelper.GetConditionPlan(listPlanMaster, listSaleFlow);
            LogWriter.WriteLog("GetConditionPlan->结束", true);

            // Same member-day filter over the threshold plans, kept in a local list.
            if (_promoteBll.IsColumnExists("t_pub_plan_master", "is_vip_day") && listPlanMaster != null && listPlanMaster.Count > 0)
            {
                try
                {
                    string planNoStr = "'" + string.Join("','", listPlanMaster.Select(a => a.plan_no)) + "'";
                    var vips = _promoteBll.GetVipDay(planNoStr);
                    LogWriter.WriteLog("进入会员日规则！待计算促销条数：" + vips.Count, false);
                    if (vips != null && vips.Count > 0)
                    {
                        List<t_rm_plan_master> retPlanMaster = new List<t_rm_plan_master>();
                        foreach (var item in listPlanMaster)
                        {
                            var vip = vips.Where(a => a.plan_no == item.plan_no)?.FirstOrDefault();
                            if (vip != null && !string.IsNullOrWhiteSpace(vip.plan_no))
                            {
                                LogWriter.WriteLog("当前会员日规则：" + JsonConvert.SerializeObject(vip), false);
                                if (vip.is_vip_day)
                                {
                                    if (!string.IsNullOrWhiteSpace(vip.vip_day_list))
                                    {
                                        string[] days = vip.vip_day_list.Split(',');
                                        string today = DateTime.Now.Day.ToString();
                                        if (Array.IndexOf(days, today) >= 0)
                                        {
                                            retPlanMaster.Add(item);
                                        }
                                    }
                                    else retPlanMaster.Add(item);
                                }
                                else if (vip.is_spec_day)
                                {
                                    if (_optState.VipInfo != null)
                                    {
                                        DateTime? dateTime = null;
                                        if (vip.spec_day_type == "0")
                                        {
                                            dateTime = _optState.VipInfo.birthday;
                                        }
                                        else
                                        {
                                            dateTime = _optState.VipInfo.vip_start_date;
                                        }

                                        if (dateTime.HasValue)
                                        {
                                            if (vip.spec_valid_type == "0")
                                            {
                                                if (dateTime.Value.Day == DateTime.Now.Day) retPlanMaster.Add(item);
                                            }
                                            else
                                            {
                                                if (dateTime.Value.Month == DateTime.Now.Month) retPlanMaster.Add(item);
                                            }
                                        }
                                    }
                                    else retPlanMaster.Add(item);
                                }
                                else retPlanMaster.Add(item);
                            }
                        }
                        listPlanMaster = retPlanMaster;
                        LogWriter.WriteLog("会员日规则处理完成：剩余促销条数：" + retPlanMaster.Count, false);
                    }
                }
                catch (Exception ex)
                {
                    LogWriter.WriteLog("会员日规则异常：" + ex.Message, false);
                    LogWriter.WriteErrLog(ex);
                }
            }

            // The filter can leave the list empty, in which case selection is skipped and the
            // method still returns true.
            if (listPlanMaster != null && listPlanMaster.Count > 0)
            {
                //vip的积分倍增规则
                if (listPlanMaster.Count > 1)
                {
                    // When more than one plan is left and any has a VIP limit, plans are sorted by
                    // vip_limit ascending. List.Sort does not keep the relative order of equal
                    // limits.
                    if (listPlanMaster.FindIndex(a => a.vip_limit > 0) >= 0)
                    {
                        listPlanMaster.Sort((t_rm_plan_master x, t_rm_plan_master y) => { return x.vip_limit.CompareTo(y.vip_limit); });
                    }
                }
                //促销方案的选择
                if (spCont.SParam.is_PopSel)
                {
                    // With popup selection, the cashier picks plans in a modal form. Only an OK
                    // result applies anything.
                    LogWriter.WriteLog("打开促销方案选择窗口", false);
                    FrmPromotion frm = new FrmPromotion(listPlanMaster, spCont.SParam.IsNotPosCxMaMultiplePlan, _optState.VipInfo);
                    DialogResult dr = frm.ShowDialog();
                    LogWriter.WriteLog("窗口已关闭", false);
                    if (dr == DialogResult.OK)
                    {
                        StringBuilder sb = new StringBuilder();
                        foreach (t_rm_plan_master item in frm.lstRetPlan)
                        {
                            // A plan is applied only when it both qualifies (PromoteFlag) and is
                            // selected. Its vouchers and saves go to the shared lists.
                            if (item.PromoteFlag && item.select_flag)
                            {
                                PromotionHelper.ExecResultOfTOT(listSaleFlow, item, spCont.SParam.IsNotPosCxMaMultiple, spCont.SParam.IsNonStockSale, spCont.SParam.gift_num, cardId);

                                if (item.GiftList.Count > 0)
                                {
                                    _listGift.AddRange(item.GiftList);
                                }

                                if (item.SaveList.Count > 0)
                                {
                                    _listSave.AddRange(item.SaveList);
                                }
                            }
                        }
                        // The summary lists every collected voucher with two-decimal value and
                        // count.
                        if (_listGift.Count > 0)
                        {
                            sb.AppendLine("当前销售额可以赠送：");
                            foreach (t_rm_plan_gift gift in _listGift)
                            {
                                sb.AppendLine(string.Format("礼券类别[{0}]，面值[{1:N2}]，[{2:N2}]张", gift.Type, gift.Value, gift.Qty));
                            }
                            MsgBox.Show(sb.ToString());
                        }
                    }
                }
                else
                {
                    // For this product id, when more than one plan is left and any has a positive
                    // Buy_Qty_Money, plans are ordered by rule code and then by Buy_Qty_Money,
                    // highest first, before automatic selection.
                    if (spCont.SParam.ProductId.ToLower() == "estore10" && listPlanMaster.Count > 1)
                    {
                        if (listPlanMaster.FindIndex(a => a.Buy_Qty_Money > 0) >= 0)
                            listPlanMaster = listPlanMaster.OrderBy(o => o.rule_no).ThenByDescending(o => o.Buy_Qty_Money).ToList();
                    }
                    // Automatic selection. Here only vouchers are collected; saves are added only
                    // in the popup path.
                    PromoteSel promoteSel = new PromoteSel(listPlanMaster, _optState.VipInfo);
                    if (promoteSel.isSelect)
                    {
                        StringBuilder strBuilder = new StringBuilder();
                        foreach (t_rm_plan_master item in promoteSel.lstRetPlan)
                        {
                            if (item.PromoteFlag && item.select_flag)
                            {
                                PromotionHelper.ExecResultOfTOT(listSaleFlow, item, spCont.SParam.IsNotPosCxMaMultiple, spCont.SParam.IsNonStockSale, spCont.SParam.gift_num, cardId);
                                if (item.GiftList.Count > 0)
                                {
                                    _listGift.AddRange(item.GiftList);
                                }
                            }
                        }
                    }
                }

                //重新计算促销累加的金额
                if (listSaleFlow.FindIndex(a => a.spec_flag == "fh") >= 0)
                {
                    // Lines are merged again only when some line carries spec_flag "fh" after
                    // threshold execution.
                    SumItem(listSaleFlow);
                }
            }

            LogWriter.WriteLog("FullAmtTOT-10", true);

            // True means threshold plans were found, whether or not any was applied.
            return true;
            #endregion

        }
        #endregion

        #region 私有方法
        /// <summary>
        /// Runs only for members. It marks each line in the operation state's sale list that
        /// matches a points-gift rule, by item, class prefix or brand prefix, as not accumulating.
        /// </summary>
        private void PromoteFQ()
        {
            if (!_optState.VipSaleState)
                return;
            // No matching rules means nothing is flagged.
            List<PromoteGift> ListGift = _promoteBll.GetPromoteFQ(spCont.SParam.StockNo);
            if (ListGift.Count == 0)
                return;
            // Works on _optState.ListSaleFlow, not on the list passed to FullAmtTOT. After a PG
            // replacement these are different lists.
            foreach (t_rm_saleflow info in _optState.ListSaleFlow)
            {
                foreach (PromoteGift info2 in ListGift)
                {
                    // Rule kind comes from the start of Item_Name. "ITEM" needs an exact item
                    // number, while "CLS" and "BRAND" match when the line's class or brand starts
                    // with Item_No, so "01" covers class "0105". The first match ends the search
                    // for that line.
                    if (info2.Item_Name.StartsWith("ITEM") && (info2.Item_No == info.item_no))
                    {
                        info.not_acct = true;
                        break;
                    }
                    if (info2.Item_Name.StartsWith("CLS") && info.item_clsno.StartsWith(info2.Item_No))
                    {
                        info.not_acct = true;
                        break;
                    }
                    if (info2.Item_Name.StartsWith("BRAND") && info.item_brand.StartsWith(info2.Item_No))
                    {
                        info.not_acct = true;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// 处理积分领取
        /// </summary>
        public void DisposalFQ()
        {
            // Redemption runs only when connected to the server, selling, with a member attached
            // and popup selection enabled.
            if (spCont.SParam.SGConn.IsConnectServer && _optState.CurSaleWay == PosSaleWay.Sale && _optState.VipSaleState && spCont.SParam.is_PopSel)//由于非促销积分领取权限问题，只在促销且允许弹窗选择进入该模块
            {
                using (FrmAccumulateSend frm = new FrmAccumulateSend())
                {
                    string strItems = string.Empty;
                    // Builds a comma-terminated list of the non-gift lines. Item 1001, class 01,
                    // brand B, quantity 2 gives "1001|01|B|2,".
                    foreach (t_rm_saleflow info in _optState.ListSaleFlow)
                    {
                        if (info.sell_way != "C")
                        {
                            // For these two product ids, the line's spec_flag is added as a fifth
                            // field.
                            if (spCont.SParam.ProductId == "issabmyv7" || spCont.SParam.ProductId == "62")
                            {
                                strItems = strItems + info.item_no + "|" + info.item_clsno + "|" + info.item_brand + "|" + info.sale_qnty + "|" + info.spec_flag + ",";
                            }
                            else
                            {
                                strItems = strItems + info.item_no + "|" + info.item_clsno + "|" + info.item_brand + "|" + info.sale_qnty + ",";
                            }
                        }
                    }
                    LogWriter.WriteLog("spCont.SParam.ProductId为：" + spCont.SParam.ProductId + "," + "cur_items是：" + strItems, false);
                    // The first form only checks which redemption items the member can take. Both
                    // forms are disposed by their using blocks.
                    DataTable FQItems = frm.CheckCanSend(spCont.SParam.StockNo, _optState.VipInfo.card_type, _optState.VipInfo.card_id, strItems);
                    if (FQItems != null && FQItems.Rows.Count > 0)
                    {
                        using (FrmAccumulateSend frmScore = new FrmAccumulateSend(_optState.VipInfo, FQItems))
                        {
                            DialogResult dr = frmScore.ShowDialog();
                            // Selections are added to the sale only when the cashier confirms with
                            // OK.
                            if (dr == DialogResult.OK)
                            {
                                AccumulateSend_S2(frmScore);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Full recalculation of item-level promotions for the whole sale. It resets promotable
        /// lines, reloads the cache from scratch, filters it and, when isNew is true, applies DD,
        /// PT and PS to every distinct item with byVipPrice.
        /// </summary>
        public bool SaleQtyInPLU(List<t_rm_saleflow> listSaleFlow, bool isNew, bool byVipPrice)
        {
            LogWriter.WriteLog("SaleQtyInPLU-Start", true);
            string logText = string.Empty;

            string cardId = string.Empty;
            string cardType = string.Empty;

            // Driving clones are taken before the reset below, so they carry each item's previous
            // values.
            List<t_rm_saleflow> TempSaleFlows = new List<t_rm_saleflow>();
            foreach (var saleflow in listSaleFlow)
            {
                // Gift lines lose their spec_flag and take no further part.
                if (saleflow.sell_way == "C")
                {
                    saleflow.spec_flag = string.Empty;
                    continue;
                }

                if (saleflow.temp_dram_flag == "1")
                    continue;
                // promote_flag "N" lines are excluded both from resetting and from the promotion
                // query.
                if (saleflow.promote_flag == "N")//不参与促销
                    continue; 

                if (!TempSaleFlows.Exists(a => a.item_no.Equals(saleflow.item_no)))
                {
                    t_rm_saleflow newSaleFlow = (saleflow.Clone() as t_rm_saleflow);
                    TempSaleFlows.Add(newSaleFlow);
                }
                
                // Lines flagged po, pa, ds or da keep their current prices. All other promotable
                // lines are logged and reset to base values.
                if (saleflow.spec_flag.ToLower() == "po" || saleflow.spec_flag.ToLower() == "pa" ||
                    saleflow.spec_flag.ToLower() == "ds" || saleflow.spec_flag.ToLower() == "da")
                    continue;

                logText += string.Format("{0},{1},{2},{3},{4},{5},{6},{7}|",
                     saleflow.item_no, saleflow.source_price, saleflow.sale_price, saleflow.sale_qnty, saleflow.sale_money, saleflow.spec_flag, saleflow.plan_no
                     ,saleflow.vip_price);

                PromotionHelper.ResetSaleflow(saleflow, true);
            }
            LogWriter.WriteLog("SaleQtyInPLU=>ResetSaleflow:" + logText, false);

            // The old cache object is emptied in place, so any earlier reference to it sees it
            // empty, and the field is then given the new list.
            if (_lstPlanMaster != null)
                _lstPlanMaster.Clear();

            cardType = string.Empty;
            if (_optState.VipSaleState)
            {
                cardType = _optState.VipInfo.card_type;
                cardId = _optState.VipInfo.card_id;
            }

            //获取当前销售商品所有品类集
            List<t_bd_item_info> itemInfo = new List<t_bd_item_info>();
            // Builds the query set with one entry per item, blanking a class or brand already sent
            // by an earlier item, the same way FullAmtTOT does.
            foreach (var saleflow in listSaleFlow)
            {
                if (saleflow.sell_way == "C")
                    continue;
                if (saleflow.temp_dram_flag == "1")
                    continue;
                if (saleflow.promote_flag == "N")//不参与促销
                    continue; 
                if (!itemInfo.Exists(a => a.item_no == saleflow.item_no))
                {
                    t_bd_item_info itemInfoTemp = new t_bd_item_info();
                    itemInfoTemp.item_no = saleflow.item_no;
                    if (itemInfo.Exists(a => a.item_clsno == saleflow.item_clsno))
                        itemInfoTemp.item_clsno = string.Empty;
                    else itemInfoTemp.item_clsno = saleflow.item_clsno;
                    if (itemInfo.Exists(a => a.item_brand == saleflow.item_brand))
                        itemInfoTemp.item_brand = string.Empty;
                    else itemInfoTemp.item_brand = saleflow.item_brand;
                    itemInfo.Add(itemInfoTemp);
                }
            }
            //获取促销方案主档
            int paramType = 1;
            // Lookup mode 1 with no cache passed, so the result fully replaces the cache.
            DataTable dt = _promoteBll.GetPromoteMaster(itemInfo, cardType, spCont.SParam.StockNo, "0", paramType, cardId);
            _optState.IsReRead = false;
            // With no rows the method returns false after lines have been reset and the cache
            // emptied.
            if (dt == null || dt.Rows.Count <= 0)
                return false;
            LogWriter.WriteLog("SaleQtyInPLU=>GetPromoteMaster:" + dt.Rows.Count.ToString(), false);
            //获取促销方案明细
            _lstPlanMaster = _promoteBll.GetPlanMaster(dt, "0", spCont.SParam.StockNo, null);

            // Same member-day filter as the other overload.
            if (_promoteBll.IsColumnExists("t_pub_plan_master", "is_vip_day") && _lstPlanMaster != null && _lstPlanMaster.Count > 0)
            {
                try
                {
                    string planNoStr = "'" + string.Join("','", _lstPlanMaster.Select(a => a.plan_no)) + "'";
                    var vips = _promoteBll.GetVipDay(planNoStr);
                    LogWriter.WriteLog("进入会员日规则！待计算促销条数：" + vips.Count, false);
                    if (vips != null && vips.Count > 0)
                    {
                        List<t_rm_plan_master> retPlanMaster = new List<t_rm_plan_master>();
                        foreach (var item in _lstPlanMaster)
                        {
                            var vip = vips.Where(a => a.plan_no == item.plan_no)?.FirstOrDefault();
                            if (vip != null && !string.IsNullOrWhiteSpace(vip.plan_no))
                            {
                                LogWriter.WriteLog("当前会员日规则：" + JsonConvert.SerializeObject(vip), false);
                                if (vip.is_vip_day)
                                {
                                    if (!string.IsNullOrWhiteSpace(vip.vip_day_list))
                                    {
                                        string[] days = vip.vip_day_list.Split(',');
                                        string today = DateTime.Now.Day.ToString();
                                        if (Array.IndexOf(days, today) >= 0)
                                        {
                                            retPlanMaster.Add(item);
                                        }
                                    }
                                    else retPlanMaster.Add(item);
                                }
                                else if (vip.is_spec_day)
                                {
                                    if (_optState.VipInfo != null)
                                    {
                                        DateTime? dateTime = null;
                                        if (vip.spec_day_type == "0")
                                        {
                                            dateTime = _optState.VipInfo.birthday;
                                        }
                                        else
                                        {
                                            dateTime = _optState.VipInfo.vip_start_date;
                                        }

                                        if (dateTime.HasValue)
                                        {
                                            if (vip.spec_valid_type == "0")
                                            {
                                                if (dateTime.Value.Day == DateTime.Now.Day) retPlanMaster.Add(item);
                                            }
                                            else
                                            {
                                                if (dateTime.Value.Month == DateTime.Now.Month) retPlanMaster.Add(item);
                                            }
                                        }
                                    }
                                    else retPlanMaster.Add(item);
                                }
                                else retPlanMaster.Add(item);
                            }
                        }
                        _lstPlanMaster = retPlanMaster;
                        LogWriter.WriteLog("会员日规则处理完成：剩余促销条数：" + retPlanMaster.Count, false);
                    }
                }
                catch (Exception ex)
                {
                    LogWriter.WriteLog("会员日规则异常：" + ex.Message, false);
                    LogWriter.WriteErrLog(ex);
                }
            }

            if (lstPlanMaster == null || lstPlanMaster.Count <= 0)
                return false;
            logText = string.Empty;
            foreach (var item in lstPlanMaster)
            {
                logText += string.Format("{0},{1},{2},{3},{4}|", item.rule_no, item.plan_no, item.Buy_Item, item.card_limit, item.Buy_Qty_Money);
            }
            LogWriter.WriteLog("SaleQtyInPLU=>lstPlanMaster:" + logText, false);
            // When isNew is false, the cache is refreshed and lines are reset, but no rule is
            // applied.
            if (!isNew)
                return false;

            // The same rule order and return-sale subset as the four-argument overload.
            List<string> ListRule = new List<string>();
            ListRule.Add("DD");
            ListRule.Add("PT");
            ListRule.Add("PS");
            if (_optState.CurSaleWay == PosSaleWay.Return)
            {

                ListRule = new List<string>();
                ListRule.Add("DD");
                if (spCont.SParam.PosReturnTj)
                    ListRule.Add("PS");
            }

            // Direct prices are fetched under the same DD condition, from the pre-reset clones.
            DataTable PSPrice = null;
            List<t_rm_plan_master> list55 = lstPlanMaster.FindAll(delegate(t_rm_plan_master a) { return a.rule_no == "DD" && a.VipNew_Flag != "1"; });
            if (list55 != null && list55.Count > 0)
            {
                String sDateTime = DateTime.Now.ToString("HH:mm:ss");
                PSPrice = GetPSPrice2(spCont.SParam.StockNo, string.Empty, sDateTime, cardType, TempSaleFlows);
            }

            foreach (var saleflow in TempSaleFlows)
            {
                foreach (string ruleNo in ListRule)
                {
                    List<t_rm_plan_master> list = new List<t_rm_plan_master>();
                    if (ruleNo == "PS")
                    {
                        list = lstPlanMaster.FindAll(delegate(t_rm_plan_master a) { return a.rule_no == ruleNo && !a.ItemHasLimit; });
                    }
                    else if (ruleNo == "PT")
                    {
                        list = lstPlanMaster.FindAll(delegate(t_rm_plan_master a) { return a.rule_no == ruleNo && a.vip_limit <= 0; });
                    }
                    else if (ruleNo == "DD")
                    {
                        list = lstPlanMaster.FindAll(delegate(t_rm_plan_master a) { return a.rule_no == ruleNo && a.VipNew_Flag != "1"; });
                    }
                    else
                    {
                        list = lstPlanMaster.FindAll(delegate(t_rm_plan_master a) { return a.rule_no == ruleNo; });
                    }
                    if (list != null && list.Count > 0)
                    {
                        // PS and DD are skipped in the same return-slip case. Otherwise byVipPrice
                        // is what ExecResultOfPLU receives as its VIP flag.
                        if ((ruleNo == "PS" || ruleNo == "DD") && spCont.SParam.PosNoChangeitem == true && _optState.CurSaleWay == PosSaleWay.Sale
                            && _optState.RetInfo != null && _optState.RetInfo.IsReturnBySheet == true)
                        {
                        }
                        else
                        {
                            //对自然商品进行促销处理
                            PromotionHelper.ExecResultOfPLU(listSaleFlow, list, ruleNo, saleflow, cardId, spCont.SParam.IsSumItem, cardType, byVipPrice, PSPrice);
                        }
                    }
                }
            }

            // Logs the driving clones after rule execution.
            logText = string.Empty;
            foreach (var item in TempSaleFlows)
            {
                logText += string.Format("{0},{1},{2},{3},{4},{5},{6},{7}|",
                     item.item_no, item.source_price, item.sale_price, item.sale_qnty, item.sale_money, item.spec_flag, item.plan_no,item.vip_price
                     );
            }
            LogWriter.WriteLog("SaleQtyInPLU=>设置促销价:" + logText,false);

            LogWriter.WriteLog("SaleQtyInPLU-End", true);
            return true;
        }

        /// <summary>
        /// Sets the line's VIP reference price and applies it when it beats the current price.
        /// </summary>
        private void SetVipPrice(t_rm_saleflow saleflow)
        {
            decimal sourceVipPrice = 0;
            decimal vipPrice = 0;
            bool mayVip = false;

            // A zero vip_price falls back to the current sale price, which can never be lower and
            // so leaves the line unchanged.
            vipPrice = saleflow.vip_price == 0 ? saleflow.sale_price : saleflow.vip_price;

            sourceVipPrice = vipPrice;
            // mayVip is always true, so the block below always runs.
            mayVip = true;

            if (mayVip)
            {
                saleflow.source_vip_price = sourceVipPrice;
                // With sale price 10, VIP price 8.5 and quantity 2, the line becomes "pv" at 8.5
                // with money 17 and its plan cleared. pref_amt is not recomputed here.
                if (sourceVipPrice < saleflow.sale_price)
                {
                    saleflow.spec_flag = "pv";
                    saleflow.sale_price = saleflow.source_vip_price;
                    saleflow.sale_money = saleflow.sale_price * saleflow.sale_qnty;
                    saleflow.plan_no = string.Empty;
                }
            }
        }
        /// <summary>
        /// Reprices the whole sale after a member is attached or removed. Promotions are
        /// recalculated first, and VIP prices are then compared with the promoted prices.
        /// </summary>
        public bool ResetSaleFlowByVip(bool isVip,string sale_way)
        {
            LogWriter.WriteLog("ResetSaleFlowByVip-Start", true);
            bool byVipPrice = false;
            // Promotion execution gets the VIP flag only when a member is present and the sale way
            // is "1".
            if (isVip && sale_way == "1")
            {
                byVipPrice = true;
            }
            // isNew is true, so rules are applied and not just the cache refreshed.
            SaleQtyInPLU(_optState.ListSaleFlow, true, byVipPrice);

            foreach (var item in _optState.ListSaleFlow)
            {
                if (item.promote_flag == "N")//不参与促销
                    continue; 
                // Members get SetVipPrice, so a VIP price replaces a promotion price only when it
                // is lower. Non-members get source_vip_price -1.
                if (isVip)
                {
                    SetVipPrice(item);
                }
                else
                {
                    item.source_vip_price = -1;
                }
            }
            LogWriter.WriteLog("ResetSaleFlowByVip-End", true);
            return true;
        }
        public void SetNoAccFlag(List<t_rm_saleflow> listSaleFlow)
        {
            // For this product id no not-accumulate flags are set.
            if (spCont.SParam.ProductId == "sxposflag10")
                return;
            //非累计促销

            foreach (t_rm_saleflow saleflow in listSaleFlow)
            {
                // Only lines not yet flagged and tied to a plan are checked. A flag already true
                // is never cleared here.
                if (!saleflow.not_acct && !string.IsNullOrEmpty(saleflow.plan_no))
                {
                    saleflow.not_acct = _promoteBll.NotAccFlag(saleflow.plan_no);
                }
            }
        }

        /// <summary>
        /// Queries the server data layer when connected, otherwise the local one, with an empty
        /// fourth argument.
        /// </summary>
        public DataTable GetPSPrice(string branchNo, string itemNo, string time)
        {
            if (spCont.SParam.SGConn.IsConnectServer)
            {
                return spCont.SParam.SGConn.ServerDal.GetPSPrice(branchNo, itemNo, time,"");
            }
            else
            {
                return spCont.SParam.SGConn.LocalDal.GetPSPrice(branchNo, itemNo, time,"");
            }
        }
        /// <summary>
        /// When connected, the IsItemQLocal setting can still send the query to the local data
        /// layer. Offline, the local layer is always used.
        /// </summary>
        public DataTable GetPSPrice2(string branchNo, string itemNo, string time,string vipType = "",List<t_rm_saleflow> listSaleFlow =null)
        {
            if (spCont.SParam.SGConn.IsConnectServer)
            {
                if (spCont.SParam.IsItemQLocal)
                    return spCont.SParam.SGConn.LocalDal.GetPSPrice2(branchNo, itemNo, time, vipType, listSaleFlow);
                else
                    return spCont.SParam.SGConn.ServerDal.GetPSPrice2(branchNo, itemNo, time, vipType, listSaleFlow);
            }
            else
            {
                return spCont.SParam.SGConn.LocalDal.GetPSPrice2(branchNo, itemNo, time, vipType, listSaleFlow);
            }
        }

        //累加商品
        private void SumItem(List<t_rm_saleflow> listSaleFlow)
        {
            // Merges lines that share item, price, plan and spec_flag into one line. Errors are
            // logged and swallowed, keeping any merges already made.
            try
            {
                if (listSaleFlow != null)
                {
                    // Merging happens only when at least one line has flow_id 0.
                    if (listSaleFlow.FindAll(a => a.flow_id == 0).Count == 0)
                        return;
                }

                // Gives every line a position number 1..n in its current order, used to tell a
                // line apart from its merge target.
                decimal comNo = 0;
                foreach (t_rm_saleflow saleflow in listSaleFlow)
                {
                    comNo = comNo + 1;
                    saleflow.com_no = comNo;
                }

                string logText = JsonConvert.SerializeObject(listSaleFlow);
                LogWriter.WriteLog("累加商品开始", false);
                LogWriter.WriteLog(logText, true);

                // Walks backward so that RemoveAt does not shift the lines still to be visited.
                for (int i = listSaleFlow.Count - 1; i >= 0; i--)
                {
                    var saleflow = listSaleFlow[i];
                    // Fresh items, lines flagged po, pa, ds, da or dd, gift lines, non-promotable
                    // lines and lines with a non-zero flow_id are never merged away.
                    if (saleflow.IsFreshItem == true
                        || saleflow.spec_flag.ToLower() == "po" || saleflow.spec_flag.ToLower() == "pa" ||
                        saleflow.spec_flag.ToLower() == "ds" || saleflow.spec_flag.ToLower() == "da" || saleflow.spec_flag.ToLower() == "dd"
                        || saleflow.sell_way == "C" || saleflow.promote_flag.Equals("N")
                        || saleflow.flow_id != 0)
                        continue;

                    // The target is the first other line with the same item, price and plan and
                    // the same spec_flag ignoring case. The target itself need not have flow_id 0.
                    var saleflowTemp = listSaleFlow.Find(a =>
                        a.com_no != saleflow.com_no && a.item_no == saleflow.item_no && a.sale_price == saleflow.sale_price
                         && a.plan_no == saleflow.plan_no && a.spec_flag.ToLower() == saleflow.spec_flag.ToLower());
                    if (saleflowTemp != null)
                    {
                        // Rows 1 and 3 of item A at price 5 with quantities 1 and 2: row 3 merges
                        // into row 1, which then has quantity 3 and is recomputed without its
                        // promotion being reset.
                        saleflowTemp.sale_qnty += saleflow.sale_qnty;
                        PromotionHelper.ResetSaleflow(saleflowTemp, false);
                        LogWriter.WriteLog(string.Format("第{0}行货号[{1}数量{2}累加到第{3}行上，累加后数量{4}]",
                            saleflow.com_no, saleflow.item_no, saleflow.sale_qnty, saleflowTemp.com_no, saleflowTemp.sale_qnty), true);
                        // The merged line is removed. Its position number stays on the target only
                        // through the log message.
                        listSaleFlow.RemoveAt(i);
                    }
                }

                logText = JsonConvert.SerializeObject(listSaleFlow);
                LogWriter.WriteLog("累加商品结束", false);
                LogWriter.WriteLog(logText, true);
            }
            catch (Exception ex)
            {
                LogWriter.WriteErrLog(ex);
            }
        }
        #endregion
    }
}
