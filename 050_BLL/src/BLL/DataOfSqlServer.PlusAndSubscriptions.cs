/*
 * Reads and writes the mess_t_vip_message queue and related card, item and Plus tables on SQL
 * Server, and runs a few stored procedures. Most methods build one parameterised statement, queue
 * it on a fresh ModSqlExecute, and call SelectData for reads or SubmitChanges for writes,
 * returning that result unchanged. The read queries pick up rows whose send_flag or com_flag is
 * '0'. The insert methods write send_flag '1' or '2', or a value the caller chooses, so those
 * readers do not return rows the inserts add with '1' or '2'. BrinoRia6UpdatePlusFlowStatus
 * completes the Plus card purchase path by setting com_flag to '1' on a flow that GetPlusVipBuy
 * returned.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using DAL;
using WxMessageSend.Comm;

namespace BLL
{
	public partial class DataOfSqlServer
	{
        /// <summary>
        /// 检查mess_t_vip_message.plan_no字段是否存在
        /// </summary>
        public bool CheckMkExistsColumnOrTable()
        {
            bool b = false;

            // object_id yields NULL when the table itself is missing, so the count is 0 and the
            // method reports false for a missing table as well as a missing column.
            string sql = "SELECT count(1) FROM sys.all_columns WHERE object_id=object_id('mess_t_vip_message') AND (name = 'plan_no') ";
            ModSqlExecute mod = new ModSqlExecute();
            mod.Add(new SqlTranParm { strSql = sql, Parm = null });
            object count = mod.GetSingle();
            // A null scalar counts as not found; any count above zero means plan_no is present.
            b = count != null ? Convert.ToInt32(count) > 0 : false;
            return b;
        }

        /// <summary>
        /// Runs pr_vip_ls_plan_mark_run only when sysobjects lists it as a procedure (type 'P').
        /// The start, the returned message, a missing procedure and any failure are each logged,
        /// and no exception leaves the method.
        /// </summary>
        public void ExecVipLsMarkRun() 
        {
            //检查业务过程pr_vip_ls_plan_mark_run是否存在，存在就调用
            if (SqlHelper.Exists(@"select 1
					from sysobjects
					where name ='pr_vip_ls_plan_mark_run' and type='P'"))
            {
                try
                {
                    // The start entry carries a timestamp with milliseconds, so separate runs in
                    // the ls_mark_run log can be told apart.
                    ErrorLog.WriteOtherLog("ls_mark_run", string.Format("已调用券使用营销方案业务处理过程...... 时间:{0}" + Environment.NewLine, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff")));
                    // The batch declares @message, passes it as the procedure's output parameter
                    // and then selects it, so the procedure's message comes back as the single
                    // scalar that GetScalarTran returns.
                    string sql = " declare @message varchar(2000); Exec pr_vip_ls_plan_mark_run @message = @message out ; select @message as message ";
                    object msgObj = SqlHelper.GetScalarTran(sql, null);

                    // Null or empty messages are not logged; only a non-empty text gets a second
                    // log entry.
                    if (msgObj != null && !string.IsNullOrEmpty(msgObj.ToString()))
                    {
                        ErrorLog.WriteOtherLog("ls_mark_run", string.Format("存储过程【pr_vip_ls_plan_mark_run】返回信息：{0}" + Environment.NewLine, msgObj));
                    }
                }
                catch (Exception e)
                {
                    // Only the exception message is kept, and the exception is not rethrown, so
                    // the caller gets no signal that the run failed.
                    ErrorLog.WriteErrorLog("处理券使用营销方案业务报错：" + e.Message + Environment.NewLine);
                }
            }
            else
            {
                ErrorLog.WriteOtherLog("ls_mark_run", string.Format("存储过程【pr_vip_ls_plan_mark_run】不存在" + Environment.NewLine));
            }
        }

        /// <summary>
        /// 写入推送信息(销售单)通知
        /// </summary>
        /// <param name="cardId"></param>
        /// <param name="operType"></param>
        /// <param name="mess"></param>
        /// <returns></returns>
        public bool Eshop5InsertVipConsumeItemInstructionsWX(string cardId, string operType, string mess)
        {
            ModSqlExecute mod = new ModSqlExecute();
            string sql = "";
            // operType fills both mess_type and oper_type. Null arguments become empty strings.
            // The row starts with send_flag '1', send_flag_wx '0' and branch_no '0000', so
            // GetVipConsumeItemInstructions, which wants send_flag '0', does not read it back.
            sql += "insert into mess_t_vip_message(mess_type,oper_type,send_flag,branch_no ,card_id,mess,send_flag_wx) values(@operType,@operType,'1','0000',@cardId,@mess,'0')";
            SqlParameter[] parm = new SqlParameter[] {
                new SqlParameter("@operType", operType ?? ""),
                new SqlParameter("@cardId", cardId ?? ""),
                new SqlParameter("@mess", mess ?? "") };

            mod.Add(new SqlTranParm { strSql = sql, Parm = parm });
            bool result = false;
            // This method adds no exception handling of its own; the bool is whatever
            // SubmitChanges reports.
            result = mod.SubmitChanges();
            return result;
        }

        /// <summary>
        /// 获取待发送微信订阅消息(销售单)信息
        /// </summary>
        /// <param name="beginTitem"></param>
        /// <param name="endTitem"></param>
        /// <param name="allsalehh"></param>
        /// <returns></returns>
        public DataTable GetVipConsumeItemInstructions(string beginTitem, string endTitem, int allsalehh)
        {
            StringBuilder sqlString = new StringBuilder();
            //有说明书，且说明书内容不为空
            sqlString.Append(" select distinct a.flow_id,a.item_no,b.item_name,c.item_instructions,d.card_id,d.vip_name,d.mobile ");
            sqlString.Append(" from mess_t_vip_message a                                   ");
            sqlString.Append(" left join t_bd_item_info b on a.item_no=b.item_no           ");
            sqlString.Append(" left join t_bd_item_instructions c on a.item_no=c.item_no   ");
            sqlString.Append(" left join t_rm_vip_info d on a.card_id=d.card_id            ");
            // The isnull test drops rows with missing or empty instructions, so the join to
            // t_bd_item_instructions works as a required match. The item name and member columns
            // come from left joins and can still be DBNull.
            sqlString.Append(" where a.mess_type='I' and a.oper_type='I' and a.send_flag='0' and isnull(c.item_instructions,'')<>'' ");
            sqlString.Append(" and a.oper_date between @beginTitem and @endTitem ");
            // Both time limits must hold. oper_date must lie within the inclusive bounds, and
            // datediff must count at most @allsalehh hour boundaries. Example: with @allsalehh 24,
            // a row from 09:00 yesterday, checked at 10:30 today, gives 25 and is excluded even
            // inside the bounds. Likewise 10:59 to 11:01 already counts as 1.
            sqlString.Append(" and datediff( hh, a.oper_date, GETDATE())<=@allsalehh ");

            DataTable dt = new DataTable();
            ModSqlExecute mod = new ModSqlExecute();
            SqlParameter[] parm = new SqlParameter[]{
                                new SqlParameter("@beginTitem", SqlDbType.NVarChar, 50),
                                 new SqlParameter("@endTitem", SqlDbType.NVarChar,50),
                                 new SqlParameter("@allsalehh", SqlDbType.Int)
                                    };
            parm[0].Value = beginTitem;
            parm[1].Value = endTitem;
            parm[2].Value = allsalehh;
            mod.Add(new SqlTranParm { strSql = sqlString.ToString(), Parm = parm });
            dt = mod.SelectData();
            return dt;
        }

        /// <summary>
        /// 获取办卡待发送PLUS的信息
        /// </summary>
        public DataTable GetPlusVipBuy(string beginTitem, string endTitem, int allsalehh)
        {
            // In GetPlusVipBuySql, the value from getBreakpo limits results to flows with flow_id
            // above it; an empty value adds no such limit.
            string point = getBreakpo("t_rm_vip_plusflow", "0");
            DataTable dt = new DataTable();
            ModSqlExecute mod = new ModSqlExecute();
            // Every placeholder the generated SQL can use is bound here, with nulls turned into
            // empty strings, so the same parameter set fits both shapes of the query.
            SqlParameter[] parm = new SqlParameter[] { 
                new SqlParameter("@allsalehh", allsalehh), 
                new SqlParameter("@point", point),
                new SqlParameter("@beginTitem", beginTitem ?? ""),
                new SqlParameter("@endTitem", endTitem ?? "") };
            string sql = GetPlusVipBuySql(beginTitem, endTitem, allsalehh, point);
            mod.Add(new SqlTranParm { strSql = sql, Parm = parm });
            dt = mod.SelectData();
            return dt;
        }

        /// <summary>
        /// 获取办卡待发送PLUS的信息--sql
        /// </summary>
        /// <returns></returns>
        private string GetPlusVipBuySql(string beginTitem, string endTitem, int allsalehh, string point)
        {
            StringBuilder sqlString = new StringBuilder();
            sqlString.Append(" SELECT distinct select_flag = '0',a.card_id,a.card_no,vip_name,vip_tel,social_id,mobile,vip_add,live_place,b.flow_id,b.card_id as card_id,b.flow_no  ");
            // The comma join together with a.card_id = b.card_id acts as an inner join, so only
            // flows that have a matching member row are returned.
            sqlString.Append(" FROM t_rm_vip_info AS A ,                                               ");
            sqlString.Append(" (SELECT flow_id,card_id,oper_date,flow_no,sell_way FROM t_rm_vip_plusflow WHERE com_flag = '0' ");
            // The @point filter is appended only for a non-empty point. Example: point "120" keeps
            // flows 121 and up, while an empty point returns every unprocessed flow.
            if (!string.IsNullOrEmpty(point)) { sqlString.Append("and flow_id>@point "); }
            sqlString.Append(") AS b WHERE a.card_status = '0' AND (a.card_id = b.card_id ) ");
            // The member must have an active card_status '0' and a t_rm_vip_plusinfo row whose
            // stop_flag is '0' or NULL, because ISNULL maps NULL to '0'.
            sqlString.Append(" AND a.card_id IN (SELECT card_id FROM t_rm_vip_plusinfo WHERE ISNULL(stop_flag,'0')='0') ");
            // Only flows with sell_way 'A' whose oper_date falls inside the inclusive range
            // qualify.
            sqlString.Append(" AND b.sell_way='A' AND b.oper_date >= @beginTitem AND b.oper_date <= @endTitem ");
            // The same hour-boundary window as in GetVipConsumeItemInstructions applies. Results
            // come in ascending flow_id order.
            sqlString.Append(" AND datediff( hh, b.oper_date, GETDATE())<=@allsalehh order by b.flow_id");
            return sqlString.ToString();
        }

        /// <summary>
        /// 修改办卡待发送PLUS的发送状态
        /// </summary>
        public bool BrinoRia6UpdatePlusFlowStatus(string cardId, string flowId, bool isSendSmsAndWx)
        {
            ModSqlExecute mod = new ModSqlExecute();
            SqlParameter[] parm = new SqlParameter[] {
                new SqlParameter("@cardId", cardId ?? ""),
                new SqlParameter("@flowId", flowId ?? "") };
            // Setting com_flag to '1' takes the flow out of the com_flag = '0' subquery in
            // GetPlusVipBuySql, so it is not fetched again. The update needs both card_id and
            // flow_id to match.
            mod.Add(new SqlTranParm { strSql = "update t_rm_vip_plusflow set com_flag = '1' where card_id = @cardId and flow_id=@flowId", Parm = parm });
            bool result = false;
            result = mod.SubmitChanges();
            return result;
        }

        /// <summary>
        /// 添加订阅消息发送信息
        /// </summary>
        /// <returns></returns>
        public bool InsertPlusVipBuyWx(string cardId, string sendDate, string operType, string content)
        {
            ModSqlExecute mod = new ModSqlExecute();
            SqlParameter[] parm = new SqlParameter[] {
                new SqlParameter("@operType", operType ?? ""),
                new SqlParameter("@cardId", cardId ?? ""),
                new SqlParameter("@sendDate", sendDate ?? ""),
                new SqlParameter("@content", content ?? "") };
            // mess_type is fixed at '2', send_flag at '1' and send_flag_wx at '0'. send_date is
            // stored from the string the caller passes. The row has the same shape as the one
            // InsertPlusVipFrontWx writes.
            mod.Add(new SqlTranParm { strSql = "Insert into mess_t_vip_message(mess_type,oper_type,send_flag ,branch_no ,card_id,send_date,send_flag_wx,mess) values('2',@operType,'1','0000',@cardId,@sendDate,'0',@content)", Parm = parm });
            bool result = false;
            result = mod.SubmitChanges();
            return result;
        }

        #region 生成数据sqlserver
        /// <summary>
        /// 创建数据基础信息
        /// </summary>
        /// <returns></returns>
        public bool CreateBasicsMessing(out string Messing)
        {
            bool b = true;
            Messing = "";
            try
            {
                // The procedure runs with no parameters. On success Messing stays empty and true
                // is returned. Any exception gives false, with its message in Messing.
                SqlHelper.RunProcedure("pr_messing_send_data", null);
            }
            catch (Exception e)
            {
                b = false;
                Messing = e.Message;
            }
            return b;
        }
        #endregion
        #region 执行存储过程
        public bool RunProcedure(string procedureName)
        {
            bool b = true;
            try
            {
                // The procedure name is used as given. Exception details are discarded here, so
                // only false tells the caller it failed.
                SqlHelper.RunProcedure(procedureName, null);
            }
            catch (Exception)
            {
                b = false;
            }
            return b;
        }
        #endregion
        #region 获取7天前办卡的USER
        /// <summary>
        /// 获取7天前办卡待发送PLUS的信息
        /// </summary>
        public DataTable GetPlusVipFrontDay(int day)
        {
            DataTable dt = new DataTable();
            ModSqlExecute mod = new ModSqlExecute();
            // The statement takes no parameters; it returns members that have an unsent message
            // with oper_type 'S'.
            mod.Add(new SqlTranParm { strSql = GetPlusVipFrontDaySql(day), Parm = null });
            dt = mod.SelectData();
            return dt;
        }

        /// <summary>
        /// 获取7天前办卡待发送PLUS的信息--sql
        /// </summary>
        /// <returns></returns>
        private string GetPlusVipFrontDaySql(int day)
        {
            StringBuilder sqlString = new StringBuilder();
            sqlString.Append("select DISTINCT select_flag = '0',ms.flow_id,v.card_id,v.card_no,v.vip_name,v.vip_tel,v.social_id,v.mobile,v.vip_add, ");
            // The inner join drops messages whose card_id has no member row. DISTINCT and the
            // flow_id order shape the list that callers walk.
            sqlString.Append(" v.live_place from t_rm_vip_info v inner join mess_t_vip_message ms ");
            sqlString.Append(" on v.card_id=ms.card_id   where ms.send_flag='0' and ms.oper_type='S' order by ms.flow_id");
            return sqlString.ToString();
        }
        public bool InsertPlusVipFront(string cardId, string sendDate, string operType)
        {
            ModSqlExecute mod = new ModSqlExecute();
            SqlParameter[] parm = new SqlParameter[] {
                new SqlParameter("@operType", operType ?? ""),
                new SqlParameter("@cardId", cardId ?? ""),
                new SqlParameter("@sendDate", sendDate ?? "") };
            // This is the same row as InsertPlusVipFrontWx without the mess column, and it has
            // send_flag_wx '2' instead of '0'.
            mod.Add(new SqlTranParm { strSql = "INSERT INTO mess_t_vip_message(mess_type,oper_type,send_flag ,branch_no ,card_id,send_date,send_flag_wx) VALUES ('2',@operType,'1','0000',@cardId,@sendDate,'2')", Parm = parm });
            bool result = false;
            result = mod.SubmitChanges();
            return result;
        }

        /// <summary>
        /// 添加订阅消息发送信息
        /// </summary>
        /// <returns></returns>
        public bool InsertPlusVipFrontWx(string cardId, string sendDate, string operType, string content)
        {
            ModSqlExecute mod = new ModSqlExecute();
            SqlParameter[] parm = new SqlParameter[] {
                new SqlParameter("@operType", operType ?? ""),
                new SqlParameter("@cardId", cardId ?? ""),
                new SqlParameter("@sendDate", sendDate ?? ""),
                new SqlParameter("@content", content ?? "") };
            // The statement matches the one in InsertPlusVipBuyWx column for column.
            mod.Add(new SqlTranParm { strSql = "Insert into mess_t_vip_message(mess_type,oper_type,send_flag ,branch_no ,card_id,send_date,send_flag_wx,mess) values('2',@operType,'1','0000',@cardId,@sendDate,'0', @content)", Parm = parm });
            bool result = false;
            result = mod.SubmitChanges();
            return result;
        }
        #endregion
        #region 返利微信订阅通知
        /// <summary>
        /// 获取返利信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetPlusRebate(string beginTitem, string endTitem)
        {
            DataTable dt = new DataTable();
            ModSqlExecute mod = new ModSqlExecute();
            SqlParameter[] parm = new SqlParameter[] {
                new SqlParameter("@beginTitem", beginTitem ?? ""),
                new SqlParameter("@endTitem", endTitem ?? "") };
            // Null bounds become empty strings before binding, so the query always receives both
            // parameters.
            mod.Add(new SqlTranParm { strSql = GetPlusRebateSql(beginTitem, endTitem), Parm = parm });
            dt = mod.SelectData();
            return dt;
        }

        /// <summary>
        /// 微信返利订阅消息
        /// </summary>
        /// <returns></returns>
        private string GetPlusRebateSql(string beginTitem, string endTitem)
        {
            StringBuilder sqlString = new StringBuilder();
            sqlString.Append(" SELECT distinct select_flag = '0',A.card_id,A.card_no,vip_name,vip_tel,social_id,mobile,vip_add,live_place,b.card_id as card_id,b.flow_no as flow_no,b.flow_id as flow_id  ");
            sqlString.Append(" FROM t_rm_vip_info as A ,                                               ");
            // A savelist row qualifies only with a non-null card_id, oper_type '4', com_flag '0'
            // and the fixed oper_des text. Here the date column is ope_date rather than oper_date.
            // The member's card must also be active (card_status '0').
            sqlString.Append(" (select card_id,flow_no,flow_id,ope_date from  t_rm_vip_savelist  where card_id is not null and oper_type = '4' and com_flag = '0' and oper_des = 'PLUS会员购物返利' ) as  b WHERE  A.card_status = '0' AND   (A.card_id = b.card_id ) ");
            // Both bounds are inclusive.
            sqlString.Append(" and b.ope_date >= @beginTitem and b.ope_date <= @endTitem ");
            // A rebate is returned only when t_rm_payflow holds at least one row with the same
            // flow_no.
            sqlString.Append(" and exists(select 1 from t_rm_payflow where flow_no=b.flow_no) ");
            return sqlString.ToString();
        }

        /// <summary>
        /// 发送订阅消息
        /// </summary>
        /// <returns></returns>
        public bool InsertNewPlusRebate(string cardId, string operType, string mess)
        {
            ModSqlExecute mod = new ModSqlExecute();
            SqlParameter[] parm = new SqlParameter[] {
                new SqlParameter("@operType", operType ?? ""),
                new SqlParameter("@cardId", cardId ?? ""),
                new SqlParameter("@mess", mess ?? "") };
            // The flags are fixed as send_flag '1' and send_flag_wx '2'. InsertNewPlusRebateWx
            // writes the reverse pattern.
            mod.Add(new SqlTranParm { strSql = "Insert into mess_t_vip_message(mess_type,oper_type,send_flag,send_flag_wx,branch_no ,card_id,mess) values('2',@operType,'1','2','0000',@cardId,@mess)", Parm = parm });
            bool result = false;
            result = mod.SubmitChanges();
            return result;
        }

        /// <summary>
        /// 发送订阅消息
        /// </summary>
        /// <returns></returns>
        public bool InsertNewPlusRebateWx(string cardId, string operType, string mess)
        {
            ModSqlExecute mod = new ModSqlExecute();
            SqlParameter[] parm = new SqlParameter[] {
                new SqlParameter("@operType", operType ?? ""),
                new SqlParameter("@cardId", cardId ?? ""),
                new SqlParameter("@mess", mess ?? "") };
            // The flags are fixed as send_flag '2' and send_flag_wx '0'; every other column
            // matches InsertNewPlusRebate.
            mod.Add(new SqlTranParm { strSql = "Insert into mess_t_vip_message(mess_type,oper_type,send_flag,send_flag_wx,branch_no ,card_id,mess) values('2',@operType,'2','0','0000',@cardId,@mess)", Parm = parm });
            bool result = false;
            result = mod.SubmitChanges();
            return result;
        }

        /// <summary>
        /// 发送订阅、短信消息
        /// </summary>
        /// <returns></returns>
        public bool InsertNewPlusRebatenew(string cardId, string operType, string sendflage, string sendwxflage, string mess)
        {
            ModSqlExecute mod = new ModSqlExecute();
            SqlParameter[] parm = new SqlParameter[] {
                new SqlParameter("@operType", operType ?? ""),
                new SqlParameter("@cardId", cardId ?? ""),
                new SqlParameter("@mess", mess ?? ""),
                new SqlParameter("@sendflage", sendflage ?? ""),
                new SqlParameter("@sendwxflage", sendwxflage ?? "") };
            // The caller chooses both flags. Example: sendflage "1" with sendwxflage "2" writes
            // the same row as InsertNewPlusRebate, and "2" with "0" the same row as
            // InsertNewPlusRebateWx. Null flags are stored as empty strings.
            mod.Add(new SqlTranParm
            {
                strSql = "Insert into mess_t_vip_message(mess_type,oper_type,send_flag,send_flag_wx,branch_no ,card_id,mess) values('2',@operType,@sendflage,@sendwxflage,'0000',@cardId,@mess)",
                Parm = parm
            });
            bool result = false;
            result = mod.SubmitChanges();
            return result;
        }

        #endregion

        #region 券使用期限提醒
        /// <summary>
        /// 获取券使用相关信息
        /// </summary>
        /// <param name="vipUseDay"></param>
        /// <returns></returns>
        public DataTable GetVipUseDays(int vipUseDay = 0)
        {
            DataTable dt = new DataTable();
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select a.flow_id, a.card_id, a.item_no, s2.use_day, it.item_name, v.mobile, v.vip_name  ");
            strSql.Append("from  mess_t_vip_message as a  ");
            // The use-day row must match on both card_id and item_no. With no DISTINCT, several
            // use-day rows for one card and item repeat the message row.
            strSql.Append("inner join t_vip_item_useday s2 on s2.card_id = a.card_id and s2.item_no =  a.item_no  ");
            strSql.Append("inner join t_rm_vip_info as v on v.card_id = a.card_id  ");
            // These inner joins drop any message whose member or item row is missing.
            strSql.Append("inner join t_bd_item_info as it on it.item_no = a.item_no  ");
            // Only unsent messages with oper_type 'N' are read, in ascending flow_id order.
            strSql.Append("where a.send_flag='0' and a.oper_type='N' order by a.flow_id ");

            ModSqlExecute mod = new ModSqlExecute();
            mod.Add(new SqlTranParm { strSql = strSql.ToString(), Parm = null });
            dt = mod.SelectData();

            return dt;
        }

        /// <summary>
        /// 写入推送信息(券使用提醒)通知
        /// </summary>
        public bool Eshop5InsertUseDay(string cardId, string mess, string operType, string item_no)
        {
            ModSqlExecute mod = new ModSqlExecute();
            SqlParameter[] parm = new SqlParameter[] {
                new SqlParameter("@operType", operType ?? ""),
                new SqlParameter("@cardId", cardId ?? ""),
                new SqlParameter("@mess", mess ?? ""),
                new SqlParameter("@itemNo", item_no ?? "") };
            // operType fills both mess_type and oper_type, flow_amt is fixed at '0', and item_no
            // is kept. The flags are send_flag '1' and send_flag_wx '2'.
            mod.Add(new SqlTranParm
            {
                strSql = "Insert into mess_t_vip_message(mess_type,oper_type,send_flag ,branch_no ,card_id,mess,send_flag_wx,flow_amt,item_no) values(@operType,@operType,'1','0000',@cardId,@mess,'2','0',@itemNo )",
                Parm = parm
            });
            bool result = false;
            result = mod.SubmitChanges();
            return result;
        }


        /// <summary>
        /// 写入推送信息(券使用提醒WX)通知
        /// </summary>
        public bool Eshop5InsertUseDayWX(string cardId, string mess, string operType, string item_no)
        {
            ModSqlExecute mod = new ModSqlExecute();
            SqlParameter[] parm = new SqlParameter[] {
                new SqlParameter("@operType", operType ?? ""),
                new SqlParameter("@cardId", cardId ?? ""),
                new SqlParameter("@mess", mess ?? ""),
                new SqlParameter("@itemNo", item_no ?? "") };
            // The only differences from Eshop5InsertUseDay are the flags: send_flag '2' and
            // send_flag_wx '0'.
            mod.Add(new SqlTranParm
            {
                strSql = "Insert into mess_t_vip_message(mess_type,oper_type,send_flag ,branch_no ,card_id,mess,send_flag_wx,flow_amt, item_no) values(@operType,@operType,'2','0000',@cardId,@mess,'0','0', @itemNo )",
                Parm = parm
            });
            bool result = false;
            result = mod.SubmitChanges();
            return result;
        }
        #endregion
    }
}
