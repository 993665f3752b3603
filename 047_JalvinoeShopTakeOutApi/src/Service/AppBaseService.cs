/*
 * Base service for the API's data access, built on Dapper over a SQL Server connection string that
 * is Base64-decoded from configuration once per process. Derived services get a fresh connection
 * from every access to Connection, and use it to read and upsert key/value settings, look up
 * branch names, and map a trade-version code to a product triple. It also builds SQL text: a count
 * over any query, and ROW_NUMBER-based paging. Temporary-table helpers work only through a
 * caller's transaction, so creation, inserts and the drop all share one session.
 */
using Dapper;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace Jalvino.eShop.TakeOutApi.Service
{
    public class AppBaseService
    {
        /// <summary>
        /// Static, so decoding runs once when the type is first used, and every connection shares
        /// the result.
        /// </summary>
        private static string _connectString = Encoding.ASCII.GetString(Convert.FromBase64String(ConfigurationManager.ConnectionStrings["issESHOP5"].ConnectionString));

        /// <summary>
        /// The name argument is ignored; every call returns a new, unopened connection to the same
        /// database.
        /// </summary>
        public IDbConnection GetConnection(string name = "")
        {
            return new SqlConnection(_connectString);
        }

        protected IDbConnection Connection
        {
            get { return GetConnection(); }
        }

        /// <summary>
        /// Upserts one setting by key; it returns true when the executed statement affects a row,
        /// and false on any exception, which is swallowed.
        /// </summary>
        protected bool SetSysValue(string sys_var_id ,string sys_var_value)
        {
            string sql = @"
            if exists(select 1 from t_sys_system where sys_var_id=@sys_var_id)
                update t_sys_system set sys_var_value=@sys_var_value where sys_var_id=@sys_var_id
            else
                insert into t_sys_system (sys_var_id,sys_var_value) values(@sys_var_id,@sys_var_value) 
            ";
            try
            {
                int ret = Connection.Execute(sql, new { sys_var_id = sys_var_id, sys_var_value = sys_var_value });
                return ret > 0;
            }
            catch(Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// Returns null when no row has this key.
        /// </summary>
        protected string GetSysValue(string sys_var_id )
        {
            string sql = "SELECT sys_var_value FROM dbo.t_sys_system WHERE sys_var_id=@sys_var_id ";
            var result = Connection.QueryFirstOrDefault<string>(sql, new { sys_var_id = sys_var_id });
            return result;
        }
        /// <summary>
        /// Same lookup as GetSysValue, but against t_sys_parameters.
        /// </summary>
        protected string GetSysParamsValue(string sys_var_id)
        {
            string sql = "SELECT sys_var_value FROM dbo.t_sys_parameters WHERE sys_var_id=@sys_var_id ";
            var result = Connection.QueryFirstOrDefault<string>(sql, new { sys_var_id = sys_var_id });
            return result;
        }
        
        /// <summary>
        /// Tries three conversions in turn and returns the first that succeeds: parse the object's
        /// ToString() as JSON, then JObject.FromObject, then serialize and re-parse. If all three
        /// fail, the result is null.
        /// </summary>
        protected JObject GetJObjFromObj(object obj)
        {
            bool finished = false;
            JObject jobj = null;
            try
            {
                // The cast throws when the text parses to something other than an object, such as
                // an array, and then the next attempt runs.
                jobj = (JObject)JsonConvert.DeserializeObject(obj.ToString());
                finished = true;
            }
            catch (Exception ex)
            {

            }
            if (finished)
            {
                return jobj;
            }
            try
            {
                jobj = JObject.FromObject(obj);
                finished = true;
            }
            catch (Exception ex)
            {

            }
            if (finished)
            {
                return jobj;
            }
            try
            {
                string str = JsonConvert.SerializeObject(obj);
                jobj = JObject.Parse(str);
            }
            catch (Exception ex)
            {

            }
            return jobj;
        }


        protected string GetBranchName(string branch_no)
        {
            string sql = "select branch_name from t_bd_branch_info where branch_no=@branch_no";
            var result = Connection.QueryFirstOrDefault<string>(sql, new { branch_no = branch_no });
            return result;
        }
        private string GetTradeVersion()
        {
            return GetSysValue("TradeVersions");
        }
        /// <summary>
        /// The outputs are set to the default triple before the switch, so an unmatched code
        /// returns the same values as "1". A null tradeVersion throws at Trim.
        /// </summary>
        protected void GetProducInfo(string tradeVersion, out string productKey, out string productId, out string productShortName)
        {

            string trade_versions = tradeVersion.Trim();
            productId = "87";
            productShortName = "eShop商业5";
            productKey = "eShop5";
            switch (trade_versions)
            {
                // Example: "A" yields productId "88"; " A " also matches, because the code is
                // trimmed first.
                case "A":
                    {
                        productShortName = "eShop小象5";
                        productId = "88";
                        productKey = "eWeight5";
                    }
                    break;
                case "B":
                    {
                        productId = "86";
                        productShortName = "eShop美丽管家5";
                        productKey = "ebeauty5";

                    }
                    break; ;
                case "Y":
                    {
                        productShortName = "eShop考拉6";
                        productId = "59";
                        productKey = "EYBaby6";

                    }
                    break;
                case "F":
                    {
                        productId = "80";
                        productShortName = "eShop服装5";
                        productKey = "eshopfs5";
                    }
                    break;
                case "S":
                    {
                        productId = "65";
                        productShortName = "eShop小牛6";
                        productKey = "eShopXN6";
                    }
                    break;
                case "1":
                    {
                        productId = "87";
                        productShortName = "eShop商业5";
                        productKey = "eShop5";
                    }
                    break;
            }
        }

        /// <summary>
        /// The query is wrapped as a derived table aliased total, so it must be valid as a
        /// subquery.
        /// </summary>
        public int GetTotal(string sql, object para)
        {
            string total_sql = string.Format("select count(1) from ({0})total", sql);
            var total = Connection.QueryFirstOrDefault<int>(total_sql, para);
            return total;
        }
        /// <summary>
        /// Example: pageIndex 2 and pageSize 10 give rows 11 to 20. If either argument is null,
        /// both bounds are null and every row is returned.
        /// </summary>
        public string PageQuery(string sql, int? pageIndex, int? pageSize, string orderby, bool isAsc = false)
        {
            int? beginRow = (pageIndex - 1) * pageSize + 1;
            int? endRow = beginRow + pageSize - 1;
            string asc = isAsc ? "asc" : "desc";
            // orderby is inserted as raw SQL text, so it must be a valid ORDER BY expression list.
            // ARITHABORT is set only around this batch.
            string rSql = string.Format(@"set ARITHABORT ON; WITH det AS({0}), ret AS (SELECT ROW_NUMBER() OVER(ORDER BY {1} {2}) AS rn, * FROM det ) SELECT * FROM ret WHERE 1=1 {3} {4} ; set ARITHABORT OFF ",
                sql, orderby, asc, beginRow == null ? "" : string.Format(" AND rn >= {0}", beginRow.Value), endRow == null ? "" : string.Format(" AND rn <= {0}", endRow.Value));
            return rSql;
        }

        public void CreateTempTable(IDbTransaction trans, string tableName, string d_params, List<Object> dtos, string tmpTableName = "#t1")
        {
            var conn = trans.Connection;
            var columns = d_params.Replace("@", "");
            string sql = string.Format("select {0}  into {2} from {1} where 1=2", columns, tableName, tmpTableName);
            string sql_insert = string.Format("insert into {2}({0}) values({1})", columns, d_params, tmpTableName);

            string sql_drop = string.Format("drop table {0}", tmpTableName);
            // A # table lives in the connection's session, so the transaction's connection must be
            // used here, and the table must be dropped before it is created again on that session.
            conn.Execute(sql, null, trans);

            foreach (var item in dtos)
            {
                conn.Execute(sql_insert, item, trans);
            }
        }
        /// <summary>
        /// Pair with CreateTempTable on the same transaction and table name.
        /// </summary>
        public void DropTempTable(IDbTransaction trans, string tmpTableName = "#t1")
        {
            var conn = trans.Connection;
            string sql_drop = string.Format("drop table {0}", tmpTableName);
            conn.Execute(sql_drop, null, trans);
        }
    }
}
