/*
 * Wraps two shared database helpers, db and dbService. It uses them to read and write named system
 * settings and to issue per-branch sale sheet numbers. Every query is built by concatenating
 * values that have passed through SqlEscape. The _Service variants send the same lookups through
 * dbService instead of db, and DbConnect only delegates to dbService. GetSaleSheetNo keeps a
 * per-branch daily counter in the database and serializes callers in this process with a lock.
 */
namespace EVMETOR.Common
{
    using System;
    using System.Text;

    /// <summary>
    /// 数据库管理
    /// </summary>
    public class DBCommon
    {
        /// <summary>
        /// 数据连接
        /// </summary>
        public static DbHelper db = new DbHelper();

        /// <summary>
        /// 远程数据连接
        /// </summary>
        public static DBHelperService dbService = new DBHelperService();

        /// <summary>
        /// Doubles each single quote, so a'b becomes a''b inside the literal. Null becomes empty,
        /// so a null id queries for an empty sys_var_id.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 获得系统参数值
        /// </summary>
        /// <param name="systemId">参数ID</param>
        /// <returns>参数值</returns>
        public static string GetSystemValue(string systemId)
        {
            return GetSystemValue(systemId, string.Empty);
        }

        /// <summary>
        /// 获得系统参数值
        /// </summary>
        /// <param name="systemId">参数ID</param>
        /// <param name="strSystemValue">默认值</param>
        /// <returns>参数值</returns>
        public static string GetSystemValue(string systemId, string strSystemValue)
        {
            // Only an exactly empty id skips the query and returns the default unchanged; a null
            // id is still queried, as an empty id. When no row is found, the default passed in is
            // returned.
            StringBuilder strSql = new StringBuilder();
            if (systemId != "")
            {
                strSql.Append(" SELECT sys_var_value ");
                strSql.Append(" FROM t_sys_system    ");
                strSql.Append(" WHERE sys_var_id ='" + SqlEscape(systemId) + "' ");

                object obj = db.GetSingle(strSql.ToString());

                if (obj != null)
                {
                    strSystemValue = obj.ToString();
                }
            }

            return strSystemValue;
        }


        /// <summary>
        /// Same lookup as GetSystemValue, but through the dbService connection.
        /// </summary>
        public static string GetSystemValue_Service(string systemId, string strSystemValue)
        {
            StringBuilder strSql = new StringBuilder();
            if (systemId != "")
            {
                strSql.Append(" SELECT sys_var_value ");
                strSql.Append(" FROM t_sys_system    ");
                strSql.Append(" WHERE sys_var_id ='" + SqlEscape(systemId) + "' ");

                object obj = dbService.GetSingle(strSql.ToString());

                if (obj != null)
                {
                    strSystemValue = obj.ToString();
                }
            }

            return strSystemValue;
        }

        /// <summary>
        /// Reads from the rebate settings table via dbService and falls back to strSystemValue.
        /// </summary>
        public static string GetRebateSystemValue_Service(string systemId, string strSystemValue)
        {
            StringBuilder strSql = new StringBuilder();
            if (systemId != "")
            {
                strSql.Append(" SELECT sys_var_value ");
                strSql.Append(" FROM t_vip_rebate_system_set    ");
                strSql.Append(" WHERE sys_var_id ='" + SqlEscape(systemId) + "' ");

                object obj = dbService.GetSingle(strSql.ToString());

                if (obj != null)
                {
                    strSystemValue = obj.ToString();
                }
            }

            return strSystemValue;
        }

        /// <summary>
        /// Returns the setting's name column, or an empty string when the id is empty or no row
        /// matches.
        /// </summary>
        public static string GetSystemName(string systemId)
        {
            string name = "";
            StringBuilder strSql = new StringBuilder();
            if (systemId != "")
            {
                strSql.Append(" SELECT sys_var_name ");
                strSql.Append(" FROM t_sys_system    ");
                strSql.Append(" WHERE sys_var_id ='" + SqlEscape(systemId) + "' ");

                object obj = db.GetSingle(strSql.ToString());

                if (obj != null)
                {
                    name = obj.ToString();
                }
            }

            return name;
        }


        /// <summary>
        /// 设置系统参数值
        /// </summary>
        /// <param name="systemId">参数ID</param>
        /// <param name="varValue">参数值</param>
        /// <returns>返回是否成功</returns>
        public static bool SetSystemValue(string systemId, string varValue)
        {
            try
            {
                string strSql = null;
                object dbObj = null;
                strSql = "SELECT count(1) FROM t_sys_system WHERE sys_var_id ='" + SqlEscape(systemId) + "'";
                dbObj = db.GetSingle(strSql);
                // A count of zero inserts a new row with an empty name; otherwise the existing
                // value is overwritten. The check and the write are two separate statements.
                if (Convert.ToInt16(dbObj) == 0)
                {
                    strSql = "Insert into t_sys_system (sys_var_id, sys_var_value,sys_var_name) values ('" + SqlEscape(systemId)
                             +
                             "', '" + SqlEscape(varValue) + "','')";
                }
                else
                {
                    strSql = "Update t_sys_system set sys_var_value = '" + SqlEscape(varValue) + "' WHERE sys_var_id ='" + SqlEscape(systemId)
                             + "'";
                }

                db.ExecuteSql(strSql);
            }
            catch (System.Exception err)
            {
                // Any failure is rethrown, so true is returned only after the write succeeds.
                throw err;
            }

            return true;
        }

        /// <summary>
        /// Shared lock object; it serializes GetSaleSheetNo calls only within this process.
        /// </summary>
        private static object LOCKSALESHEETNO = new object();

        /// <summary>
        /// getSaleSheetNo 获得单据号
        /// </summary>
        /// <param name="branchNo">门店</param>
        /// <returns>string</returns>
        public static string GetSaleSheetNo(string branchNo)
        {
            lock (LOCKSALESHEETNO)
            {
                string strSql = null;
                // The number is "PT" + branch + yyMMdd + a zero-padded flow number. For example,
                // branch "01" on its second sheet of the day gives "PT01" + yyMMdd + "00002".
                string sheetNo = "PT" + branchNo + System.DateTime.Now.ToString("yyMMdd");
                System.Data.DataTable dt = null;
                int flowNo;

                try
                {
                    strSql = "select oper_date,flow_no from t_rm_sale_flowno where branch_no = '" + SqlEscape(branchNo) + "'";
                    dt = db.GetData(strSql, new System.Data.SqlClient.SqlParameter[0]);

                    // The first call for a branch inserts its row with today's date and counter 1
                    // and returns flow 00001. The inserted values are given positionally, in table
                    // column order.
                    if (dt.Rows.Count == 0)
                    {
                        strSql = "insert into t_rm_sale_flowno values ('" + SqlEscape(branchNo) + "', '"
                                 + System.DateTime.Now.ToString("yyyy-MM-dd") + "', 1)";
                        db.ExecuteSql(strSql);

                        sheetNo = sheetNo + "00001";
                    }
                    else
                    {
                        // The stored flow_no is read as a 32-bit value, so the 999999 wrap below
                        // can be reached.
                        flowNo = Convert.ToInt32(dt.Rows[0]["flow_no"]);
                        // The counter advances only when the stored oper_date, as trimmed text,
                        // equals today's yyyy-MM-dd. Any other text is treated as a new day and
                        // resets the counter to 1.
                        if (dt.Rows[0]["oper_date"].ToString().Trim().Equals(System.DateTime.Now.ToString("yyyy-MM-dd")))
                        {
                            // After 999999 the counter wraps to 1. PadLeft only pads and never
                            // truncates, so counts from 100000 up give six digits; for example,
                            // 123456 stays "123456".
                            if (flowNo == 999999)
                            {
                                flowNo = 1;
                            }
                            else
                            {
                                flowNo++;
                            }

                            sheetNo = sheetNo + flowNo.ToString().PadLeft(5, '0');

                            strSql = "update t_rm_sale_flowno set flow_no = " + flowNo + " where branch_no = '" + SqlEscape(branchNo)
                                     + "'";
                        }
                        else
                        {
                            sheetNo = sheetNo + "00001";

                            strSql = "update t_rm_sale_flowno set oper_date = '"
                                     + System.DateTime.Now.ToString("yyyy-MM-dd") + "', flow_no = 1 where branch_no = '"
                                     + SqlEscape(branchNo) + "'";
                        }

                        db.ExecuteSql(strSql);
                    }

                    return sheetNo;
                }
                catch (System.Data.SqlClient.SqlException errSql)
                {
                    throw errSql;
                }
                catch (System.Exception err)
                {
                    throw err;
                }
            }
        }

        public static void DbConnect()
        {
            dbService.dbConnect();
        }
    }
}
