/*
 * Runs database work against SQL Server for a background sending service: it tests connections,
 * reads and writes system settings, cleans and summarises the API trace log, lists operators to
 * notify, and totals the current day's sales per branch. Most methods build SQL text with literal
 * values doubled by EscapeSql. They then run it either through DBHelper or through a fresh
 * ModSqlExecute, which gets one SqlTranParm before SelectData runs it. Connection settings come
 * from Model.GlobalVar unless a method takes them as arguments. The branch lookups return the
 * codes that callers put into lists for GetSaleData and GetBranchSaleData.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using DAL;

namespace BLL
{
    public partial class DataOfSqlServer
    {
        /// <summary> 
        /// 测试数据库连接 
        /// </summary> 
        /// <returns></returns> 
        public bool TestConnection()
        {
            // Builds the connection string from the global settings with a 5-second connect
            // timeout and this machine's host name as the workstation ID. Trim runs outside the
            // try, so a null setting throws a NullReferenceException to the caller instead of
            // returning false.
            String Connstr = "Data Source=" + Model.GlobalVar.ServerName.Trim () + ";Initial Catalog=" + Model.GlobalVar.DataBase .Trim ()
                             + ";User ID=" + Model.GlobalVar.DbLogin.Trim() + ";Password=" + Model.GlobalVar.DbPassword.Trim()
                             + ";Connect Timeout=5;Workstation ID= " + System.Net.Dns.GetHostName().Trim() + 
                             ";Application Name=MMSSENDER";

            SqlConnection Conn = new SqlConnection();

            Conn.ConnectionString = Connstr;

            try
            {
                // Only a failure in Open is caught; the connection is disposed and the exception
                // text logged before returning false.
                Conn.Open();
            }
            catch (Exception err)
            {
                Conn.Dispose();
                ErrorLog.WriteErrorLog("连接数据库错误记录：" + err);
                return false;
            }

            // Opening is the whole test, so a successful connection is closed at once and nothing
            // is queried.
            Conn.Close();
            return true;
        }

        /// <summary> 
        /// 测试数据库连接 
        /// </summary> 
        /// <returns></returns> 
        public bool TestConnection(string ipAddress,string dbName,string Account,string Password)
        {
            // Same probe as the parameterless overload, but with the caller's server, database,
            // login and password. Any null argument throws at Trim before the try block.
            String Connstr = "Data Source=" + ipAddress.Trim() + ";Initial Catalog=" + dbName.Trim()
                             + ";User ID=" + Account.Trim() + ";Password=" + Password.Trim()
                             + ";Connect Timeout=5;Workstation ID= " + System.Net.Dns.GetHostName().Trim() +
                             ";Application Name=MMSSENDER";

            SqlConnection Conn = new SqlConnection();

            Conn.ConnectionString = Connstr;

            try
            {
                Conn.Open();
            }
            catch (Exception err)
            {
                Conn.Dispose();
                ErrorLog.WriteErrorLog("连接数据库错误记录：" + err);
                return false;
            }

            Conn.Close();
            return true;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSql(string value)
        {
            // Doubles every single quote so a value can sit inside a '...' SQL literal; for
            // example O'Neil becomes O''Neil. Null passes through, and string concatenation or
            // Format then renders it as empty text.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary> 
        /// 取得未处理的记录数 
        /// </summary> 
        /// <returns></returns> 
        public long GetMessageCount()
        {
            DataTable dtb = new DataTable();
            // Counts the t_ms_mess_flow rows whose region is '1'.
            string strHis = "select count(*) from t_ms_mess_flow where region='1' ";
           
            ModSqlExecute sqlExecute = new ModSqlExecute();
            sqlExecute.Add(new SqlTranParm() { strSql = strHis, Parm = null });
            dtb = sqlExecute.SelectData();
            long countNum=0;
            if (dtb != null && dtb.Rows.Count >= 1)
            {
                // Reads the first cell of the first row; if it does not parse, TryParse leaves
                // countNum at 0, so a null table, no rows or bad text all give 0.
                long.TryParse(dtb.Rows[0][0].ToString(), out countNum);
            }
            return countNum; 
        }
        /// <summary>
        /// 获取过期的trac记录数
        /// </summary>
        /// <returns></returns>
        public int GetNumOfTranceLogAsExpire()
        {
            // Style 120 truncated to 10 characters yields yyyy-mm-dd for seven days ago, so rows
            // dated before midnight of that day count as expired.
            string sqlSelect = @"select count(*) from t_sys_trace_apilog wtih(NOLOCK) 
where create_date<convert(VARCHAR(10),dateadd(day,-7,getdate()),120)";
            object returnobj = DBHelper.GetScalar(sqlSelect);
            if (returnobj != null)
            {
                // count(*) always yields one value, so this returns the number of expired rows;
                // the 0 fallback covers a null scalar.
                return Convert.ToInt32(returnobj);
            }
            return 0;
        }


        /// <summary>
        /// 删除追踪日志表中过期日志
        /// </summary>
        public void DelTraceLogAsExpire()
        {
            try
            {
                int roCount = 0;
                // Works out how many 5000-row delete passes to run. For example, 12,000 expired
                // rows give 12000/5000+1 = 3 passes, and 0 rows still give 1 pass.
                roCount = GetNumOfTranceLogAsExpire() / 5000 + 1;
                // Deletes in TOP (5000) batches inside a loop of the computed count, all within
                // one transaction, using the same seven-day cutoff as the count. @@error is read
                // only after the loop, so it reflects the last statement run.
                string sqlString = string.Format(@"begin transaction
declare @i int   
set @i=0
while @i<{0}
begin
    delete TOP (5000) from t_sys_trace_apilog where  create_date<convert(VARCHAR(10),dateadd(day,-7,getdate()),120)
    set @i=@i +1 
end
 if @@error <> 0
begin
          rollback transaction
end
else
begin
         commit transaction 
end", roCount);
                // Any exception from the count or the delete is caught below and not passed on, so
                // callers get no sign of failure.
                DBHelper.ExecuteCommand(sqlString, null);
            }
            catch (Exception)
            {
            }
        }

        /// <summary> 
        /// 获取机器编码，上传数据 
        /// </summary> 
        /// <returns></returns> 
        public DataTable GetUpLoadInfo()
        {
            // GetSqlAsUpLoad returns an empty string when building the query failed, and that case
            // yields null here instead of a table.
            string strSql = GetSqlAsUpLoad();
            DataTable dtb = new DataTable();
            try
            {
                if (!string.IsNullOrEmpty(strSql))
                {
                    dtb = DBHelper.GetDataSet(strSql, null);
                }
                else
                {
                    dtb = null;
                }
            }
            catch 
            {
                // A query exception also gives null, so callers must handle null as well as an
                // empty table.
                dtb = null;
            }
            return dtb;

        }

        /// <summary>
        /// 获取上传产品参数
        /// </summary>
        /// <param name="product">产品</param>
        /// <returns></returns>
        public DataTable GetParamMeterDT(string product)
        {
            // 获取加密锁编码
            string soft_No = GetSystemParameters("soft_no");
            // Returned empty, not null, by both early exits below. A later query failure returns
            // null instead.
            DataTable dtb = new DataTable();
            // 如果加密锁编码没有则不传
            string access_url = GetSystemParameters("wsapi_access_url");
            string machine_name = GetSystemParameters("wsapi_machine_name");
            string version = GetSystemValue("DataBase_Version", "");
            // Uploads nothing when soft_no is empty or equals the literal "00000000", or when no
            // access URL is configured. The three settings above are still read before this check.
            if (string.IsNullOrEmpty(soft_No) || soft_No.Equals("00000000") || string.IsNullOrEmpty(access_url))
            {
                return dtb;
            }
            else
            {
                //如果服务端不能访问则返回
                if (!WxMessageSend.Comm.SmartHttp.CheckUrlVisit(access_url + "login.aspx"))
                {
                    return dtb;
                }
            }
            // 组装host,db,product字符串
            string strSql = string.Format(@"select '{0}' as dog_no,'{1}' as customer,'{2}' as url,'{3}' as db_v,'{4}' as product,'{5}' as machine", EscapeSql(soft_No), EscapeSql(GetSystemParameters("customer")), EscapeSql(access_url), EscapeSql(version), EscapeSql(product), EscapeSql(machine_name));
            // The SELECT has no FROM clause, so the server echoes back one row of six columns
            // holding the escaped setting values and the product.
            try
            {
                if (!string.IsNullOrEmpty(strSql))
                {
                    dtb = DBHelper.GetDataSet(strSql, null);
                }
                else
                {
                    dtb = null;
                }
            }
            catch 
            {
                // A failed query makes the method return null, unlike the empty table from the
                // early exits.
                dtb = null;
            }
            return dtb;
        }

        /// <summary>
        /// 获取系统和参数设置 
        /// </summary>
        /// <param name="systemId">系统参数名</param>
        /// <returns>参数对应的值</returns>
        public string GetSystemParameters(string systemId)
        {
            // A null or empty id skips the lookup and falls through to the empty-string result.
            if (!string.IsNullOrEmpty(systemId))
            { 
                // Reads from t_sys_parameters, which is a different table from the t_sys_system
                // table that GetSystemValue reads.
                string strSql = "select Sys_var_value from t_sys_parameters where Sys_var_id='" + EscapeSql(systemId) + "'";
                object retObj = DBHelper.GetScalar(strSql);
                if (retObj != null)
                {
                    // A missing row gives a null scalar and ends in the "" return. A database NULL
                    // value becomes "" through DBNull's ToString.
                    return retObj.ToString();
                } 
            }
            return "";
        }

        /// <summary>
        /// 获取上传日志SQL（前一天）
        /// </summary>
        /// <returns></returns>
        public string GetSqlAsUpLoad()
        {
            string retsql = "";
            try
            {
                //获得加密狗编码
                string DogNo = this.GetSystemParameters("soft_no");
                // An empty soft_no is replaced by the fixed text "99999999", so upload rows always
                // carry a non-empty dog_no.
                DogNo = (DogNo == ""? "99999999" : DogNo);
                //获取客户名
                string customer = this.GetSystemParameters("customer");
                // The version comes from t_sys_system through GetSystemValue, while the other
                // three values come from t_sys_parameters.
                string version = this.GetSystemValue("DataBase_Version", "");
                string url = GetSystemParameters("wsapi_access_url");
                // Aggregates yesterday's trace rows, matched where create_date equals yesterday as
                // yyyy-mm-dd, into one row per pos_flag, method_name and create_date. Each row
                // holds the total and maximum invoke_spend and the call count, and repeats the
                // constant dog_no, customer, database name, version and URL on every row.
                retsql = string.Format(@"select '{0}' as dog_no,'{1}' as customer,'{2}' as db_name,'{3}' as db_v, pos_flag,method_name,create_date,sum(invoke_spend) as sum_spend,max(invoke_spend) as max_spend,count(0) as invoke_num ,'{4}' as url 
from t_sys_trace_apilog wtih(NOLOCK) where create_date=convert(VARCHAR(10),dateadd(day,-1,getdate()),120)
 GROUP by pos_flag,method_name,create_date", EscapeSql(DogNo), EscapeSql(customer), EscapeSql(Model.GlobalVar.DataBase), EscapeSql(version), EscapeSql(url));
            }
            catch (Exception)
            {
                // An empty string tells GetUpLoadInfo to skip the query and return null.
                retsql = "";
                //发生异常不上传
            }
            return retsql;
        }

        /// <summary>
        /// 定时邮件通知
        /// </summary>
        /// <returns></returns>
        public DataTable GetNoteRmp()
        {
            // Lists operators whose decision_flag is '1' and who have a non-empty mobile. r.branch
            // becomes an authority label: 1 gives '总部', 2 gives '区域', and any other value gives
            // '自营店'. The inner joins through t_sys_oper_roles return one row per role, so an
            // operator with two roles appears twice.
            string sql = @"select case r.branch when 1 Then '总部' when 2 Then '区域' ELSE '自营店' END AS authority ,p.mobile,p.area_no,p.branch_no,p.oper_id
                            from t_sys_operator p
                            inner join t_sys_oper_roles pr on pr.oper_id=p.oper_id 
                            inner join t_sys_role r on r.role_id=pr.role_id 
                            where decision_flag='1' and ISNULL(mobile,'')<>''";
            DataTable dtb = new DataTable();
            ModSqlExecute sqlExecute = new ModSqlExecute();
            sqlExecute.Add(new SqlTranParm() { strSql = sql, Parm = null });
            // The result of SelectData is returned as is, with no null check or error handling in
            // this method.
            dtb = sqlExecute.SelectData();
            return dtb;
        }

        /// <summary>
        /// 定时邮件通知
        /// </summary>
        /// <returns></returns>
        public DataTable GetWxrmp()
        {
            // Same role-based selection as GetNoteRmp, but it requires a non-empty openid and
            // returns openid in place of mobile.
            string sql = @"select case r.branch when 1 Then '总部' when 2 Then '区域' ELSE '自营店' END AS authority ,p.openid,p.area_no,p.branch_no,p.oper_id
                            from t_sys_operator p
                            inner join t_sys_oper_roles pr on pr.oper_id=p.oper_id 
                            inner join t_sys_role r on r.role_id=pr.role_id 
                            where decision_flag='1' and ISNULL(openid,'')<>''";
            DataTable dtb = new DataTable();
            ModSqlExecute sqlExecute = new ModSqlExecute();
            sqlExecute.Add(new SqlTranParm() { strSql = sql, Parm = null });
            dtb = sqlExecute.SelectData();
            return dtb;
        }

        /// <summary>
        /// 定时邮件通知(所有)
        /// </summary>
        /// <returns></returns>
        public DataTable GetWxAndSmsrmp()
        {
            // Keeps an operator if either openid or mobile is non-empty, and returns both columns,
            // so one of them may be empty or NULL in a row.
            string sql = @"select case r.branch when 1 Then '总部' when 2 Then '区域' ELSE '自营店' END AS authority ,p.openid,p.area_no,p.branch_no,p.oper_id,p.mobile
                            from t_sys_operator p
                            inner join t_sys_oper_roles pr on pr.oper_id=p.oper_id 
                            inner join t_sys_role r on r.role_id=pr.role_id 
                            where decision_flag='1' and (ISNULL(openid,'')<>''  or ISNULL(mobile,'')<>'')";
            DataTable dtb = new DataTable();
            ModSqlExecute sqlExecute = new ModSqlExecute();
            sqlExecute.Add(new SqlTranParm() { strSql = sql, Parm = null });
            dtb = sqlExecute.SelectData();
            return dtb;
        }


        /// <summary>
        /// 获取数据
        /// </summary>
        /// <returns></returns>
        public DataTable GetSaleData(List<string> branchlst)
        {
            // An empty list without "ALL" makes GetSaleDateSql return "", and that empty text is
            // still queued and run.
            string Sql = GetSaleDateSql(branchlst);
            DataTable dtb = new DataTable();
            string strHis = Sql;

            ModSqlExecute sqlExecute = new ModSqlExecute();
            sqlExecute.Add(new SqlTranParm() { strSql = strHis, Parm = null });
            dtb = sqlExecute.SelectData();
            return dtb;
        }

        /// <summary>
        /// Builds a query for today's net sales, cost and profit totals, restricted to branches
        /// whose first four characters are in branchlst unless the list contains "ALL". A null list
        /// throws at Count.
        /// </summary>
        private string GetSaleDateSql(List<string> branchlst)
        {
            string strSql = "";
            string str = ""; //店铺
            if (branchlst.Count > 0)
            {
                str = "(";
                foreach (string filter  in branchlst)
                {
                    // For example, ["BD01","BD02"] becomes ('BD01','BD02') once the trailing comma
                    // is trimmed and the closing bracket added.
                    str = str + "'" + EscapeSql(filter) +"',";
                }
                str = str.TrimEnd(',');
                str += ")";
            }
            // "ALL" anywhere in the list overrides every other entry and drops the branch filter,
            // even though the IN text was already built.
            if (branchlst.Contains("ALL"))
            {
                strSql = @"SELECT convert(decimal(16,2),sum(isnull(pos_amt,0)-ISNULL(pos_ret_amt,0))) as so_amt,
                      convert(decimal(16,2),sum(avg_cost_amt)) as avg_cost_amt,
                       convert(decimal(16,2),sum(avg_profit_amt)) avg_profit_amt  ---毛利 
                            from t_da_jxc_daysum 
                            left outer join t_bd_item_info on t_da_jxc_daysum.item_no = t_bd_item_info.item_no
                            WHERE CONVERT(varchar(10),t_da_jxc_daysum.oper_date,121) = CONVERT(varchar(10),getdate(),121)";
            }
            else if (!string.IsNullOrEmpty(str))
            {
                // Compares LEFT(branch_no,4) with the list, so the entries should be
                // four-character prefixes like those from GetBranchByAreaBranchNo or
                // GetEffectiveBranchNos. Today is matched by turning both oper_date and getdate()
                // into yyyy-mm-dd text with style 121.
                strSql = @"SELECT convert(decimal(16,2),sum(isnull(pos_amt,0)-ISNULL(pos_ret_amt,0))) as so_amt,
                      convert(decimal(16,2),sum(avg_cost_amt)) as avg_cost_amt,
                       convert(decimal(16,2),sum(avg_profit_amt)) avg_profit_amt  ---毛利 
                            from t_da_jxc_daysum 
                            left outer join t_bd_item_info on t_da_jxc_daysum.item_no = t_bd_item_info.item_no
                            WHERE CONVERT(varchar(10),t_da_jxc_daysum.oper_date,121) = CONVERT(varchar(10),getdate(),121) AND LEFT(t_da_jxc_daysum.branch_no,4) in " + str;
            }
            
            // Stays "" when the list is empty and lacks "ALL".
            return strSql;
        }
        /// <summary>
        /// 根据区域获取下属店铺
        /// </summary>
        /// <param name="area"></param>
        /// <returns></returns>
        public DataTable GetBranchByArea(string area)
        {
            // Returns the full branch_no of every branch whose branch_clsno equals area, which
            // suits the exact-match filter in GetBranchSaleData.
            string sql = string.Format("select branch_no from t_bd_branch_info where branch_clsno='{0}'", EscapeSql(area));
            DataTable dtb = new DataTable();
            ModSqlExecute sqlExecute = new ModSqlExecute();
            sqlExecute.Add(new SqlTranParm() { strSql = sql, Parm = null });
            dtb = sqlExecute.SelectData();
            return dtb;
        }

        /// <summary>
        /// 根据区域获取下属店铺包括下级店铺（比如：BD0301 也就是 BD03010001）
        /// </summary>
        /// <param name="area"></param>
        /// <returns></returns>
        public DataTable GetBranchByAreaBranchNo(string area)
        {
            // Groups by the first four characters, so branches BD010001 and BD010002 give a single
            // BD01. This matches the LEFT(...,4) filter in GetSaleDateSql.
            string sql = string.Format(@"select left(branch_no,4) as branch_no  from t_bd_branch_info where branch_clsno='{0}' group by left(branch_no,4) ", EscapeSql(area));
            DataTable dtb = new DataTable();
            ModSqlExecute sqlExecute = new ModSqlExecute();
            sqlExecute.Add(new SqlTranParm() { strSql = sql, Parm = null });
            dtb = sqlExecute.SelectData();
            return dtb;
        }

        /// <summary>
        /// 获取所有正常营业的门店
        /// </summary>
        /// <returns></returns>
        public DataTable GetEffectiveBranchNos()
        {
            // Keeps branches with trade_type '5' whose IsClose is not '1'. A NULL IsClose makes <>
            // unknown, so those branches are excluded too. The result is distinct four-character
            // prefixes.
            string sql = @" select left(branch_no,4) as branch_no from t_bd_branch_info where  IsClose<>'1' and trade_type='5' group by left(branch_no,4)  ";
            DataTable dtb = new DataTable();
            ModSqlExecute sqlExecute = new ModSqlExecute();
            sqlExecute.Add(new SqlTranParm() { strSql = sql, Parm = null });
            dtb = sqlExecute.SelectData();
            return dtb;
        }

        /// <summary>
        /// 定时邮件通知
        /// </summary>
        /// <returns></returns>
        public DataTable GetBranchSaleData(List<string> branchlist)
        {
            DataTable dtb = new DataTable();
            ModSqlExecute sqlExecute = new ModSqlExecute();
            string sql = "";
            string str = ""; //店铺
            // Builds the same quoted IN list as GetSaleDateSql; a null list throws at Count.
            if (branchlist.Count > 0)
            {
                str = "(";
                foreach (string filter in branchlist)
                {
                    str = str + "'" + EscapeSql(filter) + "',";
                }
                str = str.TrimEnd(',');
                str += ")";
            }
            // As in GetSaleDateSql, "ALL" removes the branch filter whatever else the list holds.
            if (branchlist.Contains("ALL"))
            {
                // Returns one row per branch for today. Items whose item_sup_flag is 'A', or NULL
                // which is treated as 'A', cost net quantity times cost_price and keep the stored
                // avg_profit_amt. Other items split net sales by sup_rate: with net 100 and
                // sup_rate 0.2, cost is 80 and profit is 20.
                sql = @"SELECT t_da_jxc_daysum.branch_no  AS branch_no,
                            dbo.fn_get_branch_name(t_da_jxc_daysum.branch_no) AS branch_name,
                            convert(decimal(16,2),sum(isnull(pos_amt,0)-ISNULL(pos_ret_amt,0))) as so_amt,
                            avg_cost_amt = convert(decimal(16,2),sum((case isnull(t_bd_item_info.item_sup_flag,'A') 
	                             when 'A' then ((pos_qty + pos_send_qty - pos_ret_qty)* cost_price)
	                             else (isnull(pos_amt,0)-ISNULL(pos_ret_amt,0))*(1-isnull(t_bd_item_info.sup_rate,0)) end ))),---销售成本  
                            avg_profit_amt=convert(decimal(16,2),sum((case isnull(t_bd_item_info.item_sup_flag,'A') when 'A' then avg_profit_amt  else (isnull(pos_amt,0)-ISNULL(pos_ret_amt,0))*isnull(t_bd_item_info.sup_rate,0)  end )))  ---毛利 
                            from t_da_jxc_daysum 
                            left outer join t_bd_item_info on t_da_jxc_daysum.item_no = t_bd_item_info.item_no
                            WHERE t_da_jxc_daysum.oper_date = CONVERT(varchar(10),getdate(),121)
                             GROUP BY t_da_jxc_daysum.branch_no ";
            }
            else if (!string.IsNullOrEmpty(str))
            {
                // Same per-branch calculation, but it matches the full branch_no exactly, so the
                // list needs full codes such as those from GetBranchByArea, not four-character
                // prefixes.
                sql = @"SELECT t_da_jxc_daysum.branch_no  AS branch_no,
                            dbo.fn_get_branch_name(t_da_jxc_daysum.branch_no) AS branch_name,
                            convert(decimal(16,2),sum(isnull(pos_amt,0)-ISNULL(pos_ret_amt,0))) as so_amt,
                            avg_cost_amt = convert(decimal(16,2),sum((case isnull(t_bd_item_info.item_sup_flag,'A') 
	                             when 'A' then ((pos_qty + pos_send_qty - pos_ret_qty)* cost_price)
	                             else (isnull(pos_amt,0)-ISNULL(pos_ret_amt,0))*(1-isnull(t_bd_item_info.sup_rate,0)) end ))),---销售成本  
                            avg_profit_amt=convert(decimal(16,2),sum((case isnull(t_bd_item_info.item_sup_flag,'A') when 'A' then avg_profit_amt  else (isnull(pos_amt,0)-ISNULL(pos_ret_amt,0))*isnull(t_bd_item_info.sup_rate,0)  end )))  ---毛利 
                            from t_da_jxc_daysum 
                            left outer join t_bd_item_info on t_da_jxc_daysum.item_no = t_bd_item_info.item_no
                            WHERE t_da_jxc_daysum.oper_date = CONVERT(varchar(10),getdate(),121)
								AND t_da_jxc_daysum.branch_no in " + str + " GROUP BY t_da_jxc_daysum.branch_no ";
            }
            // With an empty list and no "ALL", sql is still "" when it is queued here.
            sqlExecute.Add(new SqlTranParm() { strSql = sql, Parm = null });
            dtb = sqlExecute.SelectData();
            return dtb;
        }
        /// <summary>
        /// 获取参数
        /// </summary>
        /// <param name="systemId"></param>
        /// <param name="strSystemValue"></param>
        /// <returns></returns>
        public string GetSystemValue(string systemId, string strSystemValue)
        {
            StringBuilder strSql = new StringBuilder();
            // Only the exact empty string skips the lookup. A null id goes on, and EscapeSql(null)
            // turns the filter into sys_var_id =''.
            if (systemId != "")
            {
                strSql.Append(" SELECT sys_var_value ");
                strSql.Append(" FROM t_sys_system    ");
                strSql.Append(" WHERE sys_var_id ='" + EscapeSql(systemId) + "' ");
                object returnObj = DBHelper.GetScalar(strSql.ToString());
                if (returnObj != null)
                {
                    // The caller's strSystemValue acts as the default and is replaced only when a
                    // row is found. A database NULL gives "".
                    strSystemValue = returnObj.ToString();
                }
            }

            // Returns the default when the id is empty or no row matches.
            return strSystemValue;
        }

        /// <summary>
        /// 设置参数
        /// </summary>
        /// <param name="systemId"></param>
        /// <param name="varValue"></param>
        /// <returns></returns>
        public bool SetSystemValue(string systemId, string varValue)
        {
            try
            {
                string strSql = null;
                object returnObj = null;
                // Checks whether the setting exists so it can decide between an insert and an
                // update.
                strSql = "SELECT count(1) FROM t_sys_system WHERE sys_var_id ='" + EscapeSql(systemId) + "'";
                returnObj = DBHelper.GetScalar(strSql.ToString());

                // Convert.ToInt16 turns the scalar count into a number; 0 means no row exists for
                // this id.
                if (Convert.ToInt16(returnObj) == 0)
                {
                    // A new row gets an empty sys_var_name next to the id and value.
                    strSql = "Insert into t_sys_system (sys_var_id, sys_var_value,sys_var_name) values ('" + EscapeSql(systemId) + "', '" + EscapeSql(varValue) + "','')";
                }
                else
                {
                    strSql = "Update t_sys_system set sys_var_value = '" + EscapeSql(varValue) + "' WHERE sys_var_id ='" + EscapeSql(systemId) + "'";
                }

                // The chosen insert or update runs as a separate statement after the count query.
                DBHelper.UpdateData(strSql);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Reports true once UpdateData returns; any exception goes to the caller instead of
            // producing false.
            return true;
        }

        /// <summary>
        /// 获取客户名称
        /// </summary>
        /// <returns></returns>
        public string GetCustomName()
        {
            StringBuilder strSql = new StringBuilder();
            string customName = "";

            // top 1 has no ORDER BY, so when t_sys_customer holds several rows, which name comes
            // back is up to the server.
            strSql.Append(" SELECT top 1 name ");
            strSql.Append(" FROM t_sys_customer    ");
            
            // A missing table row gives a null scalar and leaves the empty default.
            object returnObj = DBHelper.GetScalar(strSql.ToString());
            if (returnObj != null)
            {
                customName = returnObj.ToString();
            }

            return customName;
        }


        /// <summary> 
        /// 获取待发送消息 
        /// </summary> 
        /// <returns></returns> 
        public DataTable GetMessageInfoAuto()
        {
            DataTable dtb = new DataTable();

            // Uses the query text from getObjpoDataListSql and runs it on the default connection
            // through the parameterless SelectData.
            string strHis = getObjpoDataListSql();

            ModSqlExecute sqlExecute = new ModSqlExecute();
            sqlExecute.Add(new SqlTranParm() { strSql = strHis, Parm = null });
            dtb = sqlExecute.SelectData();
            return dtb;
        }

        /// <summary> 
        /// 获取WxtVersion参数 
        /// </summary> 
        /// <returns></returns> 
        public DataTable GetWxtVersion()
        {
            DataTable dtb = new DataTable();
            // The query returns the WxtVersion setting from t_sys_system as a single column, with
            // at most one row because of top 1.
            string strHis = getobjwxtVersionsql();
            ModSqlExecute sqlExecute = new ModSqlExecute();
            sqlExecute.Add(new SqlTranParm() { strSql = strHis, Parm = null });
            dtb = sqlExecute.SelectData();
            return dtb;
        }

        public string getobjwxtVersionsql()
        {
            string sql = "SELECT top 1 sys_var_value as WxtVersion  FROM t_sys_system where sys_var_id='WxtVersion'";
            return sql;
        }

        /// <summary> 
        /// 获取待发送消息（指定数据库） 
        /// </summary> 
        /// <returns></returns> 
        public DataTable GetMessageInfoAuto(string ServerName, string DataBase, string DbLogin, string DbPassword)
        {
            DataTable dtb = new DataTable();

            // Same query as the parameterless overload, but it runs against the server, database
            // and login the caller passes.
            string strHis = getObjpoDataListSql();

            ModSqlExecute sqlExecute = new ModSqlExecute();
            sqlExecute.Add(new SqlTranParm() { strSql = strHis, Parm = null });
            // The credentials go only to this SelectData call; Model.GlobalVar is not changed.
            dtb = sqlExecute.SelectData(ServerName, DataBase, DbLogin, DbPassword);
            return dtb;
        }
    }
}
