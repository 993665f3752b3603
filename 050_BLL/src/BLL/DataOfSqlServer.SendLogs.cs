/*
 * Reads today's branch sales totals, writes message rows to t_ms_mess_flow, and checks
 * mess_t_vip_message for records that already exist. Each method builds its own SQL text and
 * parameter array. Reads and writes go through a new ModSqlExecute each time, using SelectData or
 * SubmitChanges, and the counts go through DBHelper.GetScalar. Both insert paths share GetPara,
 * whose twelve parameters line up with the column lists of both insert statements.
 * Model.GlobalVar.AppCode picks between SQL variants, so it has to be set before these methods
 * run.
 */
using System;
using System.Text;
using System.Data;
using DAL;
using System.Data.SqlClient;

namespace BLL
{
    public partial class DataOfSqlServer
    {
        /// <summary>
        /// Sums three columns of the daily summary table into one row, each cast to decimal(16,2).
        /// Sales is so_amt plus pos_amt minus pos_ret_amt, so 500 + 200 - 30 gives 670. The query
        /// depends only on the server date, so the date, branch and type arguments do not change
        /// the SQL text.
        /// </summary>
        private string GetBranchSaleData1(string beginDate, string endDate, string branch_no, string branchtype)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(" select ");
            sb.Append(" convert(decimal(16,2),sum( b.so_amt + b.pos_amt - b.pos_ret_amt )) as so_amt ,");
            sb.Append(" convert(decimal(16,2),sum( b.avg_cost_amt)) as avg_cost_amt, ");
            sb.Append(" convert(decimal(16,2),sum( b.avg_profit_amt)) as avg_profit_amt ");
            sb.Append(" from t_da_jxc_daysum b ");
            sb.Append(" where ");

            // Style 20 cut to 10 characters gives yyyy-mm-dd, so this compares calendar days and
            // takes today only, as the item-flow path does. Rows with all quantities and so_amt at
            // zero, and branch '0000', are left out.
            sb.Append(" CONVERT(varchar(10),b.oper_date,20) = CONVERT(varchar(10),getdate(),20)  and (b.pos_qty <> 0 or b.pos_ret_qty <> 0 or b.pos_send_qty <> 0 or b.so_qty<> 0 or b.so_amt<> 0) and b.branch_no <>'0000'  ");
            return sb.ToString();
        }
        /// <summary>
        /// Builds the same three totals from item flow rows with trans_no 'PT'. A sale_way of 'B'
        /// makes the row count negative. An item with no item_info row, or with a null
        /// item_sup_flag, counts as 'A': its cost is real_qty times cost_price and its profit is
        /// profit_amt. Other items split sheet_amt by sup_rate, with a null rate read as 0. With
        /// sheet_amt 100 and sup_rate 0.2, cost is 80 and profit 20, or -80 and -20 when sale_way
        /// is 'B'.
        /// </summary>
        private string GetBranchSaleData2(string beginDate, string endDate, string branch_no, string branchtype)
        {
            StringBuilder sb = new StringBuilder();
            // Style 121 cut to 10 characters is also yyyy-mm-dd, so only rows dated on the
            // server's current calendar day are summed.
            sb.Append( @"SELECT convert(decimal(16,2),sum(case sale_way when 'B' then -1*t_im_flow.sheet_amt else t_im_flow.sheet_amt end )) as so_amt,
                            avg_cost_amt = convert(decimal(16,2),sum((case isnull(t_bd_item_info.item_sup_flag,'A') 
	                             when 'A' then (case sale_way when 'B' then (-1*real_qty* cost_price) else (real_qty* cost_price) end)
	                             else (case sale_way  when 'B' then -1*sheet_amt else sheet_amt end)*(1-isnull(t_bd_item_info.sup_rate,0)) end ))),---销售成本  
                            avg_profit_amt=convert(decimal(16,2),sum((case isnull(t_bd_item_info.item_sup_flag,'A') when 'A' then profit_amt  else (case sale_way  when 'B' then -1*sheet_amt else sheet_amt end)*isnull(t_bd_item_info.sup_rate,0)  end )))  ---毛利 
                            from t_im_flow 
                            left outer join t_bd_item_info on t_im_flow.item_no = t_bd_item_info.item_no
                            WHERE CONVERT(varchar(10),t_im_flow.oper_date,121) = CONVERT(varchar(10),getdate(),121)
                            and (t_im_flow.trans_no='PT')");
                           
            return sb.ToString();
        }

        /// <summary>
        /// Returns one row with so_amt, avg_cost_amt and avg_profit_amt. An app code of exactly
        /// "eBeauty5" reads the daily summary table, and any other code reads item flow. When no
        /// rows match, the SUMs come back NULL rather than 0.
        /// </summary>
        public DataTable GetBranchSaleData(string beginDate, string endDate, string branch_no, string branchtype)
        {
          
            DataTable dt = new DataTable();
            ModSqlExecute sqlex = new ModSqlExecute();

            if (Model.GlobalVar.AppCode == "eBeauty5")
            {
                sqlex.Add(new SqlTranParm() { strSql = GetBranchSaleData1(beginDate, endDate, branch_no, branchtype), Parm = null });
            }
            else
	        {
                        sqlex.Add(new SqlTranParm() { strSql = GetBranchSaleData2(beginDate, endDate, branch_no, branchtype), Parm = null }); 	        
	        }
            dt = sqlex.SelectData();
            return dt;
 
        } 

        
        /// <summary>
        /// Sets send and oper dates to now, region to '1' and operator to '1001'. cust_no,
        /// group_no, mess_id and card_id keep whatever a new Messageflow holds. The row goes
        /// through InsertMessageSendLog, so it gets wx_flag '1'. This method returns nothing, so
        /// its caller cannot see whether the insert succeeded.
        /// </summary>
        public void InsertLog(string content,string mobile,string memo,string cust_name)
        {
            Model.Messageflow model = new Model.Messageflow();
            model.memo = memo;
            model.mess = content;
            model.mobile = mobile;
            model.send_date = Convert.ToDateTime(System.DateTime.Now);
            model.oper_date = Convert.ToDateTime(System.DateTime.Now); 
            model.region = "1";
            model.cust_name = cust_name;
            model.oper_id = "1001";
            InsertMessageSendLog(model);
           
        }

        /// <summary>
        /// Fills the same fields as the four-argument overload plus card_id. It writes through
        /// InsertMessageSendLogWx, whose insert leaves wx_flag out of the column list.
        /// </summary>
        public void InsertLog(string content, string mobile, string memo, string cust_name, string card_id)
        {
            Model.Messageflow model = new Model.Messageflow();
            model.memo = memo;
            model.mess = content;
            model.mobile = mobile;
            model.send_date = Convert.ToDateTime(System.DateTime.Now);
            model.oper_date = Convert.ToDateTime(System.DateTime.Now);
            model.region = "1";
            model.cust_name = cust_name;
            model.oper_id = "1001";
            model.card_id = card_id;
            InsertMessageSendLogWx(model);
        }

        /// <summary>
        /// 发送小票专用
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool InsertMessageSendLogWx(Model.Messageflow model)
        {
            // Only a SqlException becomes false; any other exception type reaches the caller.
            try
            {
                ModSqlExecute sqlEx = new ModSqlExecute();
                SqlParameter[] parameter =  GetPara(model);
                sqlEx.Add(new SqlTranParm { strSql = InsertNewMessageLog(), Parm = parameter });
                return sqlEx.SubmitChanges(1);
            }
            catch (SqlException)
            {
                return false;
            }
        
        }

        /// <summary>
        /// This method goes through InsertMessageSendLog and so stores wx_flag '1'. The
        /// five-argument InsertLog goes through InsertMessageSendLogWx instead.
        /// </summary>
        public void InsertLogWX(string content, string mobile, string memo, string cust_name, string card_id)
        {
            Model.Messageflow model = new Model.Messageflow();
            model.memo = memo;
            model.mess = content;
            model.mobile = mobile;
            model.send_date = Convert.ToDateTime(System.DateTime.Now);
            model.oper_date = Convert.ToDateTime(System.DateTime.Now); 
            model.region = "1";
            model.cust_name = cust_name;
            model.oper_id = "1001";
            model.card_id = card_id;
            InsertMessageSendLog(model);
        }

        public bool InsertMessageSendLog(Model.Messageflow model)
        {
            try
            {
                ModSqlExecute sqlEx = new ModSqlExecute();
                SqlParameter[] parameter = GetPara(model);
                StringBuilder strSql = new StringBuilder();
                // The column order matches both GetPara's array and the values list. wx_flag is
                // written as the literal '1', not as a parameter.
                strSql.Append("insert into t_ms_mess_flow (cust_no,group_no,mobile,oper_id,oper_date,send_date,mess,region,mess_id,memo,cust_name,card_id,wx_flag)");
                strSql.Append("values(@cust_no,@group_no,@mobile,@oper_id,@oper_date,@send_date,@mess,@region,@mess_id,@memo,@cust_name,@card_id,'1')");
                sqlEx.Add(new SqlTranParm { strSql = strSql.ToString(), Parm = parameter });
                return sqlEx.SubmitChanges(1);
            }
            catch (SqlException)
            {
                return false;
            }


        }

        /// <summary>
        /// Creates the parameters in the order the insert statements list their columns, then fills
        /// them by index. Adding a column therefore means changing this array, the index
        /// assignments and both SQL texts together.
        /// </summary>
        public SqlParameter[] GetPara(Model.Messageflow model)
        {
            SqlParameter[] parameter = new SqlParameter[]
			        {
			        new SqlParameter("@cust_no",SqlDbType.Char,20),
			        new SqlParameter("@group_no",SqlDbType.Char,4),
			        new SqlParameter("@mobile",SqlDbType.VarChar,20),
			        new SqlParameter("@oper_id",SqlDbType.VarChar,6),
			        new SqlParameter("@oper_date",SqlDbType.DateTime,20),
			        new SqlParameter("@send_date",SqlDbType.DateTime,20),
			        new SqlParameter("@mess",SqlDbType.VarChar,4000),
			        new SqlParameter("@region",SqlDbType.Char,1),
			        new SqlParameter("@mess_id",SqlDbType.Decimal),
                    new SqlParameter("@memo", SqlDbType.VarChar, 100),
                    new SqlParameter("@cust_name", SqlDbType.VarChar, 20),
                    new SqlParameter("@card_id",SqlDbType.VarChar,20)

			        };
            // Indices follow the array above, from 0 for cust_no to 11 for card_id.
            parameter[0].Value = model.cust_no;
            parameter[1].Value = model.group_no;
            parameter[2].Value = model.mobile;
            parameter[3].Value = model.oper_id;
            parameter[4].Value = model.oper_date;
            parameter[5].Value = model.send_date;
            parameter[6].Value = model.mess;
            parameter[7].Value = model.region;
            parameter[8].Value = model.mess_id;
            parameter[9].Value = model.memo;
            parameter[10].Value = model.cust_name;
            parameter[11].Value = model.card_id;
            return parameter;
        
        }

        /// <summary>
        /// Same insert as in InsertMessageSendLog, but without the wx_flag column;
        /// InsertMessageSendLogWx is its only caller here.
        /// </summary>
        private string InsertNewMessageLog()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into t_ms_mess_flow (cust_no,group_no,mobile,oper_id,oper_date,send_date,mess,region,mess_id,memo,cust_name,card_id)");
            strSql.Append("values(@cust_no,@group_no,@mobile,@oper_id,@oper_date,@send_date,@mess,@region,@mess_id,@memo,@cust_name,@card_id)");
            return strSql.ToString();
        }

        /// <summary>
        /// Returns true when no mess_t_vip_message row has this card_id and flow_no, and false when
        /// one or more do. A null argument is sent as an empty string, so it matches only rows
        /// stored with an empty value.
        /// </summary>
        public bool GetGiftGrantFromMess(string cardId, string flowNo)
        {
            string sql = @"select count(1) from mess_t_vip_message where card_id=@cardId and flow_no=@flowNo";
            SqlParameter[] parameter = new SqlParameter[] { new SqlParameter("@cardId", cardId ?? string.Empty), new SqlParameter("@flowNo", flowNo ?? string.Empty) };
                        
            object scalar = DBHelper.GetScalar(sql.ToString(), parameter);
            if (Convert.ToInt32(scalar) == 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Adds an exact oper_date match. The date is sent as DateTime.ToString() text, whose
        /// format follows the current culture, and SQL Server converts that text to compare it with
        /// the column.
        /// </summary>
        public bool GetjiciGrantFromMess(string cardId, string flowNo, DateTime operdate)
        {
            string sql = @"select count(1) from mess_t_vip_message where card_id=@cardId and flow_no=@flowNo and oper_date=@operDate";
            SqlParameter[] parameter = new SqlParameter[] { new SqlParameter("@cardId", cardId ?? string.Empty), new SqlParameter("@flowNo", flowNo ?? string.Empty), new SqlParameter("@operDate", operdate.ToString()) };

            // Only the eShopXN6 test ignores case; the other four must equal AppCode exactly. For
            // these codes the count covers only oper_type 'C', and other codes count every
            // oper_type. The added clause needs no new parameter, so the array built above still
            // fits.
            if (Model.GlobalVar.AppCode == Model.ProductInfo.ehopYYT6_DB_Name || Model.GlobalVar.AppCode == Model.ProductInfo.ehopEWEIGHT5_DB_Name || Model.GlobalVar.AppCode == Model.ProductInfo.ehopESHOP5_DB_Name || Model.GlobalVar.AppCode == Model.ProductInfo.ehopEBEAUTY5_DB_Name || Model.GlobalVar.AppCode.ToLower() == Model.ProductInfo.eShopXN6_DB_Name.ToLower())
            {
                sql += " and oper_type='C'";
            }
            object scalar = DBHelper.GetScalar(sql.ToString(), parameter);
            if (Convert.ToInt32(scalar) == 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Runs the same test as GetjiciGrantFromMess, but always limited to oper_type 'A',
        /// whatever the app code.
        /// </summary>
        public bool GetJiciPackageGrantFromMess(string cardId, string flowNo, DateTime operdate)
        {
            string sql = @"select count(1) from mess_t_vip_message where card_id=@cardId and flow_no=@flowNo and oper_date=@operDate and oper_type='A'";
            SqlParameter[] parameter = new SqlParameter[] { new SqlParameter("@cardId", cardId ?? string.Empty), new SqlParameter("@flowNo", flowNo ?? string.Empty), new SqlParameter("@operDate", operdate.ToString()) };


            object scalar = DBHelper.GetScalar(sql.ToString(), parameter);
            if (Convert.ToInt32(scalar) == 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Both sides are compared as text to the second. Style 120 gives yyyy-mm-dd hh:mi:ss and
        /// the parameter uses the matching .NET pattern, so a stored time of 10:15:30.250 matches
        /// an operdate of 10:15:30. mess_type is 'H' when jcFlag is true and 'Q' otherwise.
        /// </summary>
        public bool GetjcqhGrantFromMess(string cardId, string flowNo, DateTime operdate,bool jcFlag)
        {
            string sql = @"select count(1) from mess_t_vip_message where  card_id=@cardId and flow_no=@flowNo and CONVERT(varchar(100), oper_date, 120)=@operDate  and  mess_type=@messType  ";
            SqlParameter[] parameter = new SqlParameter[] { new SqlParameter("@cardId", cardId ?? string.Empty), new SqlParameter("@flowNo", flowNo ?? string.Empty), new SqlParameter("@operDate", operdate.ToString("yyyy-MM-dd HH:mm:ss")), new SqlParameter("@messType", (jcFlag) ? "H" : "Q") };

            object scalar = DBHelper.GetScalar(sql.ToString(), parameter);
            if (Convert.ToInt32(scalar) == 0)
            {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Uses the same to-the-second date match. It counts only rows with send_flag '1' and
        /// exactly this message text, so an unsent row or a differently worded one does not block.
        /// </summary>
        public bool GetfanliGrantFromMess(string cardId, string flowNo, DateTime operdate,string mess)
        {
            string sql = @"select count(1) from mess_t_vip_message where card_id=@cardId and flow_no=@flowNo and CONVERT(varchar(100), oper_date, 120)=@operDate and send_flag='1'  and mess=@mess ";
            SqlParameter[] parameter = new SqlParameter[] { new SqlParameter("@cardId", cardId ?? string.Empty), new SqlParameter("@flowNo", flowNo ?? string.Empty), new SqlParameter("@operDate", operdate.ToString("yyyy-MM-dd HH:mm:ss")), new SqlParameter("@mess", mess ?? string.Empty) };

            object scalar = DBHelper.GetScalar(sql.ToString(), parameter);
            if (Convert.ToInt32(scalar) == 0)
            {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// 获取剩余积分
        /// </summary>
        /// <returns></returns>
        public DataTable GetRemainderIntegral(int score)
        {
            // The value from getBreakpo becomes a flow_id lower bound. When it is empty, every
            // pending row is returned.
            string bpo = getBreakpo("t_rm_vip_info", "1");
            DataTable dt = new DataTable();
            StringBuilder strSql = new StringBuilder();
            // RemainderIntegral is acc_num minus dec_num, so 1200 - 300 gives 900. If either value
            // is NULL the difference is NULL, and isnull turns it into 0. flow_id is in the
            // distinct list, so a card with two pending messages appears twice.
            strSql.Append("select  distinct A.flow_id, select_flag = '0',B.card_id,B.card_no,B.vip_name,B.vip_tel,b.social_id,b.mobile,b.vip_add,b.live_place,isnull(b.acc_num-b.dec_num,0) AS RemainderIntegral ");
            strSql.Append("from mess_t_vip_message A INNER JOIN t_rm_vip_info B ON A.card_id=B.card_id INNER JOIN t_rm_vip_type C ON B.card_type=C.type_id ");
            // A row qualifies only if it is an unsent ('0') remainder message for a card with
            // status '0', a start date already reached and a card type whose acc_flag is '1'.
            strSql.Append(" where B.card_status='0' and B.vip_start_date <=getdate() and C.acc_flag='1' AND A.mess_type='r' and A.oper_type='R' and A.send_flag='0'  ");
            if (!string.IsNullOrEmpty(bpo))
            {
                strSql.Append("and A.flow_id>@point ");
            }
            // Ascending flow_id order lines up with the flow_id > @point bound above.
            strSql.Append(" ORDER BY A.flow_id ");
         
            ModSqlExecute sqlEx = new ModSqlExecute();
            SqlParameter[] parameter = new SqlParameter[] { new SqlParameter("@point", bpo), new SqlParameter("@score", score) };
            sqlEx.Add(new SqlTranParm { strSql = strSql.ToString(), Parm = parameter });
            dt = sqlEx.SelectData();
            return dt;
        }

        /// <summary>
        /// 校验是否已短信发送剩余积分短信
        /// </summary>
        /// <param name="cardId"></param>
        /// <param name="score"></param>
        /// <returns></returns>
        public bool IsSendRemainderIntegralMessage(string cardId, int score)
        {
            // Returns true when the query brings back at least one row.
            string strValidateSql = "select acc_num from mess_t_vip_message";
            SqlParameter[] parameter = null;
            
            // cardId must not be null, because Trim would throw. A blank cardId runs the bare
            // select with no filter, so the result is true whenever the table has any row at all.
            // Otherwise the query looks for an oper_type 'R' row for this card whose acc_num
            // equals score.
            if(cardId.Trim() != "")
	        {
                    strValidateSql = strValidateSql + " where  oper_type = 'R' and card_id=@cardId and acc_num=@score";
                    parameter = new SqlParameter[] { new SqlParameter("@cardId", cardId), new SqlParameter("@score", score) };
	        }

             DataTable dtValidate = new DataTable();
             ModSqlExecute valiSql = new ModSqlExecute();
             valiSql.Add(new SqlTranParm { strSql = strValidateSql, Parm = parameter });
             dtValidate = valiSql.SelectData();

            return dtValidate.Rows.Count > 0;
        }
    }
}
