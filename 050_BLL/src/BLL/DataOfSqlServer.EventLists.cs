/*
 * Reads member records from SQL Server that are due a message, such as sales, rebates,
 * stored-value spending, top-ups, returns, upgrades and expiring vouchers, and deletes old message
 * rows in batches. Each public Get method builds its SqlParameter array and gets SQL text from a
 * private builder. It hands both to ModSqlExecute as a SqlTranParm, and SelectData returns the
 * rows as a DataTable. Several reads first take a checkpoint from getBreakpo for a source table
 * and return only rows whose id is above it, in ascending id order. Most reads also limit rows to
 * the beginTitem–endTitem range and to at most allsalehh hours old. Some builders swap in other
 * SQL when GlobalVar.AppCode matches a ProductInfo database name.
 */
using DAL;
using Maticsoft.DBUtility;
using Model;
using Model.EntityModel;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace BLL
{
    public partial class DataOfSqlServer
    {

        private string getObjpoDataListSqliShop4(decimal price, string beginTitem, string endTitem, int allsalehh)
        {
            StringBuilder strSql = new StringBuilder();

            strSql.Append(" SELECT distinct select_flag = '0',A.card_id,A.card_no,vip_name,vip_tel,social_id,mobile,vip_add,live_place,b.card_id as card_id ,b.flow_no as flow_no,b.flow_id as flow_id                                                          ");
            strSql.Append(" FROM t_rm_vip_info as A ,                                               ");
            strSql.Append(" (select card_id,flow_no,flow_id from  mess_t_vip_message  where card_id is not null  ");
            strSql.Append("   and (oper_type = '0' or oper_type='F') and send_flag = '0' and flow_amt>=0) as  b, ");
            strSql.Append(" (select isnull(sale_amount,0) as sale_money,card_id, flow_no,oper_date  from t_rm_payflow where card_id is not null and sell_way='A'  )  as c ");
            strSql.Append("  WHERE  A.card_status = '0' AND (A.card_id = b.card_id ) and (A.card_id = c.card_id) ");
            // price is concatenated as text, and isnull turns a missing sale_amount into 0. With a
            // price of 0, every matching sale passes, including those with no amount.
            strSql.Append("  and (c.card_id = b.card_id) and c.sale_money >="+price+" and c.flow_no = b.flow_no ");
            strSql.Append(" and c.oper_date >= @beginTitem and c.oper_date <= @endTitem ");
            // DATEDIFF with hh counts hour boundaries crossed, not elapsed time. With @allsalehh
            // 2, a sale at 08:59 is still included at 10:30 (2 boundaries) but not at 11:00 (3).
            strSql.Append("  and datediff( hh, c.oper_date, GETDATE())<=@allsalehh ");

            return strSql.ToString();
        }

        /// <summary>
        /// Returns the rows from the query that GetMobilePayMessSql builds from the two range
        /// strings. No SqlParameter array is passed, so any values must already be in the SQL text.
        /// </summary>
        public DataTable GetMobilePayMess(string beginTitem, string endTitem)
        {
            DataTable dt = new DataTable();
            ModSqlExecute msr = new ModSqlExecute();
            msr.Add(new SqlTranParm() { strSql = GetMobilePayMessSql(beginTitem, endTitem), Parm = null });
            dt = msr.SelectData();
            return dt;
        }
        /// <summary>
        /// Builds the rebate query: type 'A' rebate rows already flagged send_flag '1' that have an
        /// unsent 'L' message row with the same card, a flow_no equal to the rebate's voucher_no,
        /// and exactly the same oper_date. voucher_no is returned as flow_no, so callers read both
        /// query kinds through the same column name.
        /// </summary>
        private string getObjpoDataListSqlfanli(string beginTitem, string endTitem, int allsalehh)
        {
            var strSql = new StringBuilder();

            strSql.Append(@"
                select a.voucher_no AS flow_no,  mobile,a.card_id, vip_name,a.oper_date,b.flow_id,b.mess
                from t_rm_vip_rebate a 
                inner join mess_t_vip_message b on a.card_id= b.card_id and a.voucher_no=b.flow_no 
                inner join t_rm_vip_info c on a.card_id=c.card_id

                where a.oper_date >= @beginTitem and a.oper_date <= @endTitem
                and datediff( hh, a.oper_date, GETDATE())<=@allsalehh and b.oper_type='L'  and b.oper_date=a.oper_date
                AND b.send_flag='0' AND a.send_flag='1'  and a.oper_type='A' 
            ");
            // For the ehopYYT6 database the whole text is replaced by one that also requires the
            // message's mess_type to be 'L'. Clear is needed because the default query has already
            // been appended.
            if (GlobalVar.AppCode == ProductInfo.ehopYYT6_DB_Name)
            {
                strSql.Clear();
                strSql.Append(@"
                select a.voucher_no AS flow_no,  mobile,a.card_id, vip_name,a.oper_date,b.flow_id,b.mess
                from t_rm_vip_rebate a 
                inner join mess_t_vip_message b on a.card_id= b.card_id and a.voucher_no=b.flow_no 
                inner join t_rm_vip_info c on a.card_id=c.card_id

                where a.oper_date >= @beginTitem and a.oper_date <= @endTitem
                and datediff( hh, a.oper_date, GETDATE())<=@allsalehh and b.oper_type='L'  and b.oper_date=a.oper_date
                AND b.send_flag='0' AND a.send_flag='1' and b.mess_type='L' and a.oper_type='A'  
                ");
            }
            return strSql.ToString();
        }

        /// <summary>
        /// Builds the stored-value spending query from t_rm_vip_stored_saleflow within the time
        /// window, keeping rows whose consume_count is above count. When point is non-empty, it
        /// also keeps only rows whose flow_id is above it. The LEFT JOIN keeps sale rows that have
        /// no matching t_rm_vip_stored sheet.
        /// </summary>
        private string getObjpoDataListSqlijici(int count, string beginTitem, string endTitem, int allsalehh, string point)
        {
            StringBuilder strSql = new StringBuilder();

            strSql.Append(@" SELECT distinct a.sheet_no AS flow_no, tel_no AS mobile,cust_no as card_id,cust_name as vip_name,a.oper_date,a.flow_id,a.branch_no FROM
                            t_rm_vip_stored_saleflow  a
                            LEFT JOIN t_rm_vip_stored B
                            ON a.sheet_no=b.sheet_no
                            WHERE 1=1 ");
            strSql.Append(" and a.oper_date >= @beginTitem and a.oper_date <= @endTitem ");
            strSql.Append("  and datediff( hh, a.oper_date, GETDATE())<=@allsalehh ");
            // An empty checkpoint adds no id filter, so every row in the window is returned. The
            // caller still binds @point, which is then unused in the text.
            if (!string.IsNullOrEmpty(point))
            {
                strSql.Append(" and a.flow_id>@point ");
            }
            // count is written into the text inside quotes, not bound as a parameter.
            strSql.Append("  AND consume_count>'" + count + "' ");

            // These five database names get a wider query that adds the consuming branch's name,
            // the sheet's valid_date as expire_date and the server_name. The eShopXN6 name is
            // compared case-insensitively; the other four must match exactly.
            if(GlobalVar.AppCode== ProductInfo.ehopYYT6_DB_Name||
                GlobalVar.AppCode == ProductInfo.ehopEWEIGHT5_DB_Name ||
                GlobalVar.AppCode == ProductInfo.ehopEBEAUTY5_DB_Name ||
                GlobalVar.AppCode == ProductInfo.ehopESHOP5_DB_Name ||
                GlobalVar.AppCode.ToLower()==ProductInfo.eShopXN6_DB_Name.ToLower())
            {
                // The default text built above is discarded. The filters below repeat it so both
                // variants select the same rows and differ only in the columns returned.
                strSql.Clear();
                strSql.Append(@" SELECT distinct a.sheet_no AS flow_no, tel_no AS mobile,cust_no as card_id,cust_name as vip_name,a.oper_date,a.flow_id
                                ,a.branch_no as consum_branch_no, branch.branch_name as consum_branch_name,B.valid_date AS expire_date,si.server_name
                            FROM t_rm_vip_stored_saleflow  a
                            LEFT JOIN t_rm_vip_stored B ON a.sheet_no=b.sheet_no
                            LEFT JOIN t_bd_branch_info branch with(nolock) on left(a.branch_no,4)= branch.branch_no
                            LEFT JOIN t_rm_vip_storedinfo si with(nolock) on si.server_no=a.server_no
                            WHERE 1=1 ");
                strSql.Append(" and a.oper_date >= @beginTitem and a.oper_date <= @endTitem ");
                strSql.Append("  and datediff( hh, a.oper_date, GETDATE())<=@allsalehh ");
                if (!string.IsNullOrEmpty(point))
                {
                    strSql.Append(" and a.flow_id>@point ");
                }
                strSql.Append("  AND consume_count>'" + count + "' ");
            }

            // Appended after either variant, so both return rows in ascending flow_id order. A
            // caller can take the last row's flow_id as the next checkpoint.
            strSql.Append(" order by a.flow_id");

            return strSql.ToString();

        }

        /// <summary>
        /// Runs the query from getObjpoDataListSqliShop4. The hour limit and the date range are
        /// bound as parameters, while price is already in the text.
        /// </summary>
        public DataTable GetObjpoAllListiShop4(decimal price, string beginTitem, string endTitem, int allsalehh)
        {
            DataTable dt = new DataTable();
            ModSqlExecute msr = new ModSqlExecute();
            SqlParameter[] parms = new SqlParameter[] { 
		        new SqlParameter("@allsalehh",allsalehh),
		        new SqlParameter("@beginTitem",beginTitem ?? ""),
		        new SqlParameter("@endTitem",endTitem ?? "")
	        };
            msr.Add(new SqlTranParm() { strSql = getObjpoDataListSqliShop4(price, beginTitem, endTitem, allsalehh), Parm = parms });
            dt = msr.SelectData();
            return dt;
        }
        /// <summary>
        /// Runs the rebate query from getObjpoDataListSqlfanli with the same three bound values as
        /// GetObjpoAllListiShop4.
        /// </summary>
        public DataTable GetObjpoAllListfanli(string beginTitem, string endTitem, int allsalehh)
        {
            DataTable dt = new DataTable();
            ModSqlExecute msr = new ModSqlExecute();
            SqlParameter[] parms = new SqlParameter[] { 
		    new SqlParameter("@allsalehh",allsalehh),
		    new SqlParameter("@beginTitem",beginTitem ?? ""),
		    new SqlParameter("@endTitem",endTitem ?? "")
	        };
            msr.Add(new SqlTranParm() { strSql = getObjpoDataListSqlfanli(beginTitem, endTitem, allsalehh), Parm = parms });
            dt = msr.SelectData();
            return dt;
        }
        /// <summary>
        /// Returns stored-value spending rows after the saved checkpoint. The price argument
        /// reaches the builder as its count, the threshold consume_count must exceed.
        /// </summary>
        public DataTable GetObjpoAllListijici(int price, string beginTitem, string endTitem, int allsalehh)
        {
            // The checkpoint is read before the query is built, because it decides both whether
            // the flow_id filter is added and the value bound to @point.
            string point = getBreakpo("t_rm_vip_stored_saleflow", "0");
            DataTable dt = new DataTable();
            ModSqlExecute msr = new ModSqlExecute();
            SqlParameter[] parms = new SqlParameter[] { 
		        new SqlParameter("@allsalehh",allsalehh),
		        new SqlParameter("@point",point),
		        new SqlParameter("@beginTitem",beginTitem ?? ""),
		        new SqlParameter("@endTitem",endTitem ?? "")
	        };
            msr.Add(new SqlTranParm() { strSql = getObjpoDataListSqlijici(price, beginTitem, endTitem, allsalehh, point), Parm = parms });
            dt = msr.SelectData();
            return dt;
        }
        /// <summary>
        /// Returns member top-up rows (savelist oper_type '5') that have a matching '5' message
        /// row. Only rows above the checkpoint that getBreakpo returns for t_rm_vip_savelist with
        /// flag "1" are kept.
        /// </summary>
        public DataTable GetCardPay(string beginTitem, string endTitem, int allsalehh)
        {
            string point = getBreakpo("t_rm_vip_savelist", "1");
            DataTable dt = new DataTable();
            ModSqlExecute msr = new ModSqlExecute();
            SqlParameter[] parms = new SqlParameter[] { 
		    new SqlParameter("@allsalehh",allsalehh),
            new SqlParameter("@point",point),
            new SqlParameter("@beginTitem",beginTitem ?? ""),
            new SqlParameter("@endTitem",endTitem ?? "")
	        };
            msr.Add(new SqlTranParm() { strSql = getCardPaySql(beginTitem, endTitem, allsalehh, point), Parm = parms });
            dt = msr.SelectData();
            return dt;
        }

        /// <summary>
        /// Builds the top-up query. It joins members to t_rm_vip_savelist rows with com_flag '0'
        /// and then to message rows sharing card_id and flow_no. Each group returns the highest
        /// savelist flow_id as flow_id and the message's own id as msflowid.
        /// </summary>
        private string getCardPaySql(string beginTitem, string endTitem, int allsalehh, string point)
        {
            StringBuilder strSql = new StringBuilder();

            strSql.Append(" SELECT distinct select_flag = '0',A.card_id,A.card_no,vip_name,vip_tel,social_id,mobile,vip_add,live_place,b.card_id as card_id,b.flow_no as flow_no,MAX(b.flow_id) as flow_id ,ms.flow_id as msflowid ");
            strSql.Append(" FROM t_rm_vip_info as A  inner join t_rm_vip_savelist b on a.card_id=b.card_id  inner join mess_t_vip_message ms on b.card_id=ms.card_id and b.flow_no=ms.flow_no ");
            strSql.Append(" WHERE b.card_id is not null and b.oper_type = '5' and ms.oper_type='5'  and b.com_flag = '0' and  a.card_status = '0' ");
            strSql.Append(" and b.ope_date >= @beginTitem and b.ope_date <= @endTitem ");
            strSql.Append(" and datediff( hh, b.ope_date, GETDATE())<=@allsalehh");
            // A top-up row counts only if its flow_no also appears in t_rm_saleflow or begins with
            // 'RP'.
            strSql.Append(" and (exists(select 1 from t_rm_saleflow where flow_no=b.flow_no)  OR left(b.flow_no,2) ='RP') ");
            if (!string.IsNullOrEmpty(point))
            {
                strSql.Append(" and (b.flow_id>@point)");
            }
            // Grouping by every member column plus flow_no and the message id collapses repeated
            // savelist rows for the same flow into one row carrying MAX(b.flow_id). This value is
            // also the sort key, so the checkpoint stays comparable with the ids returned.
            strSql.Append(" group by A.card_id,A.card_no,vip_name,vip_tel,social_id,mobile,vip_add,live_place,b.card_id,b.flow_no,ms.flow_id ");
            strSql.Append(" order by max(b.flow_id) ");

            return strSql.ToString();
        }
        /// <summary>
        /// Returns t_rm_tend_luggage_info rows for the is_jc branch (sell_way 'A'). It uses the
        /// checkpoint getBreakpo returns for this table with flag "0"; GetCardQhList reads the same
        /// table with flag "1", so the two lists keep separate checkpoints.
        /// </summary>
        public DataTable GetCardJcList(string beginTitem, string endTitem, int allsalehh)
        {
            string point = getBreakpo("t_rm_tend_luggage_info", "0");
            SqlParameter[] parms = new SqlParameter[] { 
		        new SqlParameter("@allsalehh",allsalehh),
		        new SqlParameter("@point",point),
		        new SqlParameter("@beginTitem",beginTitem ?? ""),
		        new SqlParameter("@endTitem",endTitem ?? "")
	        };
            DataTable dt = new DataTable();
            ModSqlExecute msr = new ModSqlExecute();
            msr.Add(new SqlTranParm() { strSql = getCardJcqhSql(beginTitem, endTitem, true, allsalehh, point), Parm = parms });
            dt = msr.SelectData();
            return dt;
        }
        /// <summary>
        /// Same as GetCardJcList but for sell_way 'B' rows, with the "1" checkpoint of
        /// t_rm_tend_luggage_info.
        /// </summary>
        public DataTable GetCardQhList(string beginTitem, string endTitem, int allsalehh)
        {
            string point = getBreakpo("t_rm_tend_luggage_info", "1");
            SqlParameter[] parms = new SqlParameter[] { 
		        new SqlParameter("@allsalehh",allsalehh),
		       new SqlParameter("@point",point),
		       new SqlParameter("@beginTitem",beginTitem ?? ""),
		       new SqlParameter("@endTitem",endTitem ?? "")
	          };
            DataTable dt = new DataTable();
            ModSqlExecute msr = new ModSqlExecute();
            msr.Add(new SqlTranParm() { strSql = getCardJcqhSql(beginTitem, endTitem, false, allsalehh, point), Parm = parms });
            dt = msr.SelectData();
            return dt;
        }

        /// <summary>
        /// Builds the query for both luggage lists. is_jc selects sell_way 'A' and excludes flows
        /// that already have an 'H' message; otherwise it selects 'B' and excludes flows that have
        /// a 'Q' message. Rows need a non-empty card_no and com_flag '0' or null. Rows whose memo
        /// equals the fixed text are left out. com_no is returned as flow_id and is the checkpoint
        /// and sort key.
        /// </summary>
        private string getCardJcqhSql(string beginTitem, string endTitem, bool is_jc, int allsalehh, string point)
        {
            StringBuilder strSql = new StringBuilder();

            strSql.Append(" SELECT distinct select_flag = '0',A.card_id,A.card_no,vip_name,vip_tel,social_id,mobile,vip_add,live_place,b.flow_no as flow_no,b.com_no as flow_id,b.item_no as item_no,b.other2,b.oper_date,b.branch_no      ");
            strSql.Append(" FROM t_rm_vip_info as A ,   ");

            // For ehopYYT6 the subquery also selects card_id, and members are matched on card_id.
            // Other databases match on card_no, because their subquery has no card_id column.
            if (GlobalVar.AppCode == ProductInfo.ehopYYT6_DB_Name)
            {
                if (is_jc)
                {
                    strSql.Append(@" (select com_no, card_id, card_no,flow_no,flow_id,oper_date,item_no,other2,branch_no  
                                    from  t_rm_tend_luggage_info  
                                    where  
                                        ISNULL(card_no,'')<>''  
                                        AND (sell_way = 'A' )  
                                        AND ISNULL(com_flag,'0') = '0' 
                                        AND memo!='计次充值寄存'
                                        AND oper_date >= @beginTitem and oper_date <= @endTitem 
                                        AND datediff( hh, oper_date, GETDATE())<=@allsalehh
                                      ");
                    // The checkpoint filter is added inside the subquery before it is closed with
                    // ") as b", so it limits the luggage rows themselves.
                    if (!string.IsNullOrEmpty(point))
                    {
                        strSql.Append("AND com_no>@point ");
                    }
                    strSql.Append(" )  as  b  ");
                }
                else
                {
                    strSql.Append(@" (select com_no,card_id, card_no,flow_no,flow_id,oper_date,item_no,other2,branch_no  
                                from  t_rm_tend_luggage_info  
                                where  
                                    ISNULL(card_no,'')<>''  
                                    AND ( sell_way = 'B')  
                                    AND  ISNULL(com_flag,'0') = '0' 
                                    AND memo!='计次充值寄存'
                                    AND oper_date >= @beginTitem and oper_date <= @endTitem 
                                    AND datediff( hh, oper_date, GETDATE())<=@allsalehh ");
                    if (!string.IsNullOrEmpty(point))
                    {
                        strSql.Append("AND com_no>@point ");
                    }
                    strSql.Append("  )  as  b  ");
                }
                strSql.Append(" WHERE  A.card_status = '0' AND A.card_id = b.card_id  ");
            }
            else
            {
                if (is_jc)
                {
                    strSql.Append(@" (select com_no, card_no,flow_no,flow_id,oper_date,item_no,other2,branch_no  
                                    from  t_rm_tend_luggage_info  
                                    where  
                                        ISNULL(card_no,'')<>''  
                                        AND (sell_way = 'A' )  
                                        AND ISNULL(com_flag,'0') = '0' 
                                        AND memo!='计次充值寄存'
                                        AND oper_date >= @beginTitem and oper_date <= @endTitem 
                                        AND datediff( hh, oper_date, GETDATE())<=@allsalehh
                                      ");
                    if (!string.IsNullOrEmpty(point))
                    {
                        strSql.Append("AND com_no>@point ");
                    }
                    strSql.Append(" )  as  b  ");
                }
                else
                {
                    strSql.Append(@" (select com_no,card_no,flow_no,flow_id,oper_date,item_no,other2,branch_no  
                                from  t_rm_tend_luggage_info  
                                where  
                                    ISNULL(card_no,'')<>''  
                                    AND ( sell_way = 'B')  
                                    AND  ISNULL(com_flag,'0') = '0' 
                                    AND memo!='计次充值寄存'
                                    AND oper_date >= @beginTitem and oper_date <= @endTitem 
                                    AND datediff( hh, oper_date, GETDATE())<=@allsalehh ");
                    if (!string.IsNullOrEmpty(point))
                    {
                        strSql.Append("AND com_no>@point ");
                    }
                    strSql.Append("  )  as  b  ");
                }
                strSql.Append(" WHERE  A.card_status = '0' AND A.card_no = b.card_no  ");
            }
            if (is_jc)
            {
                // isnull keeps NULL out of the NOT IN list. If the list held a NULL, NOT IN would
                // match no rows at all. The message rows are limited to the same time window to
                // keep the list small.
                strSql.Append("  and b.flow_no not in (select isnull(flow_no,'') from mess_t_vip_message where oper_type='H' and oper_date >=@beginTitem and oper_date <= @endTitem AND datediff( hh, oper_date, GETDATE())<=@allsalehh )  ");
            }
            else
            {
                strSql.Append("  and b.flow_no not in (select isnull(flow_no,'') from mess_t_vip_message where oper_type='Q' and oper_date >= @beginTitem and oper_date <= @endTitem AND datediff( hh, oper_date, GETDATE())<=@allsalehh )  ");
            }
            // Ordered by com_no, the same column compared with @point, so the last row's flow_id
            // can serve as the next checkpoint.
            strSql.Append(" order by b.com_no ");

            return strSql.ToString();

        }
        /// <summary>
        /// Returns unsent return messages (negative flow_amt) with the checkpoint that getBreakpo
        /// gives for t_rm_payflow with flag "0".
        /// </summary>
        public DataTable GetCardThList(string beginTitem, string endTitem, int allsalehh)
        {
            string point = getBreakpo("t_rm_payflow", "0");
            DataTable dt = new DataTable();
            ModSqlExecute msr = new ModSqlExecute();
            SqlParameter[] parms = new SqlParameter[] { 
		        new SqlParameter("@allsalehh",allsalehh),
		       new SqlParameter("@point",point),
		       new SqlParameter("@beginTitem",beginTitem ?? ""),
		       new SqlParameter("@endTitem",endTitem ?? "")
	        };
            msr.Add(new SqlTranParm() { strSql = getCardThSql(beginTitem, endTitem, allsalehh, point), Parm = parms });
            dt = msr.SelectData();
            return dt;

        }

        /// <summary>
        /// Builds the return query from message rows: active members, oper_type '0' or 'F', unsent,
        /// within the date range and with a flow_amt below 0, the opposite sign of the sale query.
        /// flow_id is a correlated subquery giving the highest com_no among 'B' payflow rows for
        /// that flow_no that have a card.
        /// </summary>
        private string getCardThSql(string beginTitem, string endTitem, int allsalehh, string point)
        {
            StringBuilder strSql = new StringBuilder();

            strSql.Append(" SELECT distinct select_flag = '0',A.card_id,A.card_no,vip_name,vip_tel,social_id,mobile,vip_add,live_place,ms.flow_no as flow_no,(select MAX(com_no) from t_rm_payflow p where p.flow_no=ms.flow_no  and  ISNULL(p.card_id,'')<>''  and  p.sell_way = 'B'  ");
            // This checkpoint sits inside the flow_id subquery, not in the outer WHERE. A message
            // whose payflow rows are all at or below the checkpoint is still returned, with a NULL
            // flow_id.
            if (!string.IsNullOrEmpty(point))
            {
                strSql.Append(" and p.com_no>@point ");
            }
            strSql.Append(" ) as flow_id ,ms.flow_id as msflowid   FROM mess_t_vip_message ms inner join t_rm_vip_info A ");
            strSql.Append(" on ms.card_id=a.card_id  ");
            strSql.Append(" WHERE A.card_status='0' AND (ms.oper_type='0' or ms.oper_type='F') ");
            strSql.Append(" and ms.send_flag='0' ");
            strSql.Append(" and ms.oper_date >= @beginTitem and ms.oper_date <= @endTitem and ms.flow_amt<0 ");
            strSql.Append("  order by ms.flow_id ");

            return strSql.ToString();
        }
        public DataTable GetVipUpgradeList(string beginTitem, string endTitem, int allsalehh)
        {
            string point = getBreakpo("t_rm_vipupgrade_record", "0");
            DataTable dt = new DataTable();
            ModSqlExecute msr = new ModSqlExecute();
            SqlParameter[] parms = new SqlParameter[] {
                new SqlParameter("@allsalehh",allsalehh),
                new SqlParameter("@point",point)
            };
            msr.Add(new SqlTranParm() { strSql = GetVipUpgradeSql(beginTitem, endTitem, allsalehh, point), Parm = parms });
            dt = msr.SelectData();
            return dt;
        }

        /// <summary>
        /// Builds the upgrade query. An upgrade row is kept only when its flow_id equals the
        /// highest flow_id recorded for that card at the member's branch_no, so older upgrades of
        /// the same card are skipped.
        /// </summary>
        private string GetVipUpgradeSql(string beginTitem, string endTitem, int allsalehh, string point)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"select * from (
	                            SELECT  a.card_id ,b.vip_name ,b.mobile,b.branch_no ,a.oper_date,a.flow_id  
	                            FROM t_rm_vipupgrade_record a  
	                            INNER JOIN t_rm_vip_info b ON a.card_id = b.card_id 

	                            WHERE datediff( hh, a.oper_date, GETDATE())<=@allsalehh
                                    and  flow_id =(select max(flow_id) from t_rm_vipupgrade_record where card_id=a.card_id and branch_no=b.branch_no)  

                                ");
            if (!string.IsNullOrEmpty(point))
            {
                strSql.Append("and a.flow_id>@point ");
            }
            // The inner query is wrapped as w so the result can be sorted by flow_id after
            // filtering.
            strSql.Append(" )as w  ");
            strSql.Append("   order by w.flow_id   ");

            return strSql.ToString();
        }

        /// <summary>
        /// Returns members with unsent oper_type '7' messages, built by getObjpoDataListSql2.
        /// </summary>
        public DataTable GetObjpoAllList2(int day)
        {
            DataTable dt = new DataTable();
            ModSqlExecute msr = new ModSqlExecute();
            msr.Add(new SqlTranParm() { strSql = getObjpoDataListSql2(day), Parm = null });
            dt = msr.SelectData();
            return dt;
        }

        /// <summary>
        /// Returns members with unsent oper_type 'E' messages, built by GetPlusVipInfoSql, in
        /// message id order.
        /// </summary>
        public DataTable GetPlusVipInfo(int day)
        {
            DataTable dt = new DataTable();
            ModSqlExecute msr = new ModSqlExecute();
            msr.Add(new SqlTranParm() { strSql = GetPlusVipInfoSql(day), Parm = null });
            dt = msr.SelectData();
            return dt;
        }
        /// <summary>
        /// Returns gift certificates on member cards that end within the next day days, built by
        /// getObjpoDataListSql13.
        /// </summary>
        public DataTable GetObjpoAllList13(int day)
        {
            DataTable dt = new DataTable();
            ModSqlExecute msr = new ModSqlExecute();
            msr.Add(new SqlTranParm() { strSql = getObjpoDataListSql13(day), Parm = null });
            dt = msr.SelectData();
            return dt;
        }

        /// <summary>
        /// Returns unsent oper_type ']' message rows with the member's mobile and name, from
        /// getObjpoDataListSql14.
        /// </summary>
        public DataTable GetVipEndDate()
        {
            DataTable dt = new DataTable();
            ModSqlExecute msr = new ModSqlExecute();
            msr.Add(new SqlTranParm() { strSql = getObjpoDataListSql14(), Parm = null });
            dt = msr.SelectData();
            return dt;
        }

        /// <summary>
        /// Returns unsent oper_type '[' message rows with the member's mobile and name, from
        /// getObjpoDataListSql15.
        /// </summary>
        public DataTable GetVipSavEndDate()
        {
            DataTable dt = new DataTable();
            ModSqlExecute msr = new ModSqlExecute();
            msr.Add(new SqlTranParm() { strSql = getObjpoDataListSql15(), Parm = null });
            dt = msr.SelectData();
            return dt;
        }

        /// <summary>
        /// Lists up to 1000 message ids that DeleteVipMsgAllList would remove for the same day
        /// value.
        /// </summary>
        public DataTable GetVipMsgAllList(int day)
        {
            DataTable dt = new DataTable();
            StringBuilder strSql=new StringBuilder();
            strSql.Append(" select top 1000 flow_id from mess_t_vip_message as a ");
            // A row is picked in either of two cases. It is sent by either channel and at least
            // day days old, or it has a '0' flag on either channel and is at least 15 days old.
            // With day 30, an unsent row 20 days old matches the second case.
            strSql.Append(" where (DateDiff(dd,a.oper_date,GETDATE())>="+day+" and (a.send_flag='1' or send_flag_wx='1')) ");
            strSql.Append(" or (DateDiff(dd,a.oper_date,GETDATE())>=15 and (a.send_flag='0' or a.send_flag_wx='0')) ");
            string sql = strSql.ToString();
            ModSqlExecute msr = new ModSqlExecute();
            msr.Add(new SqlTranParm() { strSql = sql, Parm = null });
            dt = msr.SelectData();
            return dt;
        }
        /// <summary>
        /// Deletes at most 1000 message rows per call, using the same conditions as
        /// GetVipMsgAllList. It returns what SubmitChanges reports.
        /// </summary>
        public bool DeleteVipMsgAllList(int day)
        {
            StringBuilder strSql=new StringBuilder();
            // TOP with a fixed 1000 caps each delete, so one call never removes more than that
            // many rows.
            int i = 1000;
            strSql.Append(" delete mess_t_vip_message where flow_id in( ");
            strSql.Append(" select top "+i+"  flow_id  from mess_t_vip_message as a ");
            strSql.Append(" where (DateDiff(dd,a.oper_date,GETDATE())>=" + day + " and (a.send_flag='1' or send_flag_wx='1')) ");
            strSql.Append(" or (DateDiff(dd,a.oper_date,GETDATE())>=15 and (a.send_flag='0' or a.send_flag_wx='0')) ");
            strSql.Append(" ) ");
            string sql = strSql.ToString();
            ModSqlExecute msr = new ModSqlExecute();
            msr.Add(new SqlTranParm() { strSql = sql, Parm = null });
            bool ret = false;
            ret = msr.SubmitChanges();
            return ret;
        }

        /// <summary>
        /// Lists up to 1000 t_ms_mess_flow ids whose send_date is at least 7 day boundaries in the
        /// past.
        /// </summary>
        public DataTable GetFlowMsgAllList()
        {
            DataTable dt = new DataTable();
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select top 1000 flow_id from t_ms_mess_flow as a where DateDiff(dd,a.send_date,GETDATE())>=7    ");
            string sql = strSql.ToString();
            ModSqlExecute msr = new ModSqlExecute();
            msr.Add(new SqlTranParm() { strSql = sql, Parm = null });
            dt = msr.SelectData();
            return dt;
        }
        /// <summary>
        /// Deletes up to 1000 t_ms_mess_flow rows per call whose send_date is more than 15 day
        /// boundaries in the past. This threshold is not the one GetFlowMsgAllList uses.
        /// </summary>
        public bool DeleteFlowMsgAllList()
        {
            StringBuilder strSql = new StringBuilder();
            int i = 1000;
            strSql.Append(" delete t_ms_mess_flow where flow_id in( ");
            strSql.Append(" select top " + i + " flow_id from t_ms_mess_flow as a where DateDiff(dd,a.send_date,GETDATE())>15 ");
            strSql.Append(" ) ");
            string sql = strSql.ToString();
            ModSqlExecute msr = new ModSqlExecute();
            msr.Add(new SqlTranParm() { strSql = sql, Parm = null });
            bool ret = false;
            ret = msr.SubmitChanges();
            return ret;
        }
        
        
        /// <summary>
        /// Returns the rows from the query getObjpoDataListBabyBirthdaySql2 builds for day. No
        /// parameters are bound.
        /// </summary>
        public DataTable GetObjpoAllListBabyBirthday(int day)
        {
            DataTable dt = new DataTable();
            ModSqlExecute msr = new ModSqlExecute();
            msr.Add(new SqlTranParm() { strSql = getObjpoDataListBabyBirthdaySql2(day), Parm = null });
            dt = msr.SelectData();
            return dt;
        }
        /// <summary>
        /// Builds the gift certificate query: status '1' certificates on a non-empty card whose
        /// end_date falls between today and today plus day. Both sides are compared as yyyy-mm-dd
        /// text, so the time of day is ignored. With day 3, a certificate ending today or within
        /// the next three days matches. The LEFT JOIN brings in any 'T' message row for the same
        /// card and certificate number, and ISNULL treats a missing one as '0'. As written, the two
        /// OR branches pass every row whose send_flag isn't '1', because send_flag_wx can't equal
        /// both '1' and '2'.
        /// </summary>
        private string getObjpoDataListSql13(int day = 0)
        {
            StringBuilder stb = new StringBuilder();
            stb.Append(@"SELECT a.*,b.mobile,b.vip_name,giftBase.memo as gift_memo,giftBase.cert_type as cert_type   
  ,giftBase.cert_type as gift_kind   ,send_flag,send_flag_wx 
         FROM dbo.t_rm_gift_certificate a     
          LEFT JOIN  t_rm_vip_info b ON a.card_id=b.card_id      left join t_rm_giftcert_baseinfo giftBase on a.cert_code=giftBase.cert_code  
    left join (select mess,flow_no,card_id,send_flag,send_flag_wx from mess_t_vip_message where   oper_type = 'T' ) c
           on a.card_id=c.card_id and a.giftcert_no=c.flow_no 
WHERE 1=1     AND a.status='1' 
         AND CONVERT(varchar(10), dateadd( day, " + day + @" ,GETDATE() ), 23)>=CONVERT(varchar(10), a.end_date, 23)
            AND CONVERT(varchar(10), GETDATE(), 23)<=CONVERT(varchar(10), a.end_date, 23)   
            AND ISNULL(a.card_id,'')<>''   
          --  AND (ISNULL(c.send_flag,'0')='0' OR ISNULL(c.send_flag_wx,'0')='0')
 AND ((ISNULL(c.send_flag,'0')!='1' and ISNULL(c.send_flag_wx,'0')!='2') OR 
            (ISNULL(c.send_flag,'0')!='1' and ISNULL(c.send_flag_wx,'0')!='1'))

");
            return stb.ToString();
        }

        /// <summary>
        /// Builds the list of unsent oper_type ']' messages joined to the member's mobile and name,
        /// in message id order. Members without a t_rm_vip_info row are dropped by the inner join.
        /// </summary>
        private string getObjpoDataListSql14()
        {
            StringBuilder stb = new StringBuilder();
            stb.Append(@"select a.flow_id, a.card_id, v.mobile, v.vip_name
                    from  mess_t_vip_message as a
                    inner join t_rm_vip_info as v on v.card_id = a.card_id
                    where a.send_flag='0' and a.oper_type=']' order by a.flow_id
            ");
            return stb.ToString();
        }
        /// <summary>
        /// Identical to getObjpoDataListSql14 except that it selects oper_type '['.
        /// </summary>
        private string getObjpoDataListSql15()
        {
            StringBuilder stb = new StringBuilder();
            stb.Append(@"select a.flow_id, a.card_id, v.mobile, v.vip_name
                    from  mess_t_vip_message as a
                    inner join t_rm_vip_info as v on v.card_id = a.card_id
                    where a.send_flag='0' and a.oper_type='[' order by a.flow_id
            ");
            return stb.ToString();
        }

        /// <summary>
        /// Builds the list of unsent oper_type '7' messages with member details, in message id
        /// order; day does not enter the text.
        /// </summary>
        private string getObjpoDataListSql2(int day)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT distinct select_flag = '0',ms.flow_id,v.card_id,v.card_no,v.vip_name,v.vip_tel,v.social_id,v.mobile,v.vip_add,v.live_place FROM t_rm_vip_info v inner join mess_t_vip_message ms ");
            strSql.Append("on v.card_id=ms.card_id where ms.oper_type='7' and ms.send_flag='0' order by ms.flow_id ");
            return strSql.ToString();


        }

        /// <summary>
        /// Builds the list of unsent oper_type 'E' messages with member details, in message id
        /// order; day does not enter the text.
        /// </summary>
        private string GetPlusVipInfoSql(int day)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select  distinct select_flag = '0',ms.flow_id,v.card_id,v.card_no,v.vip_name,v.vip_tel,v.social_id, ");
            strSql.Append("v.mobile,v.vip_add,v.live_place from t_rm_vip_info v inner join mess_t_vip_message ms ");
            strSql.Append(" on v.card_id=ms.card_id   where ms.send_flag='0' and ms.oper_type='E' order by ms.flow_id ");
            return strSql.ToString();
        }
    }
}
