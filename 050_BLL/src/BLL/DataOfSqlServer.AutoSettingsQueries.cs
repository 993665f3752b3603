using System.Data;
using System.Data.SqlClient;
using System.Text;
using DAL;

namespace BLL
{
    /// <summary>The queries of DataOfSqlServer that the other parts call and do not hold.</summary>
    public partial class DataOfSqlServer
    {
        /// <summary>Names of the automatic-message settings read by SendMessingBase.GetMessageInfoAuto.</summary>
        private static readonly string[] MessageInfoAutoKeys = new string[] {
            "saleSMS_sendTitem", "card_little", "consumer_auto", "vip_sale_single", "auto_time", "consumer_jici",
            "jc_save", "qh_save", "th_save", "vip", "time_Start", "time_end",
            "vipbirthday_save", "vip_bonus_points", "vipbabybirthday", "acc_num", "remainderIntegral", "savecard_pay",
            "card_save", "jici_save", "vip_new", "gift_grant", "marking_send", "vip_giv3",
            "fanli_save", "gift_overdate", "vip_grade", "clearmsg_save", "vip_useday", "vip_iteminstructions",
            "daysum", "plusvip_save", "plusvip_overdate", "pkg_save", "vip_faplan", "plus_vip",
            "plusvip_rebate", "allsalehh", "gift_grantxx", "vipitem_advanceday", "vipoverdate", "vip_sav_overdate",
            "vipapp_confirm", "vipapp_cancel", "onlineorlinunder", "ConsumptionAndStored", "careSMS_sendTitem", "auto_del_msg_day",
        };

        //自动短信设置的SQL: one row, one column per setting of t_sys_system (NULL when missing)
        private string getObjpoDataListSql()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" SELECT ");
            for (int i = 0; i < MessageInfoAutoKeys.Length; i++)
            {
                if (i > 0) strSql.Append(",");
                strSql.Append("(SELECT top 1 sys_var_value FROM t_sys_system WHERE Upper ( LTRIM ( RTRIM ( sys_var_id ) ) ) =Upper ( '" + MessageInfoAutoKeys[i] + "' )) as '" + MessageInfoAutoKeys[i] + "' ");
            }
            return strSql.ToString();
        }

        /// <summary>
        /// 会员消费满X元: the pending sale messages (oper_type 0/F, send_flag 0) of members whose
        /// payment is at least price within the window (as GetObjpoAllListiShop4, without the
        /// allsalehh limit).
        /// </summary>
        public DataTable GetObjpoAllList4(int price, string beginTitem, string endTitem)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" SELECT distinct select_flag = '0',A.card_id,A.card_no,vip_name,vip_tel,social_id,mobile,vip_add,live_place,b.flow_no as flow_no,b.flow_id as flow_id ");
            strSql.Append(" FROM t_rm_vip_info as A , ");
            strSql.Append(" (select card_id,flow_no,flow_id from  mess_t_vip_message  where card_id is not null ");
            strSql.Append("   and (oper_type = '0' or oper_type='F') and send_flag = '0' and flow_amt>=0) as  b, ");
            strSql.Append(" (select isnull(sale_amount,0) as sale_money,card_id, flow_no,oper_date  from t_rm_payflow where card_id is not null and sell_way='A'  )  as c ");
            strSql.Append("  WHERE  A.card_status = '0' AND (A.card_id = b.card_id ) and (A.card_id = c.card_id) ");
            strSql.Append("  and (c.card_id = b.card_id) and c.sale_money >= @price and c.flow_no = b.flow_no ");
            strSql.Append(" and c.oper_date >= @beginTitem and c.oper_date <= @endTitem ");
            ModSqlExecute msr = new ModSqlExecute();
            SqlParameter[] parms = new SqlParameter[] {
                new SqlParameter("@price", price),
                new SqlParameter("@beginTitem", beginTitem ?? ""),
                new SqlParameter("@endTitem", endTitem ?? "")
            };
            msr.Add(new SqlTranParm() { strSql = strSql.ToString(), Parm = parms });
            return msr.SelectData();
        }

        /// <summary>
        /// 预约信息: the pending appointment messages (oper_type 'Y', send_flag 0, text in mess)
        /// queued within the window, with the member's mobile and name.
        /// </summary>
        public DataTable GetObjpoAllListAppointment(string beginTitem, string endTitem)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" SELECT distinct ms.flow_id, ms.flow_no, ms.card_id, ms.mess, b.mobile, b.vip_name ");
            strSql.Append(" FROM mess_t_vip_message ms inner join t_rm_vip_info b on ms.card_id = b.card_id ");
            strSql.Append(" WHERE ms.oper_type = 'Y' and ms.send_flag = '0' and b.card_status = '0' ");
            strSql.Append(" and ms.oper_date >= @beginTitem and ms.oper_date <= @endTitem order by ms.flow_id ");
            ModSqlExecute msr = new ModSqlExecute();
            SqlParameter[] parms = new SqlParameter[] {
                new SqlParameter("@beginTitem", beginTitem ?? ""),
                new SqlParameter("@endTitem", endTitem ?? "")
            };
            msr.Add(new SqlTranParm() { strSql = strSql.ToString(), Parm = parms });
            return msr.SelectData();
        }

        /// <summary>
        /// 移动支付设置修改通知: the pending 'P' messages of the window (mess, mobile, card_id,
        /// flow_id; columns in this order). GetMobilePayMess runs it without parameters, so the
        /// dates are written in as escaped literals.
        /// </summary>
        private string GetMobilePayMessSql(string beginTitem, string endTitem)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" SELECT ms.mess, b.mobile, ms.card_id, ms.flow_id ");
            strSql.Append(" FROM mess_t_vip_message ms inner join t_rm_vip_info b on ms.card_id = b.card_id ");
            strSql.Append(" WHERE ms.oper_type = 'P' and ms.send_flag = '0' ");
            strSql.Append(" and ms.oper_date >= '" + EscapeSql(beginTitem) + "' and ms.oper_date <= '" + EscapeSql(endTitem) + "' order by ms.flow_id ");
            return strSql.ToString();
        }
    }
}
