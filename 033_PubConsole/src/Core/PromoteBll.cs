using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace PubConsole
{
    /// <summary>
    /// 促销方案读取（SQL Server：t_pub_plan_* 表及 pr_pub_get_promote 过程）
    /// </summary>
    public class PromoteBll
    {
        private readonly SpContext spCont = SpContext.GetMcContext();
        private readonly bool _isItemQLocal;

        public PromoteBll() : this(false)
        {
        }

        /// <param name="isItemQLocal">商品资料是否取本地库</param>
        public PromoteBll(bool isItemQLocal)
        {
            _isItemQLocal = isItemQLocal;
        }

        private DBHelper Helper
        {
            get { return spCont.SParam.dbHelper; }
        }

        private static SqlParameter Parm(string name, object value)
        {
            // A null value is sent as an empty string, never as SQL NULL. Integer parameters are
            // built directly and bypass this helper.
            return new SqlParameter(name, value ?? string.Empty);
        }

        /// <summary>
        /// 表的列是否存在
        /// </summary>
        public bool IsColumnExists(string tableName, string columnName)
        {
            return Helper.ColumnExists(tableName, columnName);
        }

        /// <summary>
        /// 取当前商品（类别、品牌）有效的促销方案明细行（pr_pub_get_promote）
        /// </summary>
        /// <param name="listItem">商品集</param>
        /// <param name="cardType">会员类型</param>
        /// <param name="branchNo">门店</param>
        /// <param name="plugFlag">0:录入时计算的方案 1:结算时计算的方案</param>
        /// <param name="selectFlag">1:检索全部（含全场） 2:只检索当前商品</param>
        /// <param name="cardId">会员卡号</param>
        public DataTable GetPromoteMaster(List<t_bd_item_info> listItem, string cardType, string branchNo, string plugFlag, int selectFlag, string cardId)
        {
            // The item, class and brand codes are trimmed and joined with "|", for example
            // "A01|A02". Null or empty codes are skipped, duplicates are kept, and an empty list
            // yields an empty string.
            string items = string.Join("|", listItem.Where(a => !string.IsNullOrEmpty(a.item_no)).Select(a => a.item_no.Trim()));
            string clses = string.Join("|", listItem.Where(a => !string.IsNullOrEmpty(a.item_clsno)).Select(a => a.item_clsno.Trim()));
            string brands = string.Join("|", listItem.Where(a => !string.IsNullOrEmpty(a.item_brand)).Select(a => a.item_brand.Trim()));
            string sql = "exec pr_pub_get_promote @item_no,@cls_no,@brand_no,@vip_type,@branch_no,@plug_flag,@select_flag";
            return Helper.GetData(sql, new SqlParameter[] {
                Parm("@item_no", items), Parm("@cls_no", clses), Parm("@brand_no", brands),
                Parm("@vip_type", SISString.Str2Str(cardType)), Parm("@branch_no", branchNo),
                Parm("@plug_flag", plugFlag), new SqlParameter("@select_flag", selectFlag) });
        }

        /// <summary>
        /// 把 pr_pub_get_promote 的明细行（每行一个 rule_para/rule_val）组装为促销方案，每个 plan_no + row_id 一个
        /// </summary>
        /// <param name="dt">GetPromoteMaster 的结果</param>
        /// <param name="plugFlag">0:录入 1:结算</param>
        /// <param name="branchNo">门店</param>
        /// <param name="lstExists">已缓存的方案（已有的 plan_no + row_id 不再组装）</param>
        public List<t_rm_plan_master> GetPlanMaster(DataTable dt, string plugFlag, string branchNo, List<t_rm_plan_master> lstExists)
        {
            List<t_rm_plan_master> list = new List<t_rm_plan_master>();
            if (dt == null || dt.Rows.Count == 0)
                return list;
            Dictionary<string, List<t_rm_plan_gift>> giftCache = new Dictionary<string, List<t_rm_plan_gift>>();
            DateTime today = DateTime.Today;

            foreach (var group in dt.Rows.Cast<DataRow>().GroupBy(r => SISString.TryStr(r["plan_no"]).Trim() + "\u0001" + SISString.TryInt(r["row_id"])))
            {
                DataRow first = group.First();
                string planNo = SISString.TryStr(first["plan_no"]).Trim();
                int rowId = SISString.TryInt(first["row_id"]);
                // A plan_no + row_id pair already present in lstExists is skipped entirely, so
                // cached plans are neither rebuilt nor reloaded.
                if (lstExists != null && lstExists.Exists(a => a.plan_no == planNo && a.row_id == rowId))
                    continue;

                t_rm_plan_master master = new t_rm_plan_master();
                master.plan_no = planNo;
                master.row_id = rowId;
                master.branch_no = branchNo;
                master.rule_no = SISString.TryStr(first["rule_no"]).Trim();
                master.range_flag = SISString.TryStr(first["range_flag"]).Trim();
                master.confirm_date = SISString.TryDateTime(first["confirm_date"]);
                // Null columns fall back to the second TryStr argument. Here multiple_flag,
                // card_limit, cross_flag, sect_dis and over_nodis default to "0", and pub_flag
                // defaults to "1", which makes it true.
                master.Multiple_Flag = SISString.TryStr(first["multiple_flag"], "0").Trim();
                master.et_give_qty = SISString.TryDec(first["et_give_qty"]);
                master.card_limit = SISString.TryStr(first["card_limit"], "0").Trim();
                master.cross_flag = SISString.TryStr(first["cross_flag"], "0").Trim();
                master.notacc_flag = SISString.TryStr(first["notacc_flag"]).Trim();
                master.sect_dis = SISString.TryStr(first["sect_dis"], "0").Trim();
                master.over_nodis = SISString.TryStr(first["over_nodis"], "0").Trim();
                master.orgi_compute = SISString.TryStr(first["orgi_compute"]).Trim() == "1";
                master.orgi_cond = SISString.TryStr(first["orgi_cond"]).Trim() == "1";
                master.pub_flag = SISString.TryStr(first["pub_flag"], "1").Trim() == "1";
                master.VipNew_Flag = SISString.TryStr(first["vipnew_flag"]).Trim();
                master.VipnewInqty = SISString.TryDec(first["vipnew_inqty"]);
                // no_paywaylist is read only when the result set has that column. Otherwise it
                // stays empty instead of failing on the missing column.
                master.no_paywaylist = dt.Columns.Contains("no_paywaylist") ? SISString.TryStr(first["no_paywaylist"]).Trim() : string.Empty;
                // MG starts at -1 here, but a VLIM1 detail row in the loop below still overwrites
                // it, because the loop runs after this line.
                if (master.rule_no == "MG")
                    master.vip_limit = -1;

                List<string> clsList = new List<string>();
                List<string> brandList = new List<string>();
                foreach (DataRow dr in group)
                {
                    // Parameter names are upper-cased, so matching is case-insensitive. Only ITEM1
                    // sets Buy_Item; ITEM2 and later rows are ignored in this method.
                    string para = SISString.TryStr(dr["rule_para"]).Trim().ToUpper();
                    string val = SISString.TryStr(dr["rule_val"]).Trim();
                    if (para == "ITEM1")
                        master.Buy_Item = val;
                    else if (para.StartsWith("CLS"))
                        clsList.Add(val);
                    else if (para.StartsWith("BRAND"))
                        brandList.Add(val);
                    else if (para.StartsWith("ONL"))
                    {
                        // NONEITEM rows are never added to OnlItems, and repeated codes are added
                        // once.
                        if (val != "NONEITEM" && !master.OnlItems.Contains(val))
                            master.OnlItems.Add(val);
                    }
                    else if (para.StartsWith("EXT"))
                    {
                        if (!master.ExtItems.Contains(val))
                            master.ExtItems.Add(val);
                    }
                    else if (para == "R1")
                        master.Result_Price = SISString.TryDec(val);
                    else if (para == "DR1")
                    {
                        master.dec_rate = SISString.TryDec(val);
                        // For MP the discount rate is also copied to LowPriceItemDec. This depends
                        // on rule_no already being set from the first row.
                        if (master.rule_no == "MP")
                            master.LowPriceItemDec = master.dec_rate;
                    }
                    else if (para == "VLIM1")
                        master.vip_limit = SISString.TryDec(val);
                    else if (para == "T1" || para == "T2")
                        SetCondition(master, para, val, today);
                }

                // How range_flag shapes the range. M builds a RangeType/RangeCode table ("C" for
                // class, "B" for brand). C and B join the codes with "|", for example "01|02". A
                // gives "ALL". Any other flag keeps Buy_Item from ITEM1.
                if (master.range_flag == "M")
                {
                    DataTable dtMix = new DataTable();
                    dtMix.Columns.Add("RangeType", typeof(string));
                    dtMix.Columns.Add("RangeCode", typeof(string));
                    foreach (string cls in clsList)
                        dtMix.Rows.Add("C", cls);
                    foreach (string brand in brandList)
                        dtMix.Rows.Add("B", brand);
                    master.DtMixRange = dtMix;
                }
                else if (master.range_flag == "C")
                    master.Buy_Item = string.Join("|", clsList);
                else if (master.range_flag == "B")
                    master.Buy_Item = string.Join("|", brandList);
                else if (master.range_flag == "A")
                    master.Buy_Item = "ALL";

                // Gifts, stored-value rewards and the E/F item lists are loaded only when plugFlag
                // is "1". Plans built with "0" carry none of them.
                if (plugFlag == "1")
                {
                    //送礼券、送储值
                    if (!giftCache.ContainsKey(planNo))
                        giftCache[planNo] = GetPlanDetailGift(planNo);
                    foreach (t_rm_plan_gift gift in giftCache[planNo])
                    {
                        // RulePara holds the sendext row_id as text, so a gift attaches only to
                        // the plan row with the same number. For range M, every gift of the plan
                        // attaches to every row.
                        if (gift.RulePara == rowId.ToString() || master.range_flag == "M")
                        {
                            // FV and MV rewards go to SaveList, which does not carry Start_Day.
                            // Every other rule goes to GiftList.
                            if (master.rule_no == "FV" || master.rule_no == "MV")
                                master.SaveList.Add(new t_rm_plan_save() { plan_no = planNo, Type = gift.Type, Value = gift.Value, Qty = gift.Qty, VaildDayMode = gift.VaildDayMode });
                            else
                            {
                                master.GiftList.Add(new t_rm_plan_gift()
                                {
                                    plan_no = planNo, RuleNo = master.rule_no, RulePara = gift.RulePara, Type = gift.Type, Value = gift.Value,
                                    Qty = gift.Qty, VaildDayMode = gift.VaildDayMode, Start_Day = gift.Start_Day
                                });
                            }
                        }
                    }
                    // This is one query per built plan row, merging E codes into ExtItems and F
                    // codes into OnlItems without duplicates.
                    LoadSendExt(master);
                }
                list.Add(master);
            }
            return list;
        }

        /// <summary>
        /// 条件参数：加价购（FI/MI）T1 为加价金额、T2 为买满金额；时段特价（PT）T1/T2 为起止时间；
        /// 直接特价（PS）T1 为优惠件数、T2 为单品限量；其他规则 T1 为买满数量或金额
        /// </summary>
        private static void SetCondition(t_rm_plan_master master, string para, string val, DateTime today)
        {
            switch (master.rule_no)
            {
                case "FI":
                case "MI":
                    // FI, MI and PS read T1 as the add-on amount and T2 as the threshold. The
                    // default branch reads them the other way round.
                    if (para == "T1") master.Add_Qty_Money = SISString.TryDec(val);
                    else master.Buy_Qty_Money = SISString.TryDec(val);
                    break;
                case "PT":
                    TimeSpan ts;
                    // A PT time of day is added to the date captured once at the start of
                    // GetPlanMaster, so "08:30" gives today at 08:30 for every plan in the batch.
                    // A value that does not parse leaves the time unset.
                    if (TimeSpan.TryParse(val, out ts))
                    {
                        if (para == "T1") master.Buy_Start_Time = today.Add(ts);
                        else master.Buy_End_Time = today.Add(ts);
                    }
                    break;
                case "PS":
                    if (para == "T1") master.Add_Qty_Money = SISString.TryDec(val);
                    else
                    {
                        master.Buy_Qty_Money = SISString.TryDec(val);
                        // The per-item limit flag is set only when T2 is greater than zero. A T2
                        // of 0 means no limit.
                        master.ItemHasLimit = master.Buy_Qty_Money > 0;
                    }
                    break;
                default:
                    if (para == "T1") master.Buy_Qty_Money = SISString.TryDec(val);
                    else master.Add_Qty_Money = SISString.TryDec(val);
                    break;
            }
        }

        /// <summary>
        /// 例外商品（E）和指定商品（F）
        /// </summary>
        private void LoadSendExt(t_rm_plan_master master)
        {
            string sql = "select item_flag,item_no from t_pub_plan_sendext with(nolock) where plan_no=@plan_no and row_id=@row_id and item_flag in ('E','F')";
            DataTable dt = Helper.GetData(sql, new SqlParameter[] { Parm("@plan_no", master.plan_no), new SqlParameter("@row_id", master.row_id) });
            foreach (DataRow dr in dt.Rows)
            {
                string itemNo = SISString.TryStr(dr["item_no"]).Trim();
                // Any flag other than "E" goes to OnlItems. The query returns only E and F rows.
                List<string> target = SISString.TryStr(dr["item_flag"]).Trim() == "E" ? master.ExtItems : master.OnlItems;
                if (!target.Contains(itemNo))
                    target.Add(itemNo);
            }
        }

        /// <summary>
        /// 方案赠送的礼券（t_pub_plan_sendext 中 item_flag 为 G、R 的行，RulePara 为行号）
        /// </summary>
        public List<t_rm_plan_gift> GetPlanDetailGift(string planNo)
        {
            List<t_rm_plan_gift> list = new List<t_rm_plan_gift>();
            string sql = @"select row_id,item_no,qty,amt,valid_day_mode,valid_day,valid_begin_date,valid_end_date,isnull(start_day,0) as start_day
                           from t_pub_plan_sendext with(nolock) where plan_no=@plan_no and item_flag in ('G','R') order by row_id,flow_id";
            DataTable dt = Helper.GetData(sql, new SqlParameter[] { Parm("@plan_no", planNo) });
            foreach (DataRow dr in dt.Rows)
            {
                t_rm_plan_gift gift = new t_rm_plan_gift();
                gift.plan_no = planNo;
                // The row id is kept as text so that GetPlanMaster can compare it with
                // rowId.ToString().
                gift.RulePara = SISString.TryStr(dr["row_id"]);
                gift.Type = SISString.TryStr(dr["item_no"]).Trim();
                gift.Qty = SISString.TryDec(dr["qty"]);
                gift.Value = SISString.TryDec(dr["amt"]);
                gift.Start_Day = SISString.TryInt(dr["start_day"]);
                string mode = SISString.TryStr(dr["valid_day_mode"]).Trim();
                // Validity is encoded as a string. Mode "0" with 30 days gives "0$30". Any other
                // non-empty mode gives "1$<begin>#<end>". An empty mode leaves VaildDayMode unset.
                if (mode == "0")
                    gift.VaildDayMode = "0$" + SISString.TryInt(dr["valid_day"]);
                else if (mode.Length > 0)
                    gift.VaildDayMode = "1$" + SISString.TryStr(dr["valid_begin_date"]) + "#" + SISString.TryStr(dr["valid_end_date"]);
                list.Add(gift);
            }
            return list;
        }

        /// <summary>
        /// 方案规则参数值（如 VLIM1 每会员限次）
        /// </summary>
        public decimal GetPlanRuleValue(string planNo, string rulePara)
        {
            object obj = Helper.GetSingle("select top 1 rule_val from t_pub_plan_detail with(nolock) where plan_no=@plan_no and rule_para=@rule_para",
                new SqlParameter[] { Parm("@plan_no", planNo), Parm("@rule_para", rulePara) });
            return SISString.TryDec(obj);
        }

        /// <summary>
        /// 方案的会员日设置
        /// </summary>
        /// <param name="planNoStr">'P1','P2' 形式的方案号列表</param>
        public List<t_pub_plan_vipday> GetVipDay(string planNoStr)
        {
            List<t_pub_plan_vipday> list = new List<t_pub_plan_vipday>();
            string sql = "select plan_no,is_vip_day,vip_day_list,is_spec_day,spec_day_type,spec_valid_type from t_pub_plan_master with(nolock) where plan_no in (" + planNoStr + ")";
            DataTable dt = Helper.GetData(sql);
            foreach (DataRow dr in dt.Rows)
            {
                list.Add(new t_pub_plan_vipday()
                {
                    plan_no = SISString.TryStr(dr["plan_no"]).Trim(),
                    is_vip_day = SISString.TryStr(dr["is_vip_day"]).Trim() == "1",
                    vip_day_list = SISString.TryStr(dr["vip_day_list"]).Trim(),
                    is_spec_day = SISString.TryStr(dr["is_spec_day"]).Trim() == "1",
                    spec_day_type = SISString.TryStr(dr["spec_day_type"]).Trim(),
                    spec_valid_type = SISString.TryStr(dr["spec_valid_type"]).Trim()
                });
            }
            return list;
        }

        /// <summary>
        /// 有效方案的公共条件：已审核、日期、星期、门店、会员类型
        /// </summary>
        private const string ValidPlanWhere = @" m.approve_flag = '1'
              and ((DATEPART(dw, getdate())>1 and substring(m.week, DATEPART(dw, getdate())-1, 1)= '1') OR (DATEPART(dw, getdate())=1 and substring(m.week, 7, 1) = '1'))
              and (convert(char(10),getdate(),121) between m.begin_date and m.end_date)
              and (m.vip_type ='ALL' or m.vip_type = '无' or charindex(','+@vip_type+',',','+isnull(m.vip_type,'')+',') > 0 or m.vip_type = (case when @vip_type='' then 'N' else 'Y' end))
              and m.plan_no in (select plan_no from t_pub_plan_branch where branch_no=@branch_no) ";

        /// <summary>
        /// 条件组合（PG）方案，方案号写入 listPlane
        /// </summary>
        public List<t_rm_promotion_gp> GetPromotionOfPG(List<t_rm_saleflow> listSaleFlow, string branchNo, string cardType, List<string> listPlane)
        {
            List<t_rm_promotion_gp> list = new List<t_rm_promotion_gp>();
            // The shared filter checks the weekday against the seven-character week mask.
            // DATEPART(dw) is 1 for Sunday under the default first-day setting. Monday to Saturday
            // map to characters 1–6, and Sunday maps to character 7, so a Wednesday (dw 4) reads
            // character 3. Dates are compared as yyyy-mm-dd text. A member type matches ALL, 无, an
            // entry in a comma list, or 'N'/'Y' for no card or a card.
            string sql = @"select m.plan_no,isnull(m.card_limit,'0') as card_limit,m.vipnew_flag,d.row_id,d.rule_para,d.rule_val
                from t_pub_plan_master m with(nolock), t_pub_plan_detail d with(nolock)
                where m.plan_no = d.plan_no and m.rule_no='PG' and " + ValidPlanWhere + " order by m.plan_no,d.row_id";
            DataTable dt = Helper.GetData(sql, new SqlParameter[] { Parm("@vip_type", SISString.Str2Str(cardType)), Parm("@branch_no", branchNo) });
            foreach (var plan in dt.Rows.Cast<DataRow>().GroupBy(r => SISString.TryStr(r["plan_no"]).Trim()))
            {
                t_rm_promotion_gp gp = new t_rm_promotion_gp();
                gp.Plan_No = plan.Key;
                foreach (var row in plan.GroupBy(r => SISString.TryInt(r["row_id"])))
                {
                    DataRow first = row.First();
                    // Each row_id is turned into a name-to-value map. A rule_para repeated within
                    // one row_id makes ToDictionary throw.
                    Dictionary<string, string> paras = row.ToDictionary(r => SISString.TryStr(r["rule_para"]).Trim().ToUpper(), r => SISString.TryStr(r["rule_val"]).Trim());
                    foreach (string key in paras.Keys.Where(k => k.StartsWith("ITEM")).ToList())
                    {
                        // The digits after ITEM select the matching R, T, G and DR entries. For
                        // example, ITEM2 pairs with R2, T2, G2 and DR2. When an entry is missing,
                        // the price, gift quantity and rate default to 0 and the buy quantity
                        // defaults to 1.
                        string no = key.Substring(4);
                        t_rm_plan_master item = new t_rm_plan_master();
                        item.plan_no = plan.Key;
                        item.row_id = row.Key;
                        item.rule_no = "PG";
                        item.range_flag = "I";
                        item.Group_NO = row.Key.ToString();
                        item.card_limit = SISString.TryStr(first["card_limit"]).Trim();
                        item.VipNew_Flag = SISString.TryStr(first["vipnew_flag"]).Trim();
                        item.Buy_Item = paras[key];
                        item.Result_Price = paras.ContainsKey("R" + no) ? SISString.TryDec(paras["R" + no]) : 0;
                        item.Buy_Qty_Money = paras.ContainsKey("T" + no) ? SISString.TryDec(paras["T" + no]) : 1;
                        item.Result_Item_Qty = paras.ContainsKey("G" + no) ? SISString.TryDec(paras["G" + no]) : 0;
                        item.dec_rate = paras.ContainsKey("DR" + no) ? SISString.TryDec(paras["DR" + no]) : 0;
                        gp.LstPromoteItem.Add(item);
                    }
                }
                // 同一商品出现在多行时需先校验总数量
                gp.LstSameItemGp = gp.LstPromoteItem.GroupBy(a => a.Buy_Item).Where(g => g.Count() > 1).Select(g => g.Key).ToList();
                gp.NeedCheck = gp.LstSameItemGp.Count == 0;
                // 只保留本单有商品参与的方案
                if (gp.LstPromoteItem.Exists(a => listSaleFlow.Exists(s => s.item_no.ToUpper() == a.Buy_Item.ToUpper())))
                {
                    list.Add(gp);
                    // listPlane is a caller-owned accumulator shared across the PG and DM lookups.
                    // Plan numbers are appended only once.
                    if (!listPlane.Contains(gp.Plan_No))
                        listPlane.Add(gp.Plan_No);
                }
            }
            return list;
        }

        /// <summary>
        /// 任选折（DM）方案
        /// </summary>
        public List<t_rm_promotion_dm> GetPromotionOfDM(string branchNo, string cardType, List<string> listPlane)
        {
            string sql = @"select m.plan_no,m.range_flag,d.row_id,d.rule_para,d.rule_val
                from t_pub_plan_master m with(nolock), t_pub_plan_detail d with(nolock)
                where m.plan_no = d.plan_no and m.rule_no='DM' and " + ValidPlanWhere + " order by m.plan_no,d.row_id";
            DataTable dt = Helper.GetData(sql, new SqlParameter[] { Parm("@vip_type", SISString.Str2Str(cardType)), Parm("@branch_no", branchNo) });
            List<t_rm_promotion_dm> list = BuildDM(dt);
            foreach (t_rm_promotion_dm dm in list)
            {
                if (!listPlane.Contains(dm.Plan_No))
                    listPlane.Add(dm.Plan_No);
            }
            return list;
        }

        /// <summary>
        /// 按方案号取任选折（DM）方案（会员储值优惠项目）
        /// </summary>
        public List<t_rm_promotion_dm> GetPromotionOfDMByPlanNo(string branchNo, List<string> planNos)
        {
            // Each plan number gets its own parameter (@plan_no0, @plan_no1, …), and these names
            // are joined into the IN list.
            List<SqlParameter> parms = new List<SqlParameter>() { Parm("@branch_no", branchNo) };
            List<string> names = new List<string>();
            for (int i = 0; i < planNos.Count; i++)
            {
                names.Add("@plan_no" + i);
                parms.Add(Parm("@plan_no" + i, planNos[i]));
            }
            // This lookup filters only on approval and branch. Unlike ValidPlanWhere, it does not
            // check date, weekday or member type.
            string sql = @"select m.plan_no,m.range_flag,d.row_id,d.rule_para,d.rule_val
                from t_pub_plan_master m with(nolock), t_pub_plan_detail d with(nolock)
                where m.plan_no = d.plan_no and m.rule_no='DM' and m.approve_flag='1'
                  and m.plan_no in (select plan_no from t_pub_plan_branch where branch_no=@branch_no)
                  and m.plan_no in (" + string.Join(",", names) + ") order by m.plan_no,d.row_id";
            return BuildDM(Helper.GetData(sql, parms.ToArray()));
        }

        /// <summary>
        /// DM 明细：ITEM/CLS/BRAND 为范围，Tn 件数对应 Rn 折扣
        /// </summary>
        private static List<t_rm_promotion_dm> BuildDM(DataTable dt)
        {
            List<t_rm_promotion_dm> list = new List<t_rm_promotion_dm>();
            foreach (var plan in dt.Rows.Cast<DataRow>().GroupBy(r => SISString.TryStr(r["plan_no"]).Trim()))
            {
                t_rm_promotion_dm dm = new t_rm_promotion_dm();
                dm.Plan_No = plan.Key;
                dm.range_flag = SISString.TryStr(plan.First()["range_flag"]).Trim();
                dm.DtCond = new DataTable();
                dm.DtCond.Columns.Add("qty", typeof(decimal));
                dm.DtCond.Columns.Add("dis", typeof(decimal));
                Dictionary<string, string> conds = new Dictionary<string, string>();
                foreach (DataRow dr in plan)
                {
                    string para = SISString.TryStr(dr["rule_para"]).Trim().ToUpper();
                    string val = SISString.TryStr(dr["rule_val"]).Trim();
                    // ITEM, CLS and BRAND rows become range entries tagged with the plan's
                    // range_flag. T and R rows are collected by name, and a later duplicate
                    // overwrites an earlier one.
                    if (para.StartsWith("ITEM") || para.StartsWith("CLS") || para.StartsWith("BRAND"))
                        dm.ListRange.Add(new t_rm_plan_master() { plan_no = plan.Key, rule_no = "DM", range_flag = dm.range_flag, Buy_Item = val, row_id = SISString.TryInt(dr["row_id"]) });
                    else if (para.StartsWith("T") || para.StartsWith("R"))
                        conds[para] = val;
                }
                // Each Tn is paired with its Rn to form a (qty, dis) row. For example, T2=3 with
                // R2=0.8 gives (3, 0.8). A Tn without an Rn is dropped, and the rows are not
                // sorted by quantity.
                foreach (string key in conds.Keys.Where(k => k.StartsWith("T")))
                {
                    string r = "R" + key.Substring(1);
                    if (conds.ContainsKey(r))
                        dm.DtCond.Rows.Add(SISString.TryDec(conds[key]), SISString.TryDec(conds[r]));
                }
                list.Add(dm);
            }
            return list;
        }

        /// <summary>
        /// 累计返券（FQ）方案的排除范围：Item_Name 为 ITEM/CLS/BRAND，Item_No 为编码
        /// </summary>
        public List<PromoteGift> GetPromoteFQ(string branchNo)
        {
            List<PromoteGift> list = new List<PromoteGift>();
            string sql = @"select d.rule_para,d.rule_val from t_pub_plan_master m with(nolock), t_pub_plan_detail d with(nolock)
                where m.plan_no = d.plan_no and m.rule_no='FQ' and " + ValidPlanWhere + @"
                  and (d.rule_para like 'ITEM%' or d.rule_para like 'CLS%' or d.rule_para like 'BRAND%')";
            // An empty member type is passed, so the member-type condition is evaluated as for a
            // customer without a card.
            DataTable dt = Helper.GetData(sql, new SqlParameter[] { Parm("@vip_type", ""), Parm("@branch_no", branchNo) });
            foreach (DataRow dr in dt.Rows)
            {
                list.Add(new PromoteGift() { Item_Name = SISString.TryStr(dr["rule_para"]).Trim().ToUpper(), Item_No = SISString.TryStr(dr["rule_val"]).Trim() });
            }
            return list;
        }

        /// <summary>
        /// 会员本单可领取的累计返券（pr_pub_sendfq_pos）
        /// </summary>
        /// <param name="curItems">item|cls|brand|qty[,...] 形式的本单商品</param>
        public DataTable Get_sendfq_pos(string branchNo, string cardType, string cardId, string curItems)
        {
            // The method returns null rather than an empty table when the procedure does not exist
            // in the database, so callers must handle both cases.
            if (!Helper.DbObjectExists("pr_pub_sendfq_pos", "P"))
                return null;
            return Helper.GetData("exec pr_pub_sendfq_pos @branch_no,@card_type,@card_id,@cur_items",
                new SqlParameter[] { Parm("@branch_no", branchNo), Parm("@card_type", cardType), Parm("@card_id", cardId), Parm("@cur_items", curItems) });
        }

        /// <summary>
        /// 返券方案主档
        /// </summary>
        /// <param name="planNoStr">'P1','P2' 形式的方案号列表</param>
        public DataTable GetPlanOfFQ(string planNoStr)
        {
            return Helper.GetData("select * from t_pub_plan_master with(nolock) where rule_no='FQ' and approve_flag='1' and plan_no in (" + planNoStr + ")");
        }

        /// <summary>
        /// 方案赠品明细（t_pub_plan_sendext 中 item_flag='I'），real_qty 为按倍数的数量
        /// </summary>
        public DataTable GetSendDetail(string planNo, int multiCount, bool multipleFlag)
        {
            return GetSendDetail(planNo, -1, multiCount, multipleFlag);
        }

        /// <summary>
        /// 方案某行的赠品明细，row_id 为 -1 时不按行
        /// </summary>
        public DataTable GetSendDetail(string planNo, int rowId, int multiCount, bool multipleFlag)
        {
            // The quantity multiplier applies only when multipleFlag is set and multiCount is
            // positive. A qty of 2 with multiCount 3 gives real_qty 6; with multiCount 0 it gives
            // 2.
            int times = multipleFlag && multiCount > 0 ? multiCount : 1;
            string sql = @"select a.item_no,b.item_name,isnull(b.sale_price,0) as sale_price,isnull(a.qty,0) as base_real_qty,
                                  isnull(a.qty,0) * @times as real_qty
                           from t_pub_plan_sendext a with(nolock) left join t_bd_item_info b with(nolock) on a.item_no = b.item_no
                           where a.plan_no=@plan_no and a.item_flag='I' and (@row_id = -1 or a.row_id = @row_id) order by a.flow_id";
            // Passing -1 as @row_id makes the row condition always true, which returns the gift
            // items of every row.
            return Helper.GetData(sql, new SqlParameter[] { Parm("@plan_no", planNo), new SqlParameter("@row_id", rowId), new SqlParameter("@times", times) });
        }

        /// <summary>
        /// 会员在方案期间已按方案购买的商品数量
        /// </summary>
        /// <param name="cardLimit">1、4:方案期间 3:当天 5:当天 6:方案期间 7:所有会员</param>
        public decimal GetSoldQty(string cardLimit, string planNo, string cardId, string itemNo)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append(@"select isnull(sum(a.sale_qnty),0) from t_rm_saleflow a with(nolock)
                         where a.spec_sheet_no=@plan_no and a.item_no=@item_no ");
            // Limit type 7 counts sales of the plan item by everyone. Every other type counts only
            // transactions paid with this card.
            if (cardLimit != "7")
                sql.Append(" and exists(select 1 from t_rm_payflow b with(nolock) where b.flow_no = a.flow_no and b.vip_no = @card_id) ");
            // Types 3 and 5 count only today's sales. The yyyy-mm-dd text converts to midnight
            // when compared with oper_date.
            if (cardLimit == "3" || cardLimit == "5")
                sql.Append(" and a.oper_date >= convert(char(10),getdate(),121) ");
            object obj = Helper.GetSingle(sql.ToString(), new SqlParameter[] { Parm("@plan_no", planNo), Parm("@item_no", itemNo), Parm("@card_id", cardId) });
            return SISString.TryDec(obj);
        }

        /// <summary>
        /// 会员在方案审核后参与该方案的次数
        /// </summary>
        public int GetVipLimitCount(string planNo, string rangeFlag, string buyItem, DateTime? confirmDate, string cardId, bool today)
        {
            // The count is of distinct transactions, not quantities. A null confirmDate is sent as
            // DBNull, which switches off the since-approval filter, and today = false switches off
            // the same-day filter.
            string sql = @"select count(distinct a.flow_no) from t_rm_saleflow a with(nolock), t_rm_payflow b with(nolock)
                           where a.flow_no = b.flow_no and b.vip_no = @card_id and a.spec_sheet_no = @plan_no
                             and (@confirm_date is null or a.oper_date >= @confirm_date)
                             and (@today = 0 or a.oper_date >= convert(char(10),getdate(),121))";
            object obj = Helper.GetSingle(sql, new SqlParameter[] {
                Parm("@card_id", cardId), Parm("@plan_no", planNo),
                new SqlParameter("@confirm_date", (object)confirmDate ?? DBNull.Value), new SqlParameter("@today", today ? 1 : 0) });
            return SISString.TryInt(obj);
        }

        /// <summary>
        /// 方案是否不累计积分
        /// </summary>
        public bool NotAccFlag(string planNo)
        {
            object obj = Helper.GetSingle("select notacc_flag from t_pub_plan_master with(nolock) where plan_no=@plan_no", new SqlParameter[] { Parm("@plan_no", planNo) });
            return SISString.TryStr(obj).Trim() == "1";
        }
    }
}
