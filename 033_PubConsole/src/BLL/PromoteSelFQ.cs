/*
 * Prepares and splits the FQ (coupon-return) offers for a member card. CheckCanSend fetches
 * candidate rows through PromoteBll.Get_sendfq_pos and drops rows whose plan_no is not returned by
 * GetPlanOfFQ. It then adds the max_send_qty and icb_type_name columns used for display. SelGift
 * takes such a table and splits it by send_type. Item rows (0) become t_rm_saleflow gift lines
 * plus t_rm_vip_fq records. Coupon rows (1) become t_rm_plan_gift entries plus t_rm_vip_fq records
 * that are not duplicated. The totals stored in _maxItemQty and _maxGiftQty feed max_send_qty only
 * when Pos_cx_num_modify is on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace PubConsole.BLL
{
    /// <summary>
    /// 返券促销选择
    /// </summary>
    class PromoteSelFQ
    {
        SpContext spCont = SpContext.GetMcContext();

        /// <summary>
        /// Sum of send_qty over item rows (send_type 0); set only when Pos_cx_num_modify is on,
        /// which is also the only case where it is read.
        /// </summary>
        private decimal _maxItemQty;//商品可返最大数量
        private decimal _maxGiftQty;//礼券可返最大数量

        /// <summary>
        /// These three lists are null until SelGift runs, and each call to it replaces them with
        /// new lists.
        /// </summary>
        public List<t_rm_vip_fq> ListFQItemsInfo { get; private set; }//返券列表
        public List<t_rm_saleflow> ListGiftsInfo { get; private set; }//赠品返券列表
        public List<t_rm_plan_gift> ListSelectedGiftsInfo { get; private set; }//赠品返券优惠券列表支持多方案多赠品

        /// <summary>
        /// 返券是否可以赠送,未返完返回该返券,余者返回 null.
        /// </summary>
        /// <param name="branch_no"></param>
        /// <param name="card_type"></param>
        /// <param name="cardId"></param>
        /// <param name="cur_items"></param>
        /// <returns></returns>
        public DataTable CheckCanSend(string branch_no, string card_type, string cardId, string cur_items)
        {
            DataTable dtSendFQ = null;
            PromoteBll bll = new PromoteBll();
            // A null or empty result is returned as it is, so callers must handle both.
            dtSendFQ = bll.Get_sendfq_pos(branch_no, card_type, cardId, cur_items);
            //未找到返券
            if (dtSendFQ == null || dtSendFQ.Rows.Count == 0)
                return dtSendFQ;

            //返券的方案编码
            List<string> lstPlanNoOfFQ=new List<string>();
            string planNoOfFQstr= String.Empty;
            // Collects distinct plan numbers, so each plan appears once in the quoted list built
            // below.
            foreach (DataRow dr in dtSendFQ.Rows)
            {
                string temp=dr["plan_no"].ToString().Trim();
                if(!lstPlanNoOfFQ.Contains(temp))
                    lstPlanNoOfFQ.Add(temp);
            }

            foreach (string dr in lstPlanNoOfFQ)
            {
                // Single quotes are doubled so each plan number stays one SQL literal; for
                // example, plans A and B give 'A','B', before the trim.
                planNoOfFQstr += "'" + dr.Replace("'", "''") + "',"; //'1','2'
            }

            // Removes the trailing comma; the list has at least one entry because the table had at
            // least one row.
            planNoOfFQstr = planNoOfFQstr.Substring(0, planNoOfFQstr.Length - 1);

            // When none of these plans is found, null is returned instead of the fetched table.
            DataTable dtFQPlan = bll.GetPlanOfFQ(planNoOfFQstr);
            //未找到方案
            if (dtFQPlan == null || dtFQPlan.Rows.Count == 0)
                return null;
            dtFQPlan.AcceptChanges();

            if (dtFQPlan == null || dtFQPlan.Rows.Count == 0)
                return null;

            //清除无默认数据,用于POS端界面选择       
            for (int i = dtSendFQ.Rows.Count - 1; i >= 0; i--)
            {
                // Walking backwards lets RemoveAt run without skipping the row that follows a
                // removed one.
                DataRow drFQ = dtSendFQ.Rows[i];
                string planNo = drFQ["plan_no"].ToString().Trim();

                // DataTable.Select filter expression; quotes are doubled for the same reason as in
                // the list above.
                DataRow[] rows = dtFQPlan.Select(string.Format(" plan_no='{0}'", planNo.Replace("'", "''")));
                //此返券方案，在FQ 方案中已经不存在，则不显示可返券数量。
                if (rows == null || rows.Length == 0)
                    dtSendFQ.Rows.RemoveAt(i);
            }
            dtSendFQ.AcceptChanges();

            //自助机
            if (dtSendFQ != null && dtSendFQ.Rows.Count > 0)
            {
                if (spCont.SParam.Pos_cx_num_modify)
                {
                    // With free editing, every row of a kind gets the total for its kind as its
                    // maximum; for example, item rows with send_qty 2 and 3 both get max_send_qty
                    // 5.
                    _maxItemQty = SISString.TryDec(dtSendFQ.Compute("sum(send_qty)", "send_type=0"));
                    _maxGiftQty = SISString.TryDec(dtSendFQ.Compute("sum(send_qty)", "send_type=1"));
                }

                // Columns are added only when missing, so a table that already carries them is
                // reused as it is.
                if (!dtSendFQ.Columns.Contains("max_send_qty"))
                {
                    dtSendFQ.Columns.Add("max_send_qty", typeof(decimal));
                }

                if (!dtSendFQ.Columns.Contains("icb_type_name"))
                {
                    dtSendFQ.Columns.Add("icb_type_name");
                }

                //按照设置，进行不同处理
                foreach (DataRow dr in dtSendFQ.Rows)
                {
                    //商品、礼券自由返
                    if (spCont.SParam.Pos_cx_num_modify)
                    {
                        dr["max_send_qty"] = dr["send_type"].ToString() == "0" ? _maxItemQty : _maxGiftQty;
                    }
                    else
                    {
                        // Without free editing, each row's maximum is its own send_qty.
                        dr["max_send_qty"] = dr["send_qty"];
                    }

                    //类别转换为中文显示
                    if (SISString.TryStr(dr["icb_type"]).ToLower() == "c")
                    {
                        dr["icb_type_name"] = "类别";
                    }
                    if (SISString.TryStr(dr["icb_type"]).ToLower() == "b")
                    {
                        dr["icb_type_name"] = "品牌";
                    }
                    if (SISString.TryStr(dr["icb_type"]).ToLower() == "i")
                    {
                        dr["icb_type_name"] = "商品";
                    }
                }
            }


            // This can have zero rows when every row was dropped above.
            return dtSendFQ;
        }

        /// <summary>
        ///  选择返券在弹出窗口中进行，窗口返回 商品、礼券
        /// </summary>
        /// <param name="card_id"></param>
        /// <param name="dt"></param>
        /// <returns></returns>
        public void SelGift(string card_id, DataTable dt)
        {
            // Set only when at least one item or coupon row is copied below.
            bool hadSelectable=false;
            //插入SALEFLOW 表
            t_rm_saleflow flow = null;
            ListGiftsInfo = new List<t_rm_saleflow>();
            ListFQItemsInfo = new List<t_rm_vip_fq>();
            ListSelectedGiftsInfo = new List<t_rm_plan_gift>();

            //分开商品、礼券两类处理
            DataTable dtIteminfo = dt.Clone();
            DataTable dtGiftInfo = dt.Clone();

            if (!dtIteminfo.Columns.Contains("is_select"))
            {
                dtIteminfo.Columns.Add("is_select", typeof(string));
            }

            if (!dtGiftInfo.Columns.Contains("is_select"))
            {
                dtGiftInfo.Columns.Add("is_select", typeof(string));
            }

            // Rows are copied into clones of dt that carry an extra is_select column; rows whose
            // send_type is neither '0' nor '1' are ignored.
            DataRow[] itemRows = dt.Select("send_type='0'");
            for (int i = 0; i < itemRows.Length; i++)
            {
                dtIteminfo.ImportRow(itemRows[i]);
            }

            DataRow[] giftRows = dt.Select("send_type='1'");
            for (int i = 0; i < giftRows.Length; i++)
            {
                dtGiftInfo.ImportRow(giftRows[i]);
            }

            // Every copied row is marked selected, so hadSelectable is false only when dt has no
            // row of either kind.
            foreach (DataRow dr in dtIteminfo.Rows)
            {
                dr["is_select"] = "1";
                hadSelectable = true;
            }

            foreach (DataRow dr in dtGiftInfo.Rows)
            {
                dr["is_select"] = "1";
                hadSelectable = true;
            }


            // With nothing to process, the three lists are left empty, not null.
            if (!hadSelectable)
            {
                return;
            }


            //清空
            string item_no = string.Empty;
            string plan_no = string.Empty;

            decimal itemFQ = 0;//预算商品返券
            decimal giftFQ = 0;//预算礼券返券

            foreach (DataRow dr in dtIteminfo.Rows)
            {
                t_rm_vip_fq vFQ = new t_rm_vip_fq();

                if (SISString.TryStr(dr["is_select"]) == "1")
                {
                    decimal real_send_qty = SISString.TryDec(dr["send_qty"]);
                    // A row with a send quantity of zero or less ends the whole method: rows
                    // already handled stay in the lists and later rows are not processed.
                    if (real_send_qty <= 0)//无送数量--确认单据
                        return;


                    // real_send_qty is capped at the row's maximum; for example, send_qty 4 with
                    // max_send_qty 3 gives 3.
                    decimal max_send_qty = SISString.TryDec(dr["max_send_qty"]);
                    if (real_send_qty > max_send_qty)
                    {
                        real_send_qty = max_send_qty;
                    }

                    flow = new t_rm_saleflow();
                    flow.plan_no = SISString.TryStr(dr["plan_no"]);
                    flow.item_no = SISString.TryStr(dr["send_no"]);
                    flow.sale_qnty = SISString.TryDec(dr["send_qty"]);
                    flow.card_id = card_id;
                    ListGiftsInfo.Add(flow);


                    vFQ.BuyQty = SISString.TryDec(dr["amt"]);//满金额
                    vFQ.PlanNo = SISString.TryStr(dr["plan_no"]);
                    vFQ.icb_type = SISString.TryStr(dr["icb_type"]);//方案范围类型
                    vFQ.icb_no = SISString.TryStr(dr["icb_no"]);//方案范围编码
                    vFQ.icb_type_name = SISString.TryStr(dr["icb_type_name"]);//方案范围名称
                    vFQ.CardId = card_id;
                    // GiftNo ties the member record to the gift line just added.
                    vFQ.GiftNo = flow.item_no;
                    ListFQItemsInfo.Add(vFQ);

                    itemFQ += real_send_qty;//预算商品返券
                }
            }

            //临时礼券优惠券
            foreach (DataRow dr in dtGiftInfo.Rows)
            {
                if (SISString.TryStr(dr["is_select"]) == "1")
                {
                    decimal real_send_qty = SISString.TryDec(dr["send_qty"]);
                    if (real_send_qty <= 0)//无送数量--确认单据
                        return;

                    decimal max_send_qty = SISString.TryDec(dr["max_send_qty"]);
                    if (real_send_qty > max_send_qty)
                    {
                        real_send_qty = max_send_qty;
                    }

                    // Each coupon row becomes one t_rm_plan_gift tagged with rule FQ.
                    t_rm_plan_gift tgift = new t_rm_plan_gift();
                    tgift.Type = SISString.TryStr(dr["send_no"]);
                    tgift.TypeName = SISString.TryStr(dr["send_name"]);
                    tgift.Value = SISString.TryDec(dr["send_value"]);
                    tgift.Qty = SISString.TryDec(dr["send_qty"]);
                    tgift.VaildDayMode = SISString.TryStr(dr["send_datemod"]);
                    tgift.RuleNo = "FQ";
                    ListSelectedGiftsInfo.Add(tgift);

                    plan_no = SISString.TryStr(dr["plan_no"]);
                    string icb_type=SISString.TryStr(dr["icb_type"]);//方案范围类型(有多个类别有时返多种)
                    string icb_no=SISString.TryStr(dr["icb_no"]);//方案范围编码

                    // A coupon row adds a member record only when none exists yet for the same
                    // card, plan, icb_type and icb_no, for example one already added by an item
                    // row with the same plan and range.
                    if (!ListFQItemsInfo.Exists(t => t.CardId == card_id && t.PlanNo == plan_no&&t.icb_type==icb_type&&t.icb_no==icb_no))
                    {
                        t_rm_vip_fq vFQ = new t_rm_vip_fq();
                        vFQ.BuyQty = SISString.TryDec(dr["amt"]);//满金额
                        vFQ.PlanNo = plan_no;
                        vFQ.icb_type = icb_type;//方案范围类型
                        vFQ.icb_no = icb_no;//方案范围编码
                        vFQ.icb_type_name = SISString.TryStr(dr["icb_type_name"]);//方案范围名称
                        vFQ.CardId = card_id;
                        ListFQItemsInfo.Add(vFQ);
                    }

                    giftFQ += real_send_qty;//预算礼券返券
                }
            }
        }

    }
}
