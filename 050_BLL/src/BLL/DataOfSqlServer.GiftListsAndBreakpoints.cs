/*
 * Builds the data behind member SMS and WeChat notifications in SQL Server, and records what has
 * been sent. GetJcqhReplaceStr fills deposit and pickup placeholders in message text with per-item
 * quantities read from t_rm_tend_luggage_info. The plain message queue t_ms_mess_flow is read and
 * flagged directly, while WeChat pushes go through stored procedures. Rows in
 * mess_t_sys_breakpoint hold, per source table and type, the last flow id handled: the gift and
 * top-up list methods read it through getBreakpo and only return newer rows, and
 * Putmess_t_sys_breakpoint stores the next value. The Eshop5 methods write mess_t_vip_message
 * records or set com_flag on source rows, and the IsSend checks look for an existing record in the
 * same minute.
 */
#region

using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using DAL;

#endregion

namespace BLL
{
    public partial class DataOfSqlServer
    {
        #region 会员储值信息发送片段
        /// <summary>
        /// Maps a save-type code to its display label. "1" and "2" each have their own special-card
        /// label, and every other value falls back to the general stored-value card label. That
        /// includes null, because "1".Equals(null) is false. The parameter is reused to hold the
        /// result.
        /// </summary>
        private string GetSaveTypeDes(string saveType)
        {
            if ("1".Equals(saveType))
            {
                saveType = "专项储值卡";
            }
            else if ("2".Equals(saveType))
            {
                saveType = "专项赠送储值卡";
            }
            else
            {
                saveType = "通用储值卡";
            }
            return saveType;
        }
        #endregion

        #region 消费卡批量替换文字
       
        /// <summary>
        /// Expands #jc_detail (deposit rows, sell_way 'A') and #qh_detail (pickup rows, sell_way
        /// 'B') for one flow. Rows match when card_no equals either the card number or the card id,
        /// and rows whose memo marks a count top-up deposit are excluded. Each item adds
        /// "name，quantity text，剩余数量remaining；". When no rows match, the placeholder is replaced
        /// with an empty string.
        /// </summary>
        public string GetJcqhReplaceStr(string str, string flowNo,string card_id ,string card_no)
        {
            //寄存详细数据处理
            string sqljccharReplace = string.Empty;
            if (str.Contains("#jc_detail") && str.Contains("#qh_detail"))
            {
                string jcPart = GetJcqhReplaceStr(str.Replace("#qh_detail", "\u0001"), flowNo, card_id, card_no).Replace("\u0001", "#qh_detail");
                return GetJcqhReplaceStr(jcPart, flowNo, card_id, card_no);
            }

            #region
            string sql = string.Empty;
            DataTable dt = new DataTable();
            // Text with both placeholders is handled above, one placeholder per call, so only
            // one of these queries runs here.
            if (str.Contains("#jc_detail"))
            {
                // Deposit list: the item number, the joined item name (null when the item is not
                // in t_bd_item_info) and limit_qty as the deposited quantity.
                sql = string.Format(@"select a.item_no,b.item_name,a.limit_qty as jc_qty from t_rm_tend_luggage_info a left join t_bd_item_info b on a.item_no=b.item_no 
                    where a.sell_way='A'  and  a.flow_no=  @flow_no  and  (a.card_no= @card_no or  a.card_no=@card_id) AND a.memo != '计次充值寄存' ");
            }
            if (str.Contains("#qh_detail"))
            {
                // Pickup list, the same shape as the deposit query but with sell_way 'B'. Because
                // of the early recursion, at most one of the two queries is chosen here.
                sql = string.Format(@"select a.item_no,b.item_name,a.limit_qty as jc_qty from t_rm_tend_luggage_info a left join t_bd_item_info b on a.item_no=b.item_no 
                    where a.sell_way='B'  and  a.flow_no=  @flow_no  and (a.card_no= @card_no or a.card_no=@card_id) AND a.memo != '计次充值寄存'");
            }

            // Null arguments become empty strings, so every parameter carries a value, and an
            // empty card number or id only matches rows stored with an empty value.
            dt = QueryTable(sql,
                new SqlParameter("@flow_no", flowNo ?? string.Empty),
                new SqlParameter("@card_no", card_no ?? string.Empty),
                new SqlParameter("@card_id", card_id ?? string.Empty));
            if(dt.Rows.Count>0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    string itemNo =string.Empty;
                    string itemname = string.Empty;
                    string jcqty = string.Empty;
                    string resQty = string.Empty;
                    string surplusValue = string.Empty;

                    // DBNull.ToString() returns an empty string, so null columns leave the item
                    // number and name empty rather than throwing.
                    if (!string.IsNullOrEmpty(dr["item_no"].ToString()))
                    {
                        itemNo = dr["item_no"].ToString();
                    }
                    if (!string.IsNullOrEmpty(dr["item_name"].ToString()))
                    {
                        itemname = dr["item_name"].ToString();
                    }

                    if (str.Contains("#jc_detail"))
                    {
                    
                        if (!string.IsNullOrEmpty(dr["jc_qty"].ToString()))
                        {
                            // "N2" gives two decimals with the current culture's group separator.
                            // For example, 3 becomes "3.00" and 1234.5 becomes "1,234.50" under a
                            // culture that groups with commas.
                            Double jc_qty = Convert.ToDouble(dr["jc_qty"]);
                            jcqty = jc_qty.ToString("N2");
                        }
                        // Deposit segment for one item, e.g. "牛奶，寄存数量3.00". The remaining quantity
                        // is appended below.
                        sqljccharReplace += itemname + "，寄存数量" + jcqty;                        
                    }
                    if (str.Contains("#qh_detail"))
                    {
                        if (!string.IsNullOrEmpty(dr["jc_qty"].ToString()))
                        {                           
                            // Re-reads the pickup quantity for this item under the same flow, card
                            // and memo filters plus item_no, and uses only the first row returned.
                            sql = string.Format(@"SELECT limit_qty as qh_qty  FROM t_rm_tend_luggage_info a 
                                WHERE  a.sell_way='B' and  a.flow_no=  @flow_no  and (a.card_no= @card_no or  a.card_no =@card_id) and a.item_no=@item_no AND a.memo != '计次充值寄存'");
                            DataTable dt_qh = QueryTable(sql,
                                new SqlParameter("@flow_no", flowNo ?? string.Empty),
                                new SqlParameter("@card_no", card_no ?? string.Empty),
                                new SqlParameter("@card_id", card_id ?? string.Empty),
                                new SqlParameter("@item_no", itemNo ?? string.Empty));
                            if (dt_qh.Rows.Count > 0)
                            {
                                if (!string.IsNullOrEmpty(dt_qh.Rows[0]["qh_qty"].ToString()))
                                {
                                    Double qh_qty = Convert.ToDouble(dt_qh.Rows[0]["qh_qty"]);
                                    resQty = qh_qty.ToString("N2");
                                }  
                            }                          
                        }
                        // The pickup segment is appended even when no quantity was found, leaving
                        // the quantity text empty.
                        sqljccharReplace += itemname + "，取货数量" + resQty;
                    }

                    //查询一笔一笔寄存单对应的剩余数量
                    sql = string.Format(@"select other2 from  t_rm_tend_luggage_info 
                                    where flow_no=@flow_no and item_no=@item_no  group by other2 ");
                    // Reads the distinct other2 values of this flow's rows for the item. The
                    // result decides which set of rows the remaining quantity is computed from.
                    DataTable dt_other2 = QueryTable(sql,
                        new SqlParameter("@flow_no", flowNo ?? string.Empty),
                        new SqlParameter("@item_no", itemNo ?? string.Empty));

                    string syFlowNo;
                    // If any row came back, remaining = SUM(limit_qty) − SUM(real_qty) over the
                    // flow named by the first other2 value. For example, limits 10 and 4 with real
                    // 3 and 1 give 14 − 4 = 10. Otherwise it reads the per-row remaining on rows
                    // whose flow_no appears in this flow's other2 column.
                    if (dt_other2 != null && dt_other2.Rows.Count>0)
                    {
                        sql = string.Format(@"select (SUM(a.limit_qty)-sum(a.real_qty)) as sy_qty  from t_rm_tend_luggage_info as a
                        WHERE 1=1  and item_no=@item_no and a.flow_no=@flow_no ");
                        // Only the first group's other2 is used; the query sets no order among
                        // groups. A NULL other2 turns into an empty string here.
                        syFlowNo = dt_other2.Rows[0][0].ToString();
                    }
                    else
                    {
                        // isnull treats a missing real_qty as 0 and a NULL difference as 0. Only
                        // the first returned row is read below.
                        sql = string.Format(@"select  isnull((limit_qty-isnull(real_qty,0)),0)  as sy_qty  from  t_rm_tend_luggage_info                 
                                where 1=1  and item_no=@item_no 
                                AND flow_no IN (SELECT other2 FROM t_rm_tend_luggage_info WHERE flow_no=@flow_no) AND memo != '计次充值寄存' ");
                        syFlowNo = flowNo ?? string.Empty;
                    }
                   
                    DataTable dts = QueryTable(sql,
                        new SqlParameter("@item_no", itemNo ?? string.Empty),
                        new SqlParameter("@flow_no", syFlowNo));
                    // A NULL sum, for example when no rows match or every real_qty is NULL, fails
                    // this check and falls back to the plain total below.
                    if (dts.Rows.Count > 0 && !string.IsNullOrEmpty(dts.Rows[0]["sy_qty"].ToString()))
                    {
                        Double syqty = Convert.ToDouble(dts.Rows[0]["sy_qty"]);
                        surplusValue = syqty.ToString("N2");
                    }
                    else
                    {
                        // Fallback: the total limit_qty of the current flow and item, with nothing
                        // subtracted.
                        sql = string.Format(@"SELECT sum(limit_qty) as sy_qty  FROM t_rm_tend_luggage_info a 
                            WHERE    a.flow_no=  @flow_no  and item_no=@item_no   AND a.memo != '计次充值寄存'");
                        dts = QueryTable(sql,
                            new SqlParameter("@flow_no", flowNo ?? string.Empty),
                            new SqlParameter("@item_no", itemNo ?? string.Empty));
                        if (dts.Rows.Count > 0 && !string.IsNullOrEmpty(dts.Rows[0]["sy_qty"].ToString()))
                        {
                            surplusValue = Convert.ToDouble(dts.Rows[0]["sy_qty"]).ToString("N2");

                        }
                        else
                        {
                            // Same text that N2 produces for zero under common cultures, so every
                            // segment shows two decimals.
                            surplusValue = "0.00";
                        }
                    }
                    // Each item ends with a full-width semicolon, and TrimEnd strips the last one.
                    // Two items give "A，寄存数量2.00，剩余数量5.00；B，寄存数量1.00，剩余数量0.00".
                    sqljccharReplace += "，剩余数量" + surplusValue + "；";
                }

                sqljccharReplace=sqljccharReplace.TrimEnd('；');                   
            }
            // Only one placeholder can still be present on this path, so replacing both with the
            // same list fills just that one.
            str = str.Replace("#jc_detail", sqljccharReplace).Replace("#qh_detail",sqljccharReplace);
            return str;
            #endregion
        }

        /// <summary>
        /// Runs one parameterized query through a fresh ModSqlExecute and returns the table from
        /// SelectData.
        /// </summary>
        private DataTable QueryTable(string sql, params SqlParameter[] parms)
        {
            ModSqlExecute M = new ModSqlExecute();
            M.Add(new SqlTranParm { strSql = sql, Parm = parms });
            return M.SelectData();
        }

        #endregion


        #region 获取待发送短信，微信数据
        //获取待发送数据
        public DataTable GetWaitForSendFlow()
        {
            // Pending messages are rows whose region is NULL or '0', excluding rows whose memo
            // marks WeChat sending. Any exception returns the empty table created here, so callers
            // see zero rows instead of an error.
            DataTable waitForSendMessages = new DataTable();
            try
            {
                //获取数据,所有未发送的数据（获取买单短信和活动短信）
                String sql = "select flow_id,mobile,mess from t_ms_mess_flow where isnull(region,'0') ='0' and isnull(memo,'')<>N'微信发送'";

                waitForSendMessages = DAL.DBHelper.GetData(sql, "dt").Tables[0];

                return waitForSendMessages;
            }
            catch (Exception)
            {
                return waitForSendMessages;
            }
        }

        //更新发送标识
        public bool UpdateSendFlag(decimal flowId)
        {
            // send_date is written from DateTime.Now.ToString(), so its text format follows the
            // current culture. Setting region to '1' removes the row from GetWaitForSendFlow's
            // results.
            string operTime = DateTime.Now.ToString();
            var sql = "update t_ms_mess_flow set region = '1',send_date=@send_date where flow_id = @flow_id";
            SqlParameter[] parm =
            {
                new SqlParameter("@send_date", operTime),
                new SqlParameter("@flow_id", flowId)
            };
            SqlHelper.ExecuteSql(sql, parm);
            // Returns true whenever ExecuteSql returns; its outcome is not inspected.
            return true;
        }

        #endregion


        #region 微信消息推送长链接模式
        /// <summary>
        /// 获取所有待推送的微信消息
        /// </summary>
        /// <param name="shopId"></param>
        /// <returns></returns>
        public DataTable GetWxMessagePushData(string shopId)
        {
            SqlParameter[] parm =
            {
                new SqlParameter("@shopid", shopId)
            };
            // Returns the first table produced by the push-message stored procedure for the given
            // shop id.
            DataTable dtt = SqlHelper.RunProcedure("pr_wxsf_get_push_msg", parm, "dtMess").Tables[0];
            return dtt;
        }

        public void UpdatePushMsgFlag(string flowId)
        {
            SqlParameter[] parm =
            {
                new SqlParameter("@flow_id", flowId)
            };
            // Exceptions from the flag procedure are swallowed, so the caller gets no sign that a
            // message was not marked.
            try
            {
                SqlHelper.RunProcedure("pr_wxsf_write_push_msg_flag", parm);
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region 记录出错信息
        public void UpdateMessageRemark(string flowId, string errorMsg)
        {
            SqlParameter[] parm =
            {
                new SqlParameter("@mess_id", flowId),
                new SqlParameter("@remark", errorMsg)
            };
            // The flowId argument is bound to @mess_id and matched against the mess_id column.
            var sqltest = "update t_ms_mess_flow set remark = @remark where mess_id = @mess_id";
            SqlHelper.ExecuteSql(sqltest, parm);
        }

        #endregion


        #region
        /// <summary>
        /// Reads the gift-certificate breakpoint of type "0", which is the list for members without
        /// an openid. The value then bounds the query to newer Flow_id values.
        /// </summary>
        public DataTable GetGiftBrantDataList(int allsalehh)
        {
            string Breakpo = getBreakpo("t_rm_gift_certificate", "0");

            DataTable dt = new DataTable();
            ModSqlExecute M = new ModSqlExecute();

            SqlParameter[] parms = new SqlParameter[2];
            parms[0] = new SqlParameter();
            parms[0].SqlDbType = SqlDbType.Int;
            parms[0].ParameterName = "@allsalehh";
            parms[0].Value = allsalehh;

            parms[1] = new SqlParameter();
            parms[1].SqlDbType = SqlDbType.Int;
            parms[1].ParameterName = "@Breakpo";
            // The empty-string check avoids Convert.ToInt32(""), which throws. A non-numeric
            // stored value still throws FormatException. For example, "1520" binds 1520 and yields
            // Flow_id > 1520.
            parms[1].Value = Breakpo == "" ? 0 : Convert.ToInt32(Breakpo);

            // The SQL text adds the Flow_id condition only when the breakpoint is non-empty, so
            // the 0 bound for an empty value is never referenced.
            M.Add(new SqlTranParm { strSql = this.getGiftBrantDataList(allsalehh, Breakpo), Parm = parms });
            dt = M.SelectData();
            return dt;//返回查询到的dt
        }


        /// <summary>
        /// Same flow as GetGiftBrantDataList but for members with an openid. It uses breakpoint
        /// type "1", so the two lists advance independently.
        /// </summary>
        public DataTable GetOnlineGiftBrantDataList(int allsalehh)
        {
            DataTable dt = new DataTable();
            ModSqlExecute M = new ModSqlExecute();

            string Breakpo = getBreakpo("t_rm_gift_certificate", "1");

            SqlParameter[] parms = new SqlParameter[2];
            parms[0] = new SqlParameter();
            parms[0].SqlDbType = SqlDbType.Int;
            parms[0].ParameterName = "@allsalehh";
            parms[0].Value = allsalehh;

            parms[1] = new SqlParameter();
            parms[1].SqlDbType = SqlDbType.Int;
            parms[1].ParameterName = "@Breakpo";
            parms[1].Value = Breakpo == "" ? 0 : Convert.ToInt32(Breakpo);


            M.Add(new SqlTranParm { strSql = this.getOnlineGiftBrantDataList(allsalehh, Breakpo), Parm = parms });
            dt = M.SelectData();
            return dt;
        }


        /// <summary>
        /// Reads separate breakpoints for the top-up table (t_rm_vip_savelist) and the points table
        /// (t_rm_vip_acclist). Both are bound as strings, and an empty value drops that table's
        /// flow_id bound.
        /// </summary>
        public DataTable GetMarkingSendDataList(string beginTitem, string endTitem, int allsalehh)
        {
            string sav_flow_id = getBreakpo("t_rm_vip_savelist", "0");
            string acc_flow_id = getBreakpo("t_rm_vip_acclist", "0");
            DataTable dt = new DataTable();
            ModSqlExecute M = new ModSqlExecute();

            SqlParameter[] parms = new SqlParameter[3];
            parms[0] = new SqlParameter("@allsalehh", allsalehh);
            parms[1] = new SqlParameter("@sav_flow_id", sav_flow_id);
            parms[2] = new SqlParameter("@acc_flow_id", acc_flow_id);

            M.Add(new SqlTranParm { strSql = this.getGiftBrantDataListSQL(beginTitem, endTitem, allsalehh, sav_flow_id, acc_flow_id), Parm = parms });
            dt = M.SelectData();
            return dt;//返回查询到的dt
        }

        /// <summary>
        /// Upsert keyed by breakpoint_id plus Breakpoint_type: an existence check, then an insert
        /// or an update in a separate round trip. Oper_date is set only on insert, and an update
        /// changes only breakpoint_val. Any exception returns false. All four values are bound as
        /// NVarChar(50).
        /// </summary>
        public bool Putmess_t_sys_breakpoint(string breakpoint_id, string breakpoint_val, string Type_describe, string Breakpoint_type)
        {
            try
            {

                SqlParameter[] parms = new SqlParameter[4];
                parms[0] = new SqlParameter();
                parms[0].ParameterName = "@breakpoint_id";
                parms[0].SqlDbType = SqlDbType.NVarChar;
                parms[0].Size = 50;
                parms[0].Value = breakpoint_id;

                parms[1] = new SqlParameter();
                parms[1].ParameterName = "@breakpoint_val";
                parms[1].SqlDbType = SqlDbType.NVarChar;
                parms[1].Size = 50;
                parms[1].Value = breakpoint_val;

                parms[2] = new SqlParameter();
                parms[2].ParameterName = "@Type_describe";
                parms[2].SqlDbType = SqlDbType.NVarChar;
                parms[2].Size = 50;
                parms[2].Value = Type_describe;

                parms[3] = new SqlParameter();
                parms[3].ParameterName = "@Breakpoint_type";
                parms[3].SqlDbType = SqlDbType.NVarChar;
                parms[3].Size = 50;
                parms[3].Value = Breakpoint_type;


                if (!checkBreakpoin(breakpoint_id, Breakpoint_type))
                {
                    string strSql = @"INSERT INTO mess_t_sys_breakpoint(breakpoint_id,breakpoint_val,Type_describe,Oper_date,Breakpoint_type)
                                                   VALUES(@breakpoint_id,@breakpoint_val,@Type_describe,GETDATE(),@Breakpoint_type)";

                    ModSqlExecute M = new ModSqlExecute();
                    M.Add(new SqlTranParm { strSql = strSql, Parm = parms });
                    M.SubmitChanges();
                }
                else
                {
                    string strSql = @"UPDATE mess_t_sys_breakpoint SET breakpoint_val=@breakpoint_val WHERE breakpoint_id=@breakpoint_id AND Breakpoint_type=@Breakpoint_type";
                    ModSqlExecute M = new ModSqlExecute();
                    M.Add(new SqlTranParm { strSql = strSql, Parm = parms });
                    M.SubmitChanges();
                }
                return true;

            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// True when at least one row exists for the id and type pair.
        /// </summary>
        public bool checkBreakpoin(string breakpoint_id, string Breakpoint_type)
        {
            bool bln = false;

            string strSql = "select  top 1 * from mess_t_sys_breakpoint where breakpoint_id=@breakpoint_id and Breakpoint_type=@Breakpoint_type ";
            ModSqlExecute M = new ModSqlExecute();
            SqlParameter[] parms = new SqlParameter[2];
            parms[0] = new SqlParameter("@breakpoint_id", breakpoint_id);
            parms[1] = new SqlParameter("@Breakpoint_type", Breakpoint_type);
            M.Add(new SqlTranParm { strSql = strSql, Parm = parms });
            DataTable dt = M.SelectData();
            if (dt.Rows.Count > 0)
            {
                bln = true;
            }

            return bln;
        }

        /// <summary>
        /// Returns an empty string when no row exists or the value is null. If several rows share
        /// the key, the first returned row wins. Callers treat an empty result as "no lower bound".
        /// </summary>
        public string getBreakpo(string breakpoint_id, string Breakpoint_type)
        {
            string breakpoint_val = string.Empty;
            string strSql = "select  isnull(breakpoint_val,'') as breakpoint_val from mess_t_sys_breakpoint where breakpoint_id=@breakpoint_id and Breakpoint_type=@Breakpoint_type";
            ModSqlExecute M = new ModSqlExecute();
            SqlParameter[] parms = new SqlParameter[2];
            parms[0] = new SqlParameter("@breakpoint_id", breakpoint_id);
            parms[1] = new SqlParameter("@Breakpoint_type", Breakpoint_type);
            M.Add(new SqlTranParm { strSql = strSql, Parm = parms });
            DataTable dt = M.SelectData();
            if (dt.Rows.Count > 0)
            {
                breakpoint_val = dt.Rows[0]["breakpoint_val"] == DBNull.Value ? "" : dt.Rows[0]["breakpoint_val"].ToString();
            }

            return breakpoint_val;
        }



        private string getGiftBrantDataList(int allsalehh, string Breakpo)
        {

            string _DateMin = DateTime.Now.AddDays(-3).ToShortDateString();
            string _DateMax = DateTime.Now.AddDays(1).ToShortDateString();

            StringBuilder stb = new StringBuilder();
            string strSql =
                string.Format(@"select distinct top 2000 gift.Flow_id,vip.vip_name,vip.mobile,vip.card_id,gift.giftcert_no,gift.cert_code,Convert(varchar(10),gift.begin_date,120) begin_date,Convert(varchar(10),gift.end_date,120) end_date,gift.gift_money
                                        ,giftBase.cert_type as gift_kind , consume_amt ,

	                                     (case when substring(giftBase.[week],1,1)='1' then '星期一,' else '' end )
                                        +(case when substring(giftBase.[week],2,1)='1' then '星期二,' else '' end )
                                        +(case when substring(giftBase.[week],3,1)='1' then '星期三,' else '' end )
                                        +(case when substring(giftBase.[week],4,1)='1' then '星期四,' else '' end )
                                        +(case when substring(giftBase.[week],5,1)='1' then '星期五,' else '' end )
                                        +(case when substring(giftBase.[week],6,1)='1' then '星期六,' else '' end )
                                        +(case when substring(giftBase.[week],7,1)='1' then '星期日,' else '' end ) as [week]

                                        ,case giftBase.cert_type when '0' then '代金券' when '1' then '领用券' when '2' then '折扣券' else '未确定' end as cert_type,giftBase.memo
                                from t_rm_gift_certificate gift with (nolock)  
                                inner join t_rm_vip_info vip with (nolock) on gift.card_id=vip.card_id
                                join t_rm_giftcert_baseinfo giftBase on gift.cert_code=giftBase.cert_code
                                left join (select flow_no,card_id,send_flag,send_flag_wx from mess_t_vip_message where   oper_type = 'G' ) c
                                    on gift.card_id=c.card_id and gift.giftcert_no=c.flow_no 
                                where gift.status = '1'  and ISNULL(gift.flow_no,'')=''
                                  and isnull(vip.mobile,'')<>'' and vip.card_status = '0' and gift.oper_date>=dateadd(hh,-@allsalehh,getdate())
                                  and isnull(vip.openid,'')=''
                                    AND ((ISNULL(c.send_flag,'0')!='1' and ISNULL(c.send_flag_wx,'0')!='2') OR 
                                        (ISNULL(c.send_flag,'0')!='1' and ISNULL(c.send_flag_wx,'0')!='1'))  ", "G", _DateMin, _DateMax);

            stb.Append(strSql);

            // The Flow_id bound is appended after the WHERE conditions. Ascending order puts a
            // batch's highest Flow_id in its last row.
            if (!string.IsNullOrEmpty(Breakpo))
            {
                stb.Append(" and Flow_id>@Breakpo");
            }
            stb.Append(" ORDER BY gift.Flow_id");
            return stb.ToString();

        }


        /// <summary>
        /// Online variant for members with an openid, at most 1000 rows and without DISTINCT.
        /// oper_date must also fall between three days ago and tomorrow, with both dates in
        /// ToShortDateString's culture-dependent format. DATEDIFF(hh) counts hour boundaries
        /// crossed, so 10:59 to 11:01 already counts as 1 hour.
        /// </summary>
        private string getOnlineGiftBrantDataList(int allsalehh, string Breakpo)
        {

            string _DateMin = DateTime.Now.AddDays(-3).ToShortDateString();
            string _DateMax = DateTime.Now.AddDays(1).ToShortDateString();

            StringBuilder stb = new StringBuilder();
            string strSql =
                string.Format(@"select top 1000 gift.Flow_id,vip.vip_name,vip.mobile,vip.card_id,gift.giftcert_no,gift.cert_code,Convert(varchar(10),gift.begin_date,120) begin_date,Convert(varchar(10),gift.end_date,120) end_date,gift.gift_money
                                        ,giftBase.cert_type as gift_kind , consume_amt ,

	                                     (case when substring(giftBase.[week],1,1)='1' then '星期一,' else '' end )
                                        +(case when substring(giftBase.[week],2,1)='1' then '星期二,' else '' end )
                                        +(case when substring(giftBase.[week],3,1)='1' then '星期三,' else '' end )
                                        +(case when substring(giftBase.[week],4,1)='1' then '星期四,' else '' end )
                                        +(case when substring(giftBase.[week],5,1)='1' then '星期五,' else '' end )
                                        +(case when substring(giftBase.[week],6,1)='1' then '星期六,' else '' end )
                                        +(case when substring(giftBase.[week],7,1)='1' then '星期日,' else '' end ) as [week]

                                        ,case giftBase.cert_type when '0' then '代金券' when '1' then '领用券' when '2' then '折扣券' else '未确定' end as cert_type,giftBase.memo
                                from t_rm_gift_certificate gift with (nolock)  
                                inner join t_rm_vip_info vip with (nolock) on gift.card_id=vip.card_id
                                join t_rm_giftcert_baseinfo giftBase  with (nolock) on gift.cert_code=giftBase.cert_code
                                left join (select flow_no,card_id,send_flag,send_flag_wx from mess_t_vip_message  with (nolock)where   oper_type = 'G' ) c
                                    on gift.card_id=c.card_id and gift.giftcert_no=c.flow_no 
                                where gift.status = '1' and gift.oper_date between '{1}' and '{2}' and ISNULL(gift.flow_no,'')=''
                                  and isnull(vip.mobile,'')<>'' and vip.card_status = '0'  and datediff( hh, gift.oper_date, GETDATE())<=@allsalehh
                                  and isnull(vip.openid,'')<>''
                                    AND ((ISNULL(c.send_flag,'0')!='1' and ISNULL(c.send_flag_wx,'0')!='2') OR 
                                        (ISNULL(c.send_flag,'0')!='1' and ISNULL(c.send_flag_wx,'0')!='1'))  ", "G", _DateMin, _DateMax);

            stb.Append(strSql);

            if (!string.IsNullOrEmpty(Breakpo))
            {
                stb.Append(" and Flow_id>@Breakpo");
            }
            stb.Append(" ORDER BY gift.Flow_id");
            return stb.ToString();

        }

        private string getGiftBrantDataListSQL(string beginTitem, string endTitem, int allsalehh, string sav_flow_id, string acc_flow_id)
        {
            StringBuilder stb = new StringBuilder();
            // Both the savelist (top-up) and the acclist (points) rows are optional; the later
            // null check on b/c keeps a member who has either of them.
            stb.Append("select distinct select_flag = '0',A.card_id,A.card_no,vip_name,vip_tel,mobile,b.flow_id as sav_flow_id, isnull(b.consum_amt,0) consum_amt,c.flow_id as acc_flow_id,isnull(c.acc_num,0) acc_num ");
            stb.Append(" FROM t_rm_vip_info as A with(nolock) left join   (select card_id,flow_no,flow_id,consum_amt from  t_rm_vip_savelist   with(nolock) where card_id is not null and oper_type = '8' and com_flag = '0'   and datediff( hh, ope_date, GETDATE())<=@allsalehh ");
            if (!string.IsNullOrEmpty(sav_flow_id))
            {
                stb.Append(" and flow_id>@sav_flow_id ");
            }
            stb.Append(") b on A.card_id=b.card_id  left join  (select card_id,flow_no,flow_id,acc_num from  t_rm_vip_acclist   with(nolock) where card_id is not null and oper_type = '8' and com_flag = '0'  and datediff( hh, ope_date, GETDATE())<=@allsalehh ");
            if (!string.IsNullOrEmpty(acc_flow_id))
            {
                stb.Append(" and flow_id>@acc_flow_id ");
            }
            // Ascending order in SQL Server sorts NULLs first, so rows that have only a points
            // record come before rows that have a top-up.
            stb.Append(") c on A.card_id=c.card_id  where A.card_status = '0'  and (b.flow_id is not null or c.flow_id is not null) order by b.flow_id,c.flow_id");
            return stb.ToString();
        }
        /// <summary>
        /// Checks for a mess_type '2' record for the card in the same minute. The stored time is
        /// cut to "yyyy-MM-dd HH:mm" by CONVERT style 120, and the argument is formatted the same
        /// way, so calls at 10:05:01 and 10:05:59 match the same records.
        /// </summary>
        public bool IsSendWeiXin(DateTime dtime, string card_id)
        {
            string sql = @"select * from    mess_t_vip_message  with(nolock)  where mess_type='2' and CONVERT(varchar(16), oper_date, 120)=@oper_date and card_id=@card_id ";
            SqlParameter[] parm =
            {
                new SqlParameter("@oper_date", dtime.ToString("yyyy-MM-dd HH:mm")),
                new SqlParameter("@card_id", card_id ?? string.Empty)
            };

            Object o = DAL.DBHelper.GetScalar(sql.ToString(), parm);
            // Convert.ToInt32(null) is 0, so a missing scalar yields false and any nonzero value
            // yields true.
            if (Convert.ToInt32(o) == 0)
            {
                return false;
            }

            return true;

        }
        /// <summary>
        /// Same minute-level check as IsSendWeiXin, also requiring the message text to match
        /// exactly.
        /// </summary>
        public bool IsSendWeiXinJueCe(DateTime dtime, string card_id, string mess)
        {
            string sql = @"select * from    mess_t_vip_message  with(nolock) where mess_type='2' and CONVERT(varchar(16), oper_date, 120)=@oper_date and card_id=@card_id and mess= @mess ";
            SqlParameter[] parm =
            {
                new SqlParameter("@oper_date", dtime.ToString("yyyy-MM-dd HH:mm")),
                new SqlParameter("@card_id", card_id ?? string.Empty),
                new SqlParameter("@mess", mess ?? string.Empty)
            };

            Object o = DAL.DBHelper.GetScalar(sql.ToString(), parm);
            if (Convert.ToInt32(o) == 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same exact-text, same-minute check for mess_type 'K' records instead of '2'.
        /// </summary>
        public bool IsSendDuanXinJueCe(DateTime dtime, string card_id, string mess)
        {
            string sql = @"select * from    mess_t_vip_message  with(nolock) where mess_type='K' and CONVERT(varchar(16), oper_date, 120)=@oper_date and card_id=@card_id and mess= @mess ";
            SqlParameter[] parm =
            {
                new SqlParameter("@oper_date", dtime.ToString("yyyy-MM-dd HH:mm")),
                new SqlParameter("@card_id", card_id ?? string.Empty),
                new SqlParameter("@mess", mess ?? string.Empty)
            };

            Object o = DAL.DBHelper.GetScalar(sql.ToString(), parm);
            if (Convert.ToInt32(o) == 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Always inserts a new mess_type '2' record with send_flag '1', branch '0000' and
        /// send_flag_wx '0'. Returns the SubmitChanges result.
        /// </summary>
        public bool Eshop5InsertNewVipScoreWx(string cardId, string type, int score)
        {
            ModSqlExecute M = new ModSqlExecute();


            string insertSql = "";
            insertSql = @"Insert into mess_t_vip_message(mess_type,oper_type,send_flag ,branch_no ,card_id,acc_num,send_flag_wx) values('2',@oper_type,'1','0000',@card_id,@acc_num,'0')";
            SqlParameter[] parm =
            {
                new SqlParameter("@oper_type", type ?? string.Empty),
                new SqlParameter("@card_id", cardId ?? string.Empty),
                new SqlParameter("@acc_num", score)
            };
            M.Add(new SqlTranParm { strSql = insertSql, Parm = parm });

            bool falg = false;
            falg = M.SubmitChanges();
            return falg;
        }


        /// <summary>
        /// Counts existing records for the oper_type and card, then updates every match or inserts
        /// one. Either way send_flag_wx becomes '2'. The count and the write run separately.
        /// </summary>
        public bool Eshop5InsertNewVipScore(string cardId, string type, int score)
        {
            ModSqlExecute M = new ModSqlExecute();


            string insertSql = "";
            SqlParameter[] countParm =
            {
                new SqlParameter("@oper_type", type ?? string.Empty),
                new SqlParameter("@card_id", cardId ?? string.Empty)
            };
            int count = Convert.ToInt32(DAL.DBHelper.GetScalar("select count(1) from mess_t_vip_message where oper_type=@oper_type and card_id=@card_id", countParm));
            if (count > 0)
            {
                insertSql = @"update  mess_t_vip_message set acc_num=@acc_num,send_flag_wx='2' where card_id = @card_id and oper_type=@oper_type   ";
            }
            else
            {
                insertSql = @"Insert into mess_t_vip_message(mess_type,oper_type,send_flag ,branch_no ,card_id,acc_num,send_flag_wx) values('2',@oper_type,'1','0000',@card_id,@acc_num,'2')";
            }
            SqlParameter[] parm =
            {
                new SqlParameter("@oper_type", type ?? string.Empty),
                new SqlParameter("@card_id", cardId ?? string.Empty),
                new SqlParameter("@acc_num", score)
            };

            M.Add(new SqlTranParm { strSql = insertSql, Parm = parm });

            bool falg = false;
            falg = M.SubmitChanges();
            return falg;



        }


        /// <summary>
        /// Sets send_flag '1', and sets send_flag_wx to '0' when isSendSmsAndWx is true or '2'
        /// otherwise. Only those two literals can reach the formatted SQL.
        /// </summary>
        public bool Eshop5UpdateStatus1(string cardId, string flowId, bool isSendSmsAndWx)
        {
            ModSqlExecute M = new ModSqlExecute();

            SqlParameter[] parm =
            {
                new SqlParameter("@card_id", cardId ?? string.Empty),
                new SqlParameter("@flow_id", flowId ?? string.Empty)
            };
            M.Add(new SqlTranParm { strSql = String.Format("update mess_t_vip_message set send_flag = '1',send_flag_wx='{0}' where card_id = @card_id and flow_id=@flow_id", isSendSmsAndWx ? "0" : "2"), Parm = parm });

            bool flag = false;
            flag = M.SubmitChanges();
            return flag;

        }


        /// <summary>
        /// Records an overdue-gift message with send_flag_wx '2'. operType fills both mess_type and
        /// oper_type, and gift_money is bound as text to flow_amt.
        /// </summary>
        public bool Eshop5InsertNewGift_Overdate(string cardId, string giftcert_no, string content, string operType, string gift_money)
        {
            ModSqlExecute M = new ModSqlExecute();
            M.Add(new SqlTranParm
            {
                strSql = "Insert into mess_t_vip_message(mess_type,oper_type,send_flag ,branch_no ,card_id,mess, flow_no,send_flag_wx,flow_amt) values(@oper_type,@oper_type,'1','0000',@card_id,@mess,@flow_no,'2',@flow_amt )",
                Parm = new[]
                {
                    new SqlParameter("@oper_type", operType ?? string.Empty),
                    new SqlParameter("@card_id", cardId ?? string.Empty),
                    new SqlParameter("@mess", content ?? string.Empty),
                    new SqlParameter("@flow_no", giftcert_no ?? string.Empty),
                    new SqlParameter("@flow_amt", gift_money ?? string.Empty)
                }
            });

            bool falg = false;
            falg = M.SubmitChanges();
            return falg;
        }


        /// <summary>
        /// Same insert as Eshop5InsertNewGift_Overdate except send_flag_wx is '0'.
        /// </summary>
        public bool Eshop5InsertNewGift_OverdateWX(string cardId, string giftcert_no, string content, string operType, string gift_money)
        {
            ModSqlExecute M = new ModSqlExecute();
            M.Add(new SqlTranParm
            {
                strSql = "Insert into mess_t_vip_message(mess_type,oper_type,send_flag ,branch_no ,card_id,mess,flow_no, send_flag_wx,flow_amt) values(@oper_type,@oper_type,'1','0000',@card_id,@mess,@flow_no,'0',@flow_amt )",
                Parm = new[]
                {
                    new SqlParameter("@oper_type", operType ?? string.Empty),
                    new SqlParameter("@card_id", cardId ?? string.Empty),
                    new SqlParameter("@mess", content ?? string.Empty),
                    new SqlParameter("@flow_no", giftcert_no ?? string.Empty),
                    new SqlParameter("@flow_amt", gift_money ?? string.Empty)
                }
            });

            bool falg = false;
            falg = M.SubmitChanges();
            return falg;
        }

        /// <summary>
        /// Records a birthday message with the send year and send_flag_wx '2'.
        /// </summary>
        public bool Eshop5InsertNewVipBirthday(string cardId, string sendYear, string operType)
        {
            ModSqlExecute M = new ModSqlExecute();
            M.Add(new SqlTranParm
            {
                strSql = "Insert into mess_t_vip_message(mess_type,oper_type,send_flag ,branch_no ,card_id,send_year,send_flag_wx) values('2',@oper_type,'1','0000',@card_id,@send_year,'2')",
                Parm = new[]
                {
                    new SqlParameter("@oper_type", operType ?? string.Empty),
                    new SqlParameter("@card_id", cardId ?? string.Empty),
                    new SqlParameter("@send_year", sendYear ?? string.Empty)
                }
            });
            bool falg = false;
            falg = M.SubmitChanges();
            return falg;
        }

        /// <summary>
        /// Records a grade-change message with mess_type 'VU' and oper_type 'V'. The caller
        /// supplies oper_date and branch, and send_flag_wx starts at '0'.
        /// </summary>
        public bool Eshop5InsertNewVipGradeWX(string cardId, string branch_no, DateTime operdate, string content)
        {
            ModSqlExecute M = new ModSqlExecute();
            M.Add(new SqlTranParm
            {
                strSql =
                    string.Format(
                        "Insert into mess_t_vip_message(mess_type,send_flag,oper_date,branch_no,card_id,oper_type,send_flag_wx ,mess)values('{0}','1',@oper_date,@branch_no,@card_id,'{1}','0',@mess)",
                        "VU", "V"),
                Parm = new[]
                {
                    new SqlParameter("@oper_date", operdate),
                    new SqlParameter("@branch_no", branch_no ?? string.Empty),
                    new SqlParameter("@card_id", cardId ?? string.Empty),
                    new SqlParameter("@mess", content ?? string.Empty)
                }
            });
            bool falg = false;
            falg = M.SubmitChanges();
            return falg;
        }

        /// <summary>
        /// Birthday insert identical to Eshop5InsertNewVipBirthday except send_flag_wx is '0'.
        /// </summary>
        public bool Eshop5InsertNewVipBirthdayWx(string cardId, string sendYear, string operType)
        {
            ModSqlExecute M = new ModSqlExecute();
            M.Add(new SqlTranParm
            {
                strSql = "Insert into mess_t_vip_message(mess_type,oper_type,send_flag ,branch_no ,card_id,send_year,send_flag_wx) values('2',@oper_type,'1','0000',@card_id,@send_year,'0')",
                Parm = new[]
                {
                    new SqlParameter("@oper_type", operType ?? string.Empty),
                    new SqlParameter("@card_id", cardId ?? string.Empty),
                    new SqlParameter("@send_year", sendYear ?? string.Empty)
                }
            });
            bool falg = false;
            falg = M.SubmitChanges();
            return falg;
        }




        /// <summary>
        /// Marks the top-up row matching the card and flow_id as processed with com_flag '1', which
        /// takes it out of the getGiftBrantDataListSQL results.
        /// </summary>
        public bool Eshop5UpdateStatus2(string cardId, string flowId, bool isSendSmsAndWx)
        {
            ModSqlExecute M = new ModSqlExecute();
            SqlParameter[] parm =
            {
                new SqlParameter("@card_id", cardId ?? string.Empty),
                new SqlParameter("@flow_id", flowId ?? string.Empty)
            };
            M.Add(new SqlTranParm { strSql = "update t_rm_vip_savelist set com_flag = '1' where card_id = @card_id and flow_id=@flow_id", Parm = parm });

            bool flag = false;
            flag = M.SubmitChanges();
            return flag;

        }

        /// <summary>
        /// Same com_flag update keyed by flow_no instead of flow_id, so it marks every top-up row
        /// of that flow for the card.
        /// </summary>
        public bool Eshop5UpdateSaveFlow_no(string cardId, string flow_no, bool isSendSmsAndWx)
        {
            ModSqlExecute M = new ModSqlExecute();
            SqlParameter[] parm =
            {
                new SqlParameter("@card_id", cardId ?? string.Empty),
                new SqlParameter("@flow_no", flow_no ?? string.Empty)
            };
            M.Add(new SqlTranParm { strSql = "update t_rm_vip_savelist set com_flag = '1' where card_id = @card_id and flow_no=@flow_no", Parm = parm });

            bool flag = false;
            flag = M.SubmitChanges();
            return flag;
        }


        /// <summary>
        /// Returns false when an oper_type '0' message for the flow already has savelist_amt &gt;=
        /// score, and true otherwise. For example, a stored amount of 50 gives false for score 30
        /// and true for score 60.
        /// </summary>
        public bool Isxiaofczandflow_no(string flow_no, double score)
        {
            bool flag = true;
            ModSqlExecute mod = new ModSqlExecute();
            string sql = "select 1 from mess_t_vip_message where flow_no=@flow_no and oper_type='0' and savelist_amt>=@score ";
            SqlParameter[] parm =
             {
                 new SqlParameter("@flow_no",flow_no),
                 new SqlParameter("@score",score)
             };
            mod.Add(new SqlTranParm { strSql = sql, Parm = parm });
            DataTable dtt = mod.SelectData();
            if (dtt.Rows.Count > 0)
            {
                flag = false;
            }

            return flag;
        }



        /// <summary>
        /// Marks the card's t_rm_payflow rows with this flow_no as processed with com_flag '1'.
        /// </summary>
        public bool Eshop5UpdateStatus10(string cardId, string flowNo, bool isSendSmsAndWx)
        {
            ModSqlExecute M = new ModSqlExecute();
            SqlParameter[] parm =
            {
                new SqlParameter("@card_id", cardId ?? string.Empty),
                new SqlParameter("@flow_no", flowNo ?? string.Empty)
            };
            M.Add(new SqlTranParm { strSql = "update t_rm_payflow set com_flag = '1' where card_id = @card_id and flow_no=@flow_no", Parm = parm });

            bool flag = false;
            flag = M.SubmitChanges();
            return flag;

        }

        #endregion
    }
}
