using System;
using System.Collections.Generic;
using System.Data;
using EVMETOR.ISHOP4.MODEL;
using EVMETOR.ISHOP4.WEBSERVICE;

namespace EVMETOR.ISHOP4.BLL
{
    /// <summary>
    /// 会员档案 (t_rm_vip_info): the member lookups of the POS by a condition dictionary (condition, isVipOnly,
    /// vipManageByArea, areaNo, loginBranchNo, currentBranchTradeType, sale_flag, sale_id ...).
    /// </summary>
    public class RMVipInfoBll
    {
        private static string Get(Dictionary<string, string> d, string key)
        {
            string v;
            return d != null && d.TryGetValue(key, out v) && v != null ? v.Trim() : string.Empty;
        }

        /// <summary>
        /// The members a POS may see by card id, card number or mobile (condition): only the login branch's own
        /// members for isVipOnly "1" or a franchise branch (currentBranchTradeType "2"), the area's (branch_clsno under areaNo) when members
        /// are managed by area, a bound salesman's (sale_flag) own members.
        /// </summary>
        private static DataTable FindVips(Dictionary<string, string> tiaojian, bool exact)
        {
            var args = new List<object> { "@condition", exact ? Get(tiaojian, "condition") : "%" + Get(tiaojian, "condition") + "%" };
            string op = exact ? "=" : "like";
            string sql = "select " + PosServiceBll.VipColumns + " from t_rm_vip_info v where (v.card_id " + op + " @condition or v.card_no " + op
                + " @condition or v.mobile " + op + " @condition)";
            string branch = Get(tiaojian, "loginBranchNo");
            if (Get(tiaojian, "isVipOnly") == "1" || Get(tiaojian, "currentBranchTradeType") == "2")
            {
                sql += " and v.branch_no=@branch_no";
                args.Add("@branch_no"); args.Add(branch);
            }
            else if (Get(tiaojian, "vipManageByArea") == "1" && Get(tiaojian, "areaNo").Length > 0)
            {
                sql += " and v.branch_no in (select branch_no from t_bd_branch_info where branch_clsno like @area_no)";
                args.Add("@area_no"); args.Add(Get(tiaojian, "areaNo") + "%");
            }
            if (string.Equals(Get(tiaojian, "sale_flag"), "true", StringComparison.OrdinalIgnoreCase) && Get(tiaojian, "sale_id").Length > 0)
            {
                sql += " and v.saleman_id=@sale_id";
                args.Add("@sale_id"); args.Add(Get(tiaojian, "sale_id"));
            }
            return PosDb.Query(sql + " order by v.card_id", args.ToArray());
        }

        /// <summary>The member the condition names (see FindVips); null when none may be seen.</summary>
        public t_rm_vip_info GetVipInfo(Dictionary<string, string> tiaojian)
        {
            var dt = FindVips(tiaojian, true);
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            var r = dt.Rows[0];
            return new t_rm_vip_info
            {
                card_id = PosDb.Str(r["card_id"]),
                card_no = PosDb.Str(r["card_no"]),
                vip_name = PosDb.Str(r["vip_name"]),
                social_id = PosDb.Str(r["social_id"]),
                vip_tel = PosDb.Str(r["mobile"]).Length > 0 ? PosDb.Str(r["mobile"]) : PosDb.Str(r["vip_tel"]),
                residual_amt = PosDb.Dec(r["residual_amt"]).ToString("0.00"),
                card_status = PosDb.Str(r["card_status"]),
                card_type = PosDb.Str(r["card_type"]),
                save_amt = r["save_amt"] == DBNull.Value ? (decimal?)null : PosDb.Dec(r["save_amt"]),
                oper_date = PosServiceBll.Date(r, "oper_date"),
                now_acc_num = PosDb.Dec(r["now_acc_num"]),
                acc_num = PosDb.Dec(r["acc_num"]),
                dec_num = PosDb.Dec(r["dec_num"])
            };
        }

        /// <summary>
        /// Members from the store's own card data (when the member service is offline): type 1 matches the
        /// condition exactly, any other type as a part of card id, number or mobile.
        /// </summary>
        public DataTable GetOldCardVipInfo(int type, Dictionary<string, string> tiaojian)
        {
            var dt = FindVips(tiaojian, type == 1);
            dt.TableName = "GetOldCardVipInfo";
            return dt;
        }

    }
}
