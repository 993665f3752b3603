using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace EVMETOR.ISHOP4.WEBSERVICE
{
    /// <summary>
    /// 会员: t_rm_vip_info (members), t_rm_vip_type (types), t_rm_vip_saveset (recharge gifts),
    /// t_rm_vip_birthday_flow (birthday discounts taken), t_rm_payflow (the members' sales).
    /// </summary>
    public partial class PosServiceBll
    {
        internal const string VipColumns = @"v.card_id, v.card_no, v.card_type, v.card_status, v.vip_name, v.social_id, v.vip_tel, v.mobile,
 v.residual_amt, v.save_amt, v.oper_date, v.now_acc_num, v.acc_num, v.dec_num, v.branch_no, v.saleman_id, v.com_flag, v.birthday,
 v.vip_start_date, v.vip_end_date";

        /// <summary>Members of a type and company flag, card ids from minId to maxId, keyWord in id, name or mobile (each filter when given).</summary>
        public DataTable GetVipInfoByType(string cardType, string comFlag, string maxId, string minId, string keyWord)
        {
            var args = new List<object> { "@card_type", cardType ?? "", "@com_flag", comFlag ?? "", "@max_id", maxId ?? "", "@min_id", minId ?? "", "@key", "%" + (keyWord ?? "") + "%" };
            var dt = PosDb.Query("select " + VipColumns + @" from t_rm_vip_info v where (@card_type='' or v.card_type=@card_type)
 and (@com_flag='' or coalesce(v.com_flag,'0')=@com_flag) and (@min_id='' or v.card_id>=@min_id) and (@max_id='' or v.card_id<=@max_id)
 and (v.card_id like @key or v.vip_name like @key or v.mobile like @key) order by v.card_id", args.ToArray());
            dt.TableName = "GetVipInfoByType";
            return dt;
        }

        public DataTable GetVipInfoByCardID(string cardId)
        {
            var dt = PosDb.Query("select " + VipColumns + " from t_rm_vip_info v where v.card_id=@card_id", "@card_id", cardId);
            dt.TableName = "GetVipInfoByCardID";
            return dt;
        }

        public DataTable GetVipInfoByCardNoByTools(string cardNo)
        {
            var dt = PosDb.Query("select " + VipColumns + " from t_rm_vip_info v where v.card_no=@card_no", "@card_no", cardNo);
            dt.TableName = "GetVipInfoByCardNo";
            return dt;
        }

        /// <summary>The member's company-card flag (公司卡标志); "" for an unknown member.</summary>
        public string GetOneVipComflag(string cardID)
        {
            return PosDb.Str(PosDb.Scalar("select coalesce(com_flag,'0') from t_rm_vip_info where card_id=@card_id", "@card_id", cardID));
        }

        /// <summary>Makes the member a company card; false for an unknown member.</summary>
        public bool UpdateComFlag(string cardID)
        {
            return PosDb.Execute("update t_rm_vip_info set com_flag='1', modify_date=@now where card_id=@card_id", "@now", DateTime.Now, "@card_id", cardID) > 0;
        }

        /// <summary>Members managed in isolation (by area): t_sys_system vip_manage_by_area = "1".</summary>
        public bool CheckVipIsIsolateMode()
        {
            return GetSystemValue("vip_manage_by_area", "0") == "1";
        }

        /// <summary>The member types.</summary>
        public DataTable GetVipType()
        {
            var dt = PosDb.Query("select * from t_rm_vip_type order by type_id");
            dt.TableName = "t_rm_vip_type";
            return dt;
        }

        /// <summary>The class discounts of a member type (t_rm_vip_type_dis with the class names).</summary>
        public DataTable GetLeaguerTypeItemList(string typeNo)
        {
            var dt = PosDb.Query(@"select d.type_id, d.item_clsno, c.item_clsname, d.discount, d.discount2 from t_rm_vip_type_dis d
 left join t_bd_item_cls c on c.item_clsno=d.item_clsno where d.type_id=@type_id order by d.item_clsno", "@type_id", typeNo);
            dt.TableName = "GetLeaguerTypeItemList";
            return dt;
        }

        /// <summary>
        /// The discount levels of a member type (t_rm_vip_acc_discount) the member's points reach: current points
        /// (nowAccNum) or, for vipAccDctType "1", all points earned (accNum); from begin_acc up to before end_acc
        /// (end_acc 0 = no upper end).
        /// </summary>
        public DataTable GetVipTypeDiscountByCardNo(string cardType, string nowAccNum, string accNum, string vipAccDctType)
        {
            var levels = PosDb.Query("select * from t_rm_vip_acc_discount where type_id=@type_id order by begin_acc", "@type_id", cardType);
            decimal points = PosDb.Dec(vipAccDctType == "1" ? accNum : nowAccNum);
            var result = levels.Clone();
            foreach (DataRow r in levels.Rows)
            {
                decimal end = PosDb.Dec(r["end_acc"]);
                if (PosDb.Dec(r["begin_acc"]) <= points && (end <= 0 || points < end))
                    result.ImportRow(r);
            }
            result.TableName = "GetVipTypeDiscountByCardNo";
            return result;
        }

        #region 充值赠送

        /// <summary>
        /// The recharge gift rule (t_rm_vip_saveset) for an amount: amount in [start_amt, end_amt) (end_amt 0 = open),
        /// today within begin_date..end_date, the branch listed (or none/"ALL"), the card type listed (or none);
        /// sendAmt, when given, must be the rule's send_amt. Of several, the one with the highest start_amt.
        /// </summary>
        internal static DataRow FindSaveSet(DataTable rules, decimal amount, decimal? sendAmt, string branchNo, string cardType, DateTime now)
        {
            return rules.AsEnumerable().Where(r =>
            {
                decimal end = PosDb.Dec(r["end_amt"]);
                var begin = Date(r, "begin_date");
                var finish = Date(r, "end_date");
                string branch = PosDb.Str(r["branch_no"]);
                string type = PosDb.Str(r["card_type"]);
                return PosDb.Dec(r["start_amt"]) <= amount && (end <= 0 || amount < end)
                    && (begin == null || begin.Value.Date <= now.Date) && (finish == null || finish.Value.Date >= now.Date)
                    && (branch.Length == 0 || branch == "ALL" || branch.Split(',').Contains((branchNo ?? "").Trim()))
                    && (type.Length == 0 || string.IsNullOrEmpty(cardType) || type.Split(',').Contains(cardType.Trim()))
                    && (sendAmt == null || PosDb.Dec(r["send_amt"]) == sendAmt.Value);
            }).OrderByDescending(r => PosDb.Dec(r["start_amt"])).FirstOrDefault();
        }

        private static DataTable SaveSets()
        {
            return PosDb.Query("select * from t_rm_vip_saveset");
        }

        /// <summary>The amount given with a recharge of storeMoney (0 when no rule applies).</summary>
        public decimal GetSendAmt(decimal storeMoney, string branchNo, string cardId, string cardType)
        {
            if (string.IsNullOrEmpty(cardType) && !string.IsNullOrEmpty(cardId))
            {
                cardType = PosDb.Str(PosDb.Scalar("select card_type from t_rm_vip_info where card_id=@card_id", "@card_id", cardId));
            }
            var rule = FindSaveSet(SaveSets(), storeMoney, null, branchNo, cardType, DateTime.Now);
            return rule == null ? 0m : PosDb.Dec(rule["send_amt"]);
        }

        /// <summary>The points given with the recharge whose rule gave sendAmt.</summary>
        public decimal GetRechargeSentAcc(decimal rechareAmt, decimal sendAmt, string branchNo)
        {
            var rule = FindSaveSet(SaveSets(), rechareAmt, sendAmt, branchNo, null, DateTime.Now);
            return rule == null ? 0m : PosDb.Dec(rule["send_acc"]);
        }

        /// <summary>The number of certificates given with the recharge whose rule gave sendAmt.</summary>
        public decimal GetRechargeSendCnt(decimal rechareAmt, decimal sendAmt, string branchNo)
        {
            var rule = FindSaveSet(SaveSets(), rechareAmt, sendAmt, branchNo, null, DateTime.Now);
            return rule == null ? 0m : PosDb.Dec(rule["send_cnt"]);
        }

        /// <summary>
        /// The kind of the points given with a recharge. The program names no field or rule that holds
        /// this kind (t_rm_vip_saveset as the POS service client shows it has none), so it is not made up here.
        /// </summary>
        public decimal GetRechargeSentAccType(decimal rechareAmt, decimal sendAmt, string branchNo)
        {
            throw new NotSupportedException("GetRechargeSentAccType: the kind of recharge points is not known to this server.");
        }

        #endregion

        #region 会员消费

        /// <summary>How many sales the member made (distinct flows in t_rm_payflow).</summary>
        public int GetSaleFlowNum(string card_id)
        {
            return PosDb.Int(PosDb.Scalar("select count(distinct flow_no) from t_rm_payflow where vip_no=@card_id", "@card_id", card_id));
        }

        /// <summary>The member's last three sales: flow, branch, time and amount.</summary>
        public DataTable GetVipSaleOfThree(string card_id)
        {
            var all = PosDb.Query(@"select flow_no, branch_no, max(oper_date) as oper_date, sum(coalesce(pay_amount,0)) as sale_amount
 from t_rm_payflow where vip_no=@card_id group by flow_no, branch_no order by max(oper_date) desc", "@card_id", card_id);
            var dt = all.Clone();
            foreach (DataRow r in all.Rows.Cast<DataRow>().Take(3)) dt.ImportRow(r);
            return dt;
        }

        /// <summary>Records birthday discounts taken (t_rm_vip_birthday_flow: card_id, flow_no, branch_no, plan_no, oper_date).</summary>
        public bool UploadVipBirthdayPlanFlow(DataTable dtFlow)
        {
            if (dtFlow == null || dtFlow.Rows.Count == 0 || !dtFlow.Columns.Contains("card_id"))
            {
                return false;
            }
            return PosDb.InTransaction((conn, tran) =>
            {
                foreach (DataRow r in dtFlow.Rows)
                {
                    PosDb.Execute(conn, tran, "insert into t_rm_vip_birthday_flow(card_id,flow_no,branch_no,plan_no,oper_date) values(@card_id,@flow_no,@branch_no,@plan_no,@oper_date)",
                        "@card_id", PosDb.Str(r["card_id"]), "@flow_no", Col(r, "flow_no"), "@branch_no", Col(r, "branch_no"), "@plan_no", Col(r, "plan_no"),
                        "@oper_date", Date(r, "oper_date") ?? DateTime.Now);
                }
                return true;
            });
        }

        /// <summary>true when the member already took a birthday discount this year.</summary>
        public bool IsTheMembersEnjoyedABirthdayDiscount(string vipCardId)
        {
            var yearStart = new DateTime(DateTime.Today.Year, 1, 1);
            return PosDb.Int(PosDb.Scalar("select count(*) from t_rm_vip_birthday_flow where card_id=@card_id and oper_date>=@from and oper_date<@to",
                "@card_id", vipCardId, "@from", yearStart, "@to", yearStart.AddYears(1))) > 0;
        }

        #endregion
    }
}
