/*
 * Data-access class for the console: it turns search-form filters, parameter lookups and business
 * rules into SQL text and runs that text through the DBHelper it is given. Most lookup methods
 * append ListParams.GetWhereSentence() to a fixed SELECT and pass ListParams.SqlParms alongside
 * it, and many of them return null when that filter is empty. System parameters are read from and
 * written to t_sys_system through several overloads that differ in branch handling and fallback
 * value. Document numbers come from GetSheetNo, which keeps a daily counter per sheet type and
 * branch in t_sys_sheetno_flow under a lock. Item codes come from AutoItemNo, which keeps counters
 * in t_bd_auto_subno and can append a check digit through GetPLU. The promotion upload path
 * gathers plan, branch and item rows, serializes them to JSON, encrypts and posts them, and flags
 * the plan when the reply reports success.
 */
using System;
using ICSharpCode.SharpZipLib.Zip;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using PubConsole.WebApi;

namespace PubConsole
{
    /// <summary>
    /// GCommonDal 的摘要说明
    /// </summary>
    public class GCommonDal
    {
        /// <summary>
        /// Every query in this class goes through this one helper, so its connection and
        /// transaction behaviour applies to all methods alike.
        /// </summary>
        private DBHelper _dbHelper;

        private object LOCKTEMPSHEETNO = new object();
        /// <summary>
        /// GetSheetNo holds this monitor across its whole read-then-update sequence so two threads
        /// sharing this instance cannot hand out the same counter value; because it is an instance
        /// field, it serializes callers of this object only.
        /// </summary>
        private object LOCKSHEETNO = new object();
        private object LOCKSALESHEETNO = new object();

        /// <summary>
        /// 类的构造函数
        /// </summary>
        /// <param name="helper">数据库操作类</param>
        public GCommonDal(DBHelper helper)
        {
            // The helper is stored as given; nothing here checks it for null, so a null helper
            // shows up only when the first query runs.
            _dbHelper = helper;
        }

        /// <summary>
        /// 构造字符串参数
        /// </summary>
        /// <param name="name">参数名</param>
        /// <param name="value">参数值</param>
        /// <returns>SQL参数</returns>
        private static SqlParameter StrParm(string name, string value)
        {
            // Null becomes an empty string, so StrParm("@x", null) sends '' rather than a
            // parameter with no value; the cast to object lets the ?? operator mix the string with
            // the fallback.
            return new SqlParameter(name, (object)value ?? string.Empty);
        }

        /// <summary>
        /// 将标识符用方括号括起
        /// </summary>
        /// <param name="name">标识符</param>
        /// <returns>带方括号的标识符</returns>
        private static string QuoteName(string name)
        {
            // Any ']' inside the name is doubled so it cannot close the bracket early, e.g. a]b
            // becomes [a]]b]; a null name yields [].
            return "[" + (name ?? string.Empty).Replace("]", "]]") + "]";
        }

        /// <summary>
        /// 转义字符串常量中的单引号
        /// </summary>
        /// <param name="value">字符串值</param>
        /// <returns>转义后的字符串</returns>
        private static string EscapeLiteral(string value)
        {
            // Single quotes are doubled for splicing into a '...' SQL literal, e.g. O'Neil becomes
            // O''Neil; null yields an empty string.
            return (value ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// 获取性别
        /// </summary>
        /// <returns>数据表</returns>
        public DataTable GetSex()
        {
            // Built in memory with no database access; each call returns a new table whose
            // Sex_Value column holds 1, 2 and 3 for the three text entries.
            DataTable table = new DataTable() { Columns = { { "Sex_Text", typeof(string) }, { "Sex_Value", typeof(int) } }, 
                Rows = { new object[] { "男", 1 }, new object[] { "女", 2 }, new object[] { "未知", 3 } } };
            return table;
        }

        /// <summary>
        /// 获取品牌
        /// </summary>
        /// <returns>数据表</returns>
        public DataTable GetBrand()
        {
            // Returns the whole brand table with no filter, and assumes t_bd_item_brand exists,
            // unlike GetBrandNoSearchFormData which checks for it first.
            return _dbHelper.GetData("select * from t_bd_item_brand ");
        }

        /// <summary>
        /// 获取机构
        /// </summary>
        /// <returns>数据表</returns>
        public DataTable GetStockHashTable(ListParams listParms)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM t_bd_branch_info ");
            // The WHERE text and SqlParms both come from the same ListParams, so every parameter
            // named in the text has a matching entry in the array.
            string temp = listParms.GetWhereSentence();
            SqlParameter[] myParms = listParms.SqlParms;
            // The query runs only when ListParams produced a filter; with no filter the method
            // returns null rather than every branch row, so callers must handle null.
            if (temp.Length > 0)
            {
                strSql.Append(temp);
                return _dbHelper.GetData(strSql.ToString(), myParms);
            }
            // Null, not an empty table, is the result for an empty filter.
            return null;
        }

        /// <summary>
        /// 获取操作员
        /// </summary>
        /// <returns>数据表</returns>
        public DataTable GetOperManHashTable(ListParams listParms)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM t_sys_operator ");
            // Same filter-or-null pattern as the branch lookup, applied to the operator table.
            string temp = listParms.GetWhereSentence();
            SqlParameter[] myParms = listParms.SqlParms;
            if (temp.Length > 0)
            {
                strSql.Append(temp);
                return _dbHelper.GetData(strSql.ToString(), myParms);
            }
            return null;
        }

        /// <summary>
        /// 获取销售人员
        /// </summary>
        /// <returns>数据表</returns>
        public DataTable GetSaleManHashTable(string branch_no)
        {
            // Keeps salespeople whose status is 正常 and whose branch is either the requested branch
            // or the literal 'ALL', so staff registered as 'ALL' appear for every branch.
            string SQL = "SELECT * FROM t_rm_saleman\r\n" +
                "WHERE sale_status = '正常'\r\n" +
                "AND (branch_no = @branch_no OR branch_no = 'ALL')";

            SqlParameter[] parms = new SqlParameter[]
            {
                new SqlParameter("@branch_no", branch_no)
            };

            // Unlike the ListParams searches this query always runs, so the result is never null
            // because of an empty filter.
            return _dbHelper.GetData(SQL, parms);
        }

        /// <summary>
        /// 获取哈西表，转成dataTable类
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <returns>数据表</returns>
        public DataTable GetHashTable(string tableName, ListParams listParms)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            // tableName is formatted straight into the FROM clause and must be an exact table
            // name; only the filter values travel as parameters.
            strSql.AppendFormat(" FROM {0} ", tableName);
            string temp = listParms.GetWhereSentence();
            SqlParameter[] myParms = listParms.SqlParms;
            if (temp.Length > 0)
            {
                strSql.Append(temp);
                return _dbHelper.GetData(strSql.ToString(), myParms);
            }
            return null;
        }

        /// <summary>
        /// 获取哈西表，转成dataTable类
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="keyColumn">key字段名</param>
        /// <param name="valueColumn">value字段名</param>
        /// <returns>数据表</returns>
        public DataTable GetHashTable(string tableName, string keyColumn, string valueColumn, ListParams listParms)
        {
            StringBuilder strSql = new StringBuilder();
            // Only the two named columns are selected, e.g. ("t_x", "id", "name") gives "select
            // id,name  FROM t_x " followed by the filter; the names are inserted as given.
            strSql.AppendFormat("select {0},{1} ", keyColumn, valueColumn);
            strSql.AppendFormat(" FROM {0} ", tableName);
            string temp = listParms.GetWhereSentence();
            SqlParameter[] myParms = listParms.SqlParms;
            if (temp.Length > 0)
            {
                strSql.Append(temp);
                return _dbHelper.GetData(strSql.ToString(), myParms);
            }
            return null;
        }

        /// <summary>
        /// 供应、客户资料
        /// </summary>
        /// <returns>数据表</returns>
        public DataTable GetSupplySearchFormData(ListParams listParms, string branch_no)
        {
            StringBuilder strSql = new StringBuilder();
            // Each sensitive column is wrapped in a CASE that re-reads sup_grant for the caller's
            // branch; when that flag is not '1' the value is replaced by '******'. Contact,
            // address, account, tax and card fields are masked this way, while numeric and flag
            // columns always pass through. Every CASE uses the same @branch_no parameter added
            // below.
            strSql.Append(@"select 
                supcust_no,
                supcust_flag,
                sup_name =(case when (select sup_grant from t_bd_branch_info where rtrim(branch_no) = @branch_no)='1' then sup_name else '******' end),
                region_no,
                sup_type,
                sup_man =(case when (select sup_grant from t_bd_branch_info where rtrim(branch_no) = @branch_no)='1' then sup_man else '******' end),
                sup_addr =(case when (select sup_grant from t_bd_branch_info where rtrim(branch_no) = @branch_no)='1' then sup_addr else '******' end),
                zip =(case when (select sup_grant from t_bd_branch_info where rtrim(branch_no) = @branch_no)='1' then zip else '******' end),
                sup_email =(case when (select sup_grant from t_bd_branch_info where rtrim(branch_no) = @branch_no)='1' then sup_email else '******' end),
                sup_tel =(case when (select sup_grant from t_bd_branch_info where rtrim(branch_no) = @branch_no)='1' then sup_tel else '******' end),
                sup_fax =(case when (select sup_grant from t_bd_branch_info where rtrim(branch_no) = @branch_no)='1' then sup_fax else '******' end),
                sup_acct_back =(case when (select sup_grant from t_bd_branch_info where rtrim(branch_no) = @branch_no)='1' then sup_acct_back else '******' end),
                sup_acct_no =(case when (select sup_grant from t_bd_branch_info where rtrim(branch_no) = @branch_no)='1' then sup_acct_no else '******' end),
                sup_tax_no =(case when (select sup_grant from t_bd_branch_info where rtrim(branch_no) = @branch_no)='1' then sup_tax_no else '******' end),
                display_flag,
                check_out_flag,
                check_out_date,
                check_out_day,
                credit_amt,
                sub_no =(case when (select sup_grant from t_bd_branch_info where rtrim(branch_no) = @branch_no)='1' then sub_no else '******' end),
                pay_flag,
                order_flag,
                purchase_day,
                po_cycle,
                acc_level,
                reg_type,
                oper_id,
                purchase_week,
                sale_way,
                shopcard =(case when (select sup_grant from t_bd_branch_info where rtrim(branch_no) = @branch_no)='1' then shopcard else '******' end),
                modify_date,
                settle_branch,
                com_flag,
                mobile =(case when (select sup_grant from t_bd_branch_info where rtrim(branch_no) = @branch_no)='1' then mobile else '******' end),
                discount,
                trans_flag,
                vip_card_id,
                memo,
                receive_management,
                mbranch_no,
                use_way
                 ");
            strSql.Append(" FROM t_bd_supcust_info ");
            string temp = listParms.GetWhereSentence();
            // The parameters are copied into a new list so @branch_no can be added without
            // touching the array owned by listParms.
            List<SqlParameter> myParms = new List<SqlParameter>();
            foreach (SqlParameter para in listParms.SqlParms)
            {
                myParms.Add(para);
            }
            // @branch_no is added after the filter parameters, so the ListParams filter should not
            // define a parameter of that name as well.
            myParms.Add(new SqlParameter("@branch_no", branch_no));
            if (temp.Length > 0)
            {
                strSql.Append(temp);
                return _dbHelper.GetData(strSql.ToString(), myParms.ToArray());
            }
            return null;
        }

        /// <summary>
        /// 商品分类资料
        /// </summary>
        /// <returns>数据表</returns>
        public DataTable GetClsSearchFormData(ListParams listParms)
        {
            StringBuilder strSql = new StringBuilder();
            // Only the code, name and parent columns are returned, which is what a class tree
            // needs.
            strSql.Append("select item_clsno,item_clsname,cls_parent ");
            strSql.Append(" FROM t_bd_item_cls ");
            string temp = listParms.GetWhereSentence();
            SqlParameter[] myParms = listParms.SqlParms;
            if (temp.Length > 0)
            {
                strSql.Append(temp);
                return _dbHelper.GetData(strSql.ToString(), myParms);
            }
            return null;
        }

        /// <summary>
        /// 商品资料
        /// </summary>
        /// <returns>数据表</returns>
        public DataTable GetItemSearchFormData(ListParams listParms, string branch_no)
        {
            StringBuilder strSql = new StringBuilder();
            // Same filter-or-null pattern, with @branch_no appended after the filter parameters.
            strSql.Append("SELECT  item_no, item_subno,item_name,item_rem,item_clsno,unit_no,item_size ,main_supcust FROM  t_bd_item_info ");
            string temp = listParms.GetWhereSentence();
            List<SqlParameter> myParms = new List<SqlParameter>();
            foreach (SqlParameter para in listParms.SqlParms)
            {
                myParms.Add(para);
            }
            myParms.Add(new SqlParameter("@branch_no", branch_no));
            if (temp.Length > 0)
            {
                strSql.Append(temp);
                return _dbHelper.GetData(strSql.ToString(), myParms.ToArray());
            }
            return null;
        }
        public DataTable GetItemSearchFormData(ListParams listParms, string branch_no, string strTop100)
        {
            StringBuilder strSql = new StringBuilder();
            // Only the exact string "1" caps the result at 100 rows; any other value, including
            // null, returns every matching item.
            if (strTop100 == "1")
            {
                strSql.Append("SELECT top 100 item_no, item_subno,item_name,item_rem,item_clsno,unit_no,item_size ,main_supcust FROM  t_bd_item_info ");
            }
            else
            {
                strSql.Append("SELECT  item_no, item_subno,item_name,item_rem,item_clsno,unit_no,item_size ,main_supcust FROM  t_bd_item_info ");
            }
            string temp = listParms.GetWhereSentence();
            List<SqlParameter> myParms = new List<SqlParameter>();
            foreach (SqlParameter para in listParms.SqlParms)
            {
                myParms.Add(para);
            }
            myParms.Add(new SqlParameter("@branch_no", branch_no));
            if (temp.Length > 0)
            {
                strSql.Append(temp);
                return _dbHelper.GetData(strSql.ToString(), myParms.ToArray());
            }
            return null;
        }


        /// <summary>
        /// 销售人员资料
        /// </summary>
        /// <returns>数据表</returns>
        public DataTable GetSaleManSearchFormData(ListParams listParms)
        {
            StringBuilder strSql = new StringBuilder();
            // sale_dutyName looks up the duty code in t_bd_base_code under type_no 'ZW'; when no
            // code matches, that column is NULL while the * columns still come back.
            strSql.Append("select (select code_name from t_bd_base_code where type_no='ZW' and code_id=t_rm_saleman.sale_duty)as sale_dutyName,* ");
            strSql.Append(" FROM t_rm_saleman ");
            string temp = listParms.GetWhereSentence();
            SqlParameter[] myParms = listParms.SqlParms;
            if (temp.Length > 0)
            {
                strSql.Append(temp);
                return _dbHelper.GetData(strSql.ToString(), myParms);
            }
            return null;
        }

        /// <summary>
        /// POS支付方式资料
        /// </summary>
        /// <returns>数据表</returns>
        public DataTable GetPosPayWaySearchFormData(ListParams listParms)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM t_bd_payment_info ");
            string temp = listParms.GetWhereSentence();
            SqlParameter[] myParms = listParms.SqlParms;
            if (temp.Length > 0)
            {
                strSql.Append(temp);
                // These conditions start with 'and', which works because the filter text begins
                // with WHERE; they keep pay_flag '0' and drop a fixed list of pay_way codes.
                strSql.Append(" and pay_flag='0' and pay_way not in('RTN','CHG','LEV','MOY','SHC','WXF','LEP','SAS','SAC')");
                return _dbHelper.GetData(strSql.ToString(), myParms);
            }
            return null;
        }


        /// <summary>
        /// POS支付方式资料（不等于预存）
        /// </summary>
        /// <returns>数据表</returns>
        public DataTable GetPosNoSavPayWaySearchFormData(ListParams listParms)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM t_bd_payment_info ");
            string temp = listParms.GetWhereSentence();
            SqlParameter[] myParms = listParms.SqlParms;
            if (temp.Length > 0)
            {
                strSql.Append(temp);
                // Same pay_flag '0' restriction, but only the 'SAV' pay way is excluded.
                strSql.Append(" and pay_flag='0' and pay_way <> 'SAV'");
                return _dbHelper.GetData(strSql.ToString(), myParms);
            }
            return null;
        }


        /// <summary>
        /// 会员入账支付方式初始化
        /// </summary>
        /// <param name="listParms"></param>
        /// <returns></returns>
        public DataTable GetPayWaySearchFormData(ListParams listParms)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM t_bd_payment_info ");
            string temp = listParms.GetWhereSentence();
            SqlParameter[] myParms = listParms.SqlParms;
            if (temp.Length > 0)
            {
                strSql.Append(temp);
                // Member account payment ways are those with pay_flag '2', unlike the POS lists
                // above which use '0'.
                strSql.Append(" and pay_flag='2'");
                return _dbHelper.GetData(strSql.ToString(), myParms);
            }
            return null;
        }

        /// <summary>
        /// 商品引用资料
        /// </summary>
        /// <returns>数据表</returns>
        public DataTable GetItemSubnoSearchFormData(ListParams listParms)
        {
            StringBuilder strSql = new StringBuilder();
            // Plain filter-or-null lookup on the item table with every column.
            strSql.Append("select * ");
            strSql.Append(" FROM t_bd_item_info ");
            string temp = listParms.GetWhereSentence();
            SqlParameter[] myParms = listParms.SqlParms;
            if (temp.Length > 0)
            {
                strSql.Append(temp);
                return _dbHelper.GetData(strSql.ToString(), myParms);
            }
            return null;
        }

        /// <summary>
        /// 柜位资料
        /// </summary>
        /// <returns>数据表</returns>
        public DataTable GetPlaceNoSearchFormData(ListParams listParms)
        {
            StringBuilder strSql = new StringBuilder();
            // Plain filter-or-null lookup on the counter/place table.
            strSql.Append("select * ");
            strSql.Append(" FROM t_bd_place_info ");
            string temp = listParms.GetWhereSentence();
            SqlParameter[] myParms = listParms.SqlParms;
            if (temp.Length > 0)
            {
                strSql.Append(temp);
                return _dbHelper.GetData(strSql.ToString(), myParms);
            }
            return null;
        }

        /// <summary>
        /// 业务类型资料
        /// </summary>
        /// <returns>数据表</returns>
        public DataTable GetTransNoSearchFormData(ListParams listParms)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM t_sys_sheet_no ");
            string temp = listParms.GetWhereSentence();
            SqlParameter[] myParms = listParms.SqlParms;
            if (temp.Length > 0)
            {
                strSql.Append(temp);
                // Restricts sheet_id to a fixed list of document type codes after the user's
                // filter.
                strSql.Append(" and sheet_id in ('DI','DO','PI','SO','RI','CS','GI','JO','MI','MO','OO','PD','PT','RO')");
                return _dbHelper.GetData(strSql.ToString(), myParms);
            }
            return null;
        }

        /// <summary>
        /// 获取会员卡类型Hash表
        /// </summary>
        /// <returns>Hash表</returns>
        public Hashtable GetVipTypeHash()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM t_rm_vip_type ");
            // The table is read without a filter; each type_id becomes a trimmed key mapped to its
            // trimmed name.
            DataTable dt = _dbHelper.GetData(strSql.ToString());
            Hashtable table = new Hashtable();
            foreach (DataRow dr in dt.Rows)
            {
                // Hashtable.Add throws ArgumentException when two rows trim to the same type_id,
                // so ids must stay unique after trimming.
                table.Add(dr["type_id"].ToString().Trim(), dr["type_name"].ToString().Trim());
            }
            return table;
        }

        /// <summary>
        /// 客户资料
        /// </summary>
        /// <returns>数据表</returns>
        public DataTable GetCustomerSearchFormData(ListParams listParms)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM t_bd_supcust_info ");
            string temp = listParms.GetWhereSentence();
            SqlParameter[] myParms = listParms.SqlParms;
            if (temp.Length > 0)
            {
                strSql.Append(temp);
                return _dbHelper.GetData(strSql.ToString(), myParms);
            }
            return null;
        }

        /// <summary>
        /// 客户资料(加盟总部)
        /// </summary>
        /// <returns>数据表</returns>
        public DataTable GetFranCustomerSearchFormData(ListParams listParms)
        {
            StringBuilder strSql = new StringBuilder();
            // Both halves of the query select * from the same table, so their columns line up for
            // the UNION ALL added below.
            strSql.Append("select * ");
            strSql.Append(" FROM t_bd_supcust_info ");
            string temp = listParms.GetWhereSentence();
            SqlParameter[] myParms = listParms.SqlParms;
            if (temp.Length > 0)
            {
                strSql.Append(temp);
                // The filtered rows are followed by records linked to @mbranch_no in
                // t_bd_supcust_branch; @supcust_flag and @mbranch_no are not created here and must
                // come from ListParams. UNION ALL keeps duplicates, so a record matching both
                // halves appears twice.
                strSql.Append(" union all ");
                strSql.Append("select * FROM t_bd_supcust_info ");
                strSql.Append(" where supcust_no in(");
                strSql.Append("select supcust_no from t_bd_supcust_branch ");
                strSql.Append(" where supcust_flag=@supcust_flag");
                strSql.Append(" and branch_no=@mbranch_no)");
                return _dbHelper.GetData(strSql.ToString(), myParms);
            }
            return null;
        }

        /// <summary>
        /// 客户区域信息
        /// </summary>
        /// <returns>数据表</returns>
        public DataTable GetCustomerAreaSearchFormData(ListParams listParms)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM t_bd_supcust_area ");
            string temp = listParms.GetWhereSentence();
            SqlParameter[] myParms = listParms.SqlParms;
            if (temp.Length > 0)
            {
                strSql.Append(temp);
                return _dbHelper.GetData(strSql.ToString(), myParms);
            }
            return null;
        }

        /// <summary>
        /// 商品品牌资料
        /// </summary>
        /// <returns>数据表</returns>
        public DataTable GetBrandNoSearchFormData(ListParams listParms)
        {
            StringBuilder strSql = new StringBuilder();
            // Existence is checked on every call; when the brand table is absent, base codes of
            // type 'PP' are aliased to the brand column names so callers get the same shape either
            // way.
            bool hasObject = _dbHelper.DbObjectExists("t_bd_item_brand", "U");
            if (hasObject)
            {
                strSql.Append("select item_brandno,item_brandname,brand_parent ");
                strSql.Append(" FROM t_bd_item_brand ");
            }
            else
            {
                strSql.Append("select  item_brandno = code_id,item_brandname = code_name,brand_parent = null from t_bd_base_code where type_no='PP' ");
            }
            string temp = listParms.GetWhereSentence();
            SqlParameter[] myParms = listParms.SqlParms;
            if (temp.Length > 0)
            {
                if (hasObject)
                {
                    strSql.Append(temp);                    
                }
                else
                {
                    // The fallback SELECT already has its own WHERE, so the filter's WHERE becomes
                    // AND( and a closing parenthesis is added; the whole clause is uppercased
                    // first, e.g. " WHERE code_id like @p" becomes " AND(  CODE_ID LIKE @P )".
                    temp = temp.ToUpper().Replace("WHERE", " AND( ") + " )";
                    strSql.Append(temp);                    
                }

                return _dbHelper.GetData(strSql.ToString(), myParms);
            }
            return null;
        }

        /// <summary>
        /// P类商品分类及品牌资料
        /// </summary>
        /// <returns>数据表</returns>
        public DataTable GetClsPPSearchFormData(ListParams listParms)
        {
            StringBuilder strSql = new StringBuilder();
            string temp = listParms.GetWhereSentence();
            SqlParameter[] myParms = listParms.SqlParms;
            #region 类别

            // The class half and the brand half are combined in one UNION; c_type marks which half
            // each row came from, and both halves alias their columns to code_id, code_name and
            // cls_parent.
            strSql.Append("select code_id = item_clsno,code_name=item_clsname,cls_parent,c_type='类别' ");
            strSql.Append(" FROM t_bd_item_cls ");
            // A fresh copy of the filter is taken because the replacements below are specific to
            // the class table.
            temp = listParms.GetWhereSentence();
            if (temp.Length > 0)
            {
                // The replacements fire only for the exact text "code_id like" and "code_name
                // like"; other comparisons reach the SQL unchanged.
                temp = temp.Replace("code_id like", "item_clsno like");
                temp = temp.Replace("code_name like", "item_clsname like");
                strSql.Append(temp);               
            }
            #endregion

            #region 品牌
            bool hasObject = _dbHelper.DbObjectExists("t_bd_item_brand", "U");

            if (hasObject)
            {
                // UNION, not UNION ALL, drops rows that are identical across the two halves.
                strSql.Append(" union select code_id = item_brandno,code_name=item_brandname,cls_parent = brand_parent,c_type='品牌' ");
                strSql.Append(" FROM t_bd_item_brand ");
            }
            else
            {
                strSql.Append(" union select  code_id,code_name,cls_parent = null,c_type='品牌' from t_bd_base_code where type_no='PP' ");
            }
            // If the filter is empty here, no query runs at all and the method falls through to
            // return null.
            temp = listParms.GetWhereSentence();
            if (temp.Length > 0)
            {
                if (hasObject)
                {
                    temp = temp.Replace("code_id like", "item_brandno like");
                    temp = temp.Replace("code_name like", "item_brandname like");
                    strSql.Append(temp);
                }
                else
                {
                    // Without a brand table the fallback already has a WHERE, so the filter is
                    // converted to AND( ... ) the same way as in GetBrandNoSearchFormData.
                    temp = temp.ToUpper().Replace("WHERE", " AND( ") + " )";
                    strSql.Append(temp);                    
                }
                DataTable dt = _dbHelper.GetData(strSql.ToString(), myParms);
                // The DataView sort followed by ToTable yields a new table ordered by c_type,
                // which groups all class rows apart from all brand rows.
                dt.DefaultView.Sort = "c_type ASC";
                dt = dt.DefaultView.ToTable();
                return dt;
            }
            #endregion
            // Reached only when the filter is empty.
            return null;
        }


        /// <summary>
        /// 机构资料
        /// </summary>
        /// <returns>数据表</returns>
        public DataTable GetBranchSearchFormData(ListParams listParms)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM t_bd_branch_info ");
            string temp = listParms.GetWhereSentence();
            SqlParameter[] myParms = listParms.SqlParms;
            if (temp.Length > 0)
            {
                strSql.Append(temp);
                return _dbHelper.GetData(strSql.ToString(), myParms);
            }
            return null;
        }

        /// <summary>
        /// Item盘点单号
        /// </summary>
        /// <returns>数据表</returns>
        public DataTable GetCheckNoSearchFormData(ListParams listParms)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select sheet_no, branch_no,oper_range, check_cls,oper_date,approve_flag,");
            // oper_range '0', '1' and '2' map to their labels; any other value, including NULL,
            // falls into the last label. check_cls_name is a plain copy of check_cls.
            strSql.Append("(case oper_range when '0' then '全场' when '1' then '单品' when '2' then '类别' else '品牌' end ) as oper_range_name,");
            strSql.Append("check_cls as check_cls_name");
            strSql.Append(" from t_im_check_init ");
            string temp = listParms.GetWhereSentence();
            SqlParameter[] myParms = listParms.SqlParms;
            if (temp.Length > 0)
            {
                strSql.Append(temp);
                return _dbHelper.GetData(strSql.ToString(), myParms);
            }
            // Unlike most lookups, an empty filter still runs the query and returns every
            // stock-check sheet.
            return _dbHelper.GetData(strSql.ToString(), myParms);
        }

        /// <summary>
        /// Item审核单号
        /// </summary>
        /// <returns>数据表</returns>
        public DataTable GetCheckNoAppSearchFormData(ListParams listParms)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select sheet_no, branch_no,oper_range, check_cls,oper_date,approve_flag,");
            strSql.Append("(case oper_range when '0' then '全场' when '1' then '单品' when '2' then '类别' else '品牌' end ) as oper_range_name,");
            strSql.Append("check_cls as check_cls_name");
            strSql.Append(" from t_im_check_init ");
            // Only sheets whose approve_flag is '0' are listed.
            strSql.Append(" where  approve_flag ='0'");
            string temp = listParms.GetWhereSentence();
            SqlParameter[] myParms = listParms.SqlParms;
            if (temp.Length > 0)
            {
                // Every uppercase WHERE in the filter becomes AND so the filter chains onto the
                // fixed WHERE; a lowercase 'where' would not be replaced.
                temp = temp.Replace("WHERE", "AND");
                strSql.Append(temp);
                return _dbHelper.GetData(strSql.ToString(), myParms);
            }
            return _dbHelper.GetData(strSql.ToString(), myParms);
        }

        /// <summary>
        /// 会员卡资料
        /// </summary>
        /// <returns>数据表</returns>
        public DataTable GetVipListSearchFormData(string value)
        {
            StringBuilder strSql = new StringBuilder();
            // The join keeps only cards whose type has saving_flag '1' and whose card_status is
            // '0'.
            strSql.Append("SELECT  t_rm_vip_info.card_id ,t_rm_vip_info.vip_name,t_rm_vip_info.vip_tel,t_rm_vip_info.mobile,t_rm_vip_info.vip_start_date ,t_rm_vip_info.vip_end_date , t_rm_vip_info.consum_amt ,t_rm_vip_info.consum_count ,t_rm_vip_info.residual_amt,t_rm_vip_info.card_no ");
            strSql.Append(" FROM t_rm_vip_info,t_rm_vip_type ");
            strSql.Append(" WHERE (t_rm_vip_info.card_type = t_rm_vip_type.type_id) and (t_rm_vip_type.saving_flag = '1') and t_rm_vip_info.card_status = '0' ");
            strSql.Append(" and (card_id like @value or card_no like @value) ");
            // Appending % makes this a prefix match on card_id or card_no; a null value becomes
            // "%", which matches every card.
            return _dbHelper.GetData(strSql.ToString(), new SqlParameter[] { StrParm("@value", value + "%") });
        }

        /// <summary>
        /// 扣款会员
        /// </summary>
        /// <returns>数据表</returns>
        public DataTable GetVipStoredListSearchFormData(string value)
        {
            StringBuilder strSql = new StringBuilder();
            // The derived table merges stored-value cards not yet present in t_rm_vip_stored with
            // the rows of t_rm_vip_stored itself. tel_no prefers the mobile number and falls back
            // to vip_tel, and the GROUP BY collapses duplicate rows across the UNION.
            strSql.Append(@"SELECT * FROM ( 
                SELECT  t.cust_no,t.ID , t.cust_name,t.tel_no --,branch_no
                FROM ( SELECT t_rm_vip_info.card_id AS ID ,
                        t_rm_vip_info.card_no AS cust_no,
                        t_rm_vip_info.vip_name AS cust_name ,
                        CASE ISNULL(t_rm_vip_info.mobile,'') WHEN ''
                        THEN  ISNULL(t_rm_vip_info.vip_tel,'')
                        ELSE ISNULL(t_rm_vip_info.mobile,'') END AS tel_no 
                        --,branch_no
                    FROM t_rm_vip_info,t_rm_vip_type
                    WHERE ( t_rm_vip_info.card_type = t_rm_vip_type.type_id )
                            AND t_rm_vip_info.card_status = '0'
                            AND t_rm_vip_type.saving_flag = '1'
                            AND t_rm_vip_info.card_id NOT IN (SELECT cust_no FROM t_rm_vip_stored)
                    UNION 
                    SELECT vip_id AS ID,cust_no ,cust_name,tel_no --, branch_no
                    FROM dbo.t_rm_vip_stored) t GROUP BY  t.ID,t.cust_no,t.cust_name, t.tel_no--,t.branch_no
                            ) T$A$$B");
            // The prefix match runs on number, name and phone of the merged list.
            strSql.Append(" WHERE cust_no like @value ");
            strSql.Append(" OR cust_name like @value or tel_no like @value ");
            strSql.Append(" order by tel_no desc");
            return _dbHelper.GetData(strSql.ToString(), new SqlParameter[] { StrParm("@value", value + "%") });
        }

        /// <summary>
        /// 此获取数据仅仅用在查询所有有效会员卡
        /// </summary>
        /// <returns>数据表</returns>
        public DataTable GetAllVipListSearchFormData(string value)
        {
            StringBuilder strSql = new StringBuilder();
            // Unlike GetVipListSearchFormData there is no status or saving-type filter, so every
            // card of a known type is searchable.
            strSql.Append("SELECT  t_rm_vip_info.card_id ,t_rm_vip_info.vip_name ,t_rm_vip_info.vip_start_date ,t_rm_vip_info.vip_end_date , t_rm_vip_info.consum_amt ,t_rm_vip_info.consum_count ,t_rm_vip_info.residual_amt,t_rm_vip_info.card_no ");
            strSql.Append(" FROM t_rm_vip_info,t_rm_vip_type ");
            strSql.Append(" WHERE (t_rm_vip_info.card_type = t_rm_vip_type.type_id) ");
            strSql.Append(" and (card_id like @value or card_no like @value) ");
            return _dbHelper.GetData(strSql.ToString(), new SqlParameter[] { StrParm("@value", value + "%") });
        }

        /// <summary>
        /// 报货清单
        /// </summary>
        /// <returns>数据表</returns>
        public DataTable GetPOListForPISearchFormData(ListParams listParms)
        {
            StringBuilder strSql = new StringBuilder();
            // Lists approved PO and YX sheets that are neither fully received ('2') nor status
            // '3', and whose valid_date is today or later, comparing both dates as yyyymmdd text
            // so the time of day is ignored.
            strSql.Append(@"SELECT order_status=(CASE order_status  WHEN '2' then '全部进货'    WHEN '1' then '部分进货'   ELSE '未进货'   END ),  
	                               sheet_no,
	                               supcust_no,  
	                               sup_name=(select sup_name from t_bd_supcust_info where supcust_no=t_pm_sheet_master.supcust_no ),
	                               oper_date, 
	                               oper_id, 
	                               valid_date,
	                               memo   
                            FROM t_pm_sheet_master  
                            WHERE (approve_flag = '1') 
	                               and (trans_no = 'PO' or trans_no = 'YX') 
                                   and	((order_status<>'2' and order_status<>'3') or order_status is null) 
                                   and  ( convert(char(10),valid_date,112) >= convert(char(10),getdate(),112))
	                            --   and (branch_no in (select branch_no from t_bd_branch_info where trade_type = '5')) 
	                               ");
            string temp = listParms.GetWhereSentence();
            SqlParameter[] myParms = listParms.SqlParms;
            if (temp.Length > 0)
            {
                // The filter's WHERE becomes AND to chain onto the fixed conditions.
                temp = temp.Replace("WHERE", "AND");
                strSql.Append(temp);
                return _dbHelper.GetData(strSql.ToString(), myParms);
            }
            // With no filter the query runs without any parameters.
            return _dbHelper.GetData(strSql.ToString());
        }

        /// <summary>
        /// 销售订单
        /// </summary>
        /// <returns>数据表</returns>
        public DataTable GetSSListForSOSearchFormData(ListParams listParms)
        {
            StringBuilder strSql = new StringBuilder();
            // Same pattern for approved SS orders that are not fully sold; oper_name takes the
            // first operator row matching order_man.
            strSql.Append(@"SELECT order_status=(CASE order_status  WHEN '2' then '全部销售'  WHEN '1' then '部分销售'   ELSE '未销售'   END ),  
	                               sheet_no, 
	                               supcust_no,sup_name=(select sup_name from t_bd_supcust_info where supcust_no=t_wm_sheet_master.supcust_no ),
	                               order_man, 
	                               oper_name=(select top 1 oper_name from t_sys_operator where oper_id=t_wm_sheet_master.order_man),
	                               oper_date, 
	                               oper_id, 
	                               valid_date   
                            FROM   t_wm_sheet_master  
                            WHERE (approve_flag = '1') 
	                              and (trans_no = 'SS') 
                                  and ((order_status<>'2' and order_status<>'3') or order_status is null) 
	                              --and branch_no in(select branch_no from t_bd_branch_info where trade_type='5') 
	                               ");
            string temp = listParms.GetWhereSentence();
            SqlParameter[] myParms = listParms.SqlParms;
            if (temp.Length > 0)
            {
                temp = temp.Replace("WHERE", "AND");
                strSql.Append(temp);
                return _dbHelper.GetData(strSql.ToString(), myParms);
            }
            return _dbHelper.GetData(strSql.ToString());
        }

        /// <summary>
        /// 查询原客户寄存单数据
        /// </summary>
        /// <param name="listParms"></param>
        /// <returns></returns>
        public DataTable GetCHSelectCH(ListParams listParms)
        {
            StringBuilder strSql = new StringBuilder();
            // Same pattern on the deposit sheet table for approved CH sheets that are not fully
            // done.
            strSql.Append(@"SELECT order_status=(CASE order_status  WHEN '2' then '全部销售'  WHEN '1' then '部分销售'   ELSE '未销售'   END ),  
	                               sheet_no, 
	                               supcust_no,sup_name=(select sup_name from t_bd_supcust_info where supcust_no=t_shd_sheet_master.supcust_no ),
	                               order_man, 
	                               oper_name=(select top 1 oper_name from t_sys_operator where oper_id=t_shd_sheet_master.order_man),
	                               oper_date, 
	                               oper_id, 
	                               valid_date   
                            FROM   t_shd_sheet_master  
                            WHERE (approve_flag = '1') 
	                              and (trans_no = 'CH') 
                                  and ((order_status<>'2' and order_status<>'3') or order_status is null) 
	                               
	                               ");
            string temp = listParms.GetWhereSentence();
            SqlParameter[] myParms = listParms.SqlParms;
            if (temp.Length > 0)
            {
                temp = temp.Replace("WHERE", "AND");
                strSql.Append(temp);
                return _dbHelper.GetData(strSql.ToString(), myParms);
            }
            return _dbHelper.GetData(strSql.ToString());
        }

        /// <summary>
        /// 提货单
        /// </summary>
        /// <returns>数据表</returns>
        public DataTable GetSOListForSSSearchFormData(ListParams listParms)
        {
            StringBuilder strSql = new StringBuilder();
            // Approved SO sheets with order_status exactly '0'; the order man's name comes from
            // fn_get_oper_name.
            strSql.Append(@"SELECT sheet_no, 
	                               supcust_no,sup_name=(select sup_name from t_bd_supcust_info where supcust_no=t_wm_sheet_master.supcust_no ),
	                               order_man, 
	                               oper_name=dbo.fn_get_oper_name(t_wm_sheet_master.order_man),
	                               oper_date, 
	                               oper_id, 
	                               valid_date   
                            FROM   t_wm_sheet_master  
                            WHERE (approve_flag = '1') 
	                              and (trans_no = 'SO') 
	                              and  order_status='0' 
	                               ");
            string temp = listParms.GetWhereSentence();
            SqlParameter[] myParms = listParms.SqlParms;
            if (temp.Length > 0)
            {
                temp = temp.Replace("WHERE", "AND");
                strSql.Append(temp);
                return _dbHelper.GetData(strSql.ToString(), myParms);
            }
            return _dbHelper.GetData(strSql.ToString());
        }

        /// <summary>
        /// 操作员
        /// </summary>
        /// <returns>数据表</returns>
        public DataTable GetOpertorSearchFormData(ListParams listParms)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM t_sys_operator ");
            // The filter is lowercased first, so the replacements below depend on that exact
            // lowercase spacing.
            string temp = listParms.GetWhereSentence().ToLower();
            // This and the next replace must fire together: they wrap the oper_id and oper_name
            // conditions in one more pair of parentheses, so for a clause shaped like "where (
            // oper_id like @oper_id or oper_name like @oper_name ..." an OR between the two cannot
            // absorb conditions that follow. If only one matched, the parentheses would not
            // balance.
            temp = temp.Replace("where ( oper_id", "where (( oper_id");
            temp = temp.Replace("oper_name like @oper_name", "oper_name like @oper_name) ");
            SqlParameter[] myParms = listParms.SqlParms;
            // The replacements do nothing to an empty filter, so it still ends in null.
            if (temp.Length > 0)
            {
                strSql.Append(temp);
                return _dbHelper.GetData(strSql.ToString(), myParms);
            }
            return null;
        }

        /// <summary>
        /// 机构区域
        /// </summary>
        /// <returns>数据表</returns>
        public DataTable GetBranchAreaSearchFormData(ListParams listParms)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            // LEN(branch_clsno) = 2 keeps only top-level areas, and this query runs even when no
            // filter is given.
            strSql.Append(" FROM t_bd_branch_area where LEN(branch_clsno) = 2 ");
            string temp = listParms.GetWhereSentence();
            SqlParameter[] myParms = listParms.SqlParms;
            if (temp.Length > 0)
            {
                strSql.Append(temp);
            }
            return _dbHelper.GetData(strSql.ToString(), myParms);
        }

        /// <summary>
        /// 机构明细
        /// </summary>
        /// <returns>数据表</returns>
        public DataTable GetBranchList(string branch_clsno)
        {
            StringBuilder strSql = new StringBuilder();
            // Prefix match on the area code; three-character branch numbers are excluded, as are
            // branches whose first three characters name a branch with trade_type '2'.
            strSql.Append("select branch_no,branch_name from t_bd_branch_info where branch_clsno like @branch_clsno and len(branch_no)!=3 and ");
            strSql.Append("not exists (select 1 from t_bd_branch_info a where a.branch_no = left(t_bd_branch_info.branch_no,3) and a.trade_type = '2')");
            return _dbHelper.GetData(strSql.ToString(), new SqlParameter[] { StrParm("@branch_clsno", branch_clsno + "%") });
        }

        /// <summary>
        /// 机构明细AO
        /// </summary>
        /// <returns>数据表</returns>
        public DataTable GetBranchListToAO(ListParams listParms)
        {
            StringBuilder strSql = new StringBuilder();
            // Excludes trade_type 5 and keeps zbtg_flag '0'; the filter is chained with AND.
            strSql.Append("select *  FROM t_bd_branch_info where trade_type <> 5 and zbtg_flag='0' ");
            string temp = listParms.GetWhereSentence();
            if (temp.Length > 0)
            {
                strSql.Append(temp.Replace("WHERE", "AND"));
            }
            else
            {
                strSql.Append(temp);
            }
            SqlParameter[] myParms = listParms.SqlParms;

            return _dbHelper.GetData(strSql.ToString(), myParms);
        }


        /// <summary>
        /// 机构明细DY
        /// </summary>
        /// <returns>数据表</returns>
        public DataTable GetBranchListToDY(ListParams listParms)
        {
            // Returns null for every input; callers receive no table.
            return null;
        }

        /// <summary>
        /// 机构明细DO
        /// </summary>
        /// <returns>数据表</returns>
        public DataTable GetBranchListToDO(ListParams listParms)
        {
            return null;
        }


        /// <summary>
        /// 机构明细DI
        /// </summary>
        /// <returns>数据表</returns>
        public DataTable GetBranchListToDI(ListParams listParms)
        {
            return null;
        }


        /// <summary>
        /// 配送类型为地区的DI选择DO单时所用的单号SQL
        /// </summary>
        /// <returns>数据表</returns>
        public DataTable GetDISelectDOSheetNO(ListParams listParms, string AreaNo)
        {
            return null;
        }
        
        /// <summary>
        /// 根据s6070获取电子锁进销存接口来源类型为A的DO单的SQL
        /// </summary>
        /// <returns>数据表</returns>
        public DataTable GetDOSelectAPSheetNO(ListParams listParms)
        {
            return null;
        }


        /// <summary>
        /// 发明细DO引用PI的SQL
        /// </summary>
        /// <returns>数据表</returns>
        public DataTable GetDOSelectPISheetNO(ListParams listParms)
        {
            //发货仓引用已审核的报货清单主表信息
            StringBuilder strSql = new StringBuilder();
            // quit_oneoff is read for branch '000' with default '0'; when it is "1", any PI sheet
            // already cited as voucher_no by an RO sheet is left out, so each receipt can be
            // returned against once.
            bool isNeedSelectIsQuitTypeOneOff = GetSysParm("000", "quit_oneoff", "0") == "1";
            // The subqueries add the branch name and the operator, order and confirm names next to
            // every master column.
            strSql.Append("select t_pm_sheet_master.*,");
            strSql.Append("(select branch_name from t_bd_branch_info where t_bd_branch_info.branch_no = t_pm_sheet_master.branch_no) as branch_name,");
            strSql.Append("(select oper_name from t_sys_operator where t_sys_operator.oper_id = t_pm_sheet_master.oper_id) as oper_name,");
            strSql.Append("(select oper_name from t_sys_operator where t_sys_operator.oper_id = t_pm_sheet_master.order_man) as order_name,");
            strSql.Append("(select oper_name from t_sys_operator where t_sys_operator.oper_id = t_pm_sheet_master.confirm_man) as confirm_name ");
            strSql.Append(" from t_pm_sheet_master where approve_flag='1' and trans_no = 'PI' ");
            if (isNeedSelectIsQuitTypeOneOff) //一次性退货控制
            {
                strSql.Append(" and sheet_no not in (select voucher_no from t_pm_sheet_master where trans_no='RO' and isnull(voucher_no,'')!='') ");
            }
            string temp = listParms.GetWhereSentence();
            if (temp.Length > 0)
            {
                strSql.Append(temp.Replace("WHERE", "AND"));
            }
            else
            {
                strSql.Append(temp);
            }
            SqlParameter[] myParms = listParms.SqlParms;
            return _dbHelper.GetData(strSql.ToString(), myParms);
        }
        
        /// <summary>
        /// 配送类型为地区的DO选择DY单时所用的单号SQL
        /// </summary>
        /// <returns>数据表</returns>
        public DataTable GetDOSelectDYSheetNO (ListParams listParms)
        {
            return null;
        }

        /// <summary>
        /// R0退货引用DI的SQL
        /// </summary>
        /// <returns>数据表</returns>
        public DataTable GetROSelectDISheetNO(ListParams listParms)
        {
            return null;
        }

        /// <summary>
        /// 配送类型为门店的DO选择MD单时所用的单号SQL
        /// </summary>
        /// <returns>数据表</returns>
        public DataTable GetDOSelectMDSheetNO(ListParams listParms)
        {
            return null;
        }

       

        /// <summary>
        /// 基础码类型数据 如：t_bd_base_code,t_bd_base_code
        /// </summary>
        /// <returns>数据表</returns>
        public DataTable GetBaseCode(ListParams listParms)
        {
            StringBuilder strSql = new StringBuilder();
            // "where 1=1" lets the filter always be appended with its WHERE turned into AND,
            // whether or not it has conditions.
            strSql.Append(" select * from t_bd_base_code where 1=1 ");
            string temp = listParms.GetWhereSentence();
            if (temp.Length > 0)
            {
                strSql.Append(temp.Replace("WHERE", "AND"));
            }
            else
            {
                strSql.Append(temp);
            }
            SqlParameter[] myParms = listParms.SqlParms;
            return _dbHelper.GetData(strSql.ToString(), myParms);
        }


        /// <summary>
        /// 付款方式数据 如：cash
        /// </summary>
        /// <returns>数据表</returns>
        public DataTable GetSaleWay(ListParams listParms)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select * from t_bd_supcust_saleway where 1=1 ");
            string temp = listParms.GetWhereSentence();
            if (temp.Length > 0)
            {
                strSql.Append(temp.Replace("WHERE", "AND"));
            }
            else
            {
                strSql.Append(temp);
            }
            SqlParameter[] myParms = listParms.SqlParms;
            return _dbHelper.GetData(strSql.ToString(), myParms);
        }


        /// <summary>
        /// 系统参数数据
        /// </summary>
        /// <returns>数据表</returns>
        public DataTable GetSysDefaultParam(ListParams listParms)
        {
            StringBuilder strSql = new StringBuilder();
            // Counts parameter rows per branch for six-character branch numbers other than '000',
            // with the branch name from fn_get_branch_name.
            strSql.Append(@" select count(1) as num ,dbo.fn_get_branch_name(branch_no) as branch_name,branch_no
                             from t_sys_system where branch_no <>'000' and len(ltrim(t_sys_system.branch_no)) = 6  ");
            string temp = listParms.GetWhereSentence();
            if (temp.Length > 0)
            {
                strSql.Append(temp.Replace("WHERE", "AND"));
            }
            else
            {
                strSql.Append(temp);
            }
            //只查询总数，数量小于等于基准性的参数
            strSql.Append(" group by branch_no ");
            // GROUP BY is appended after the filter, so the filter may add conditions only, not
            // its own grouping or ordering.
            SqlParameter[] myParms = listParms.SqlParms;
            return _dbHelper.GetData(strSql.ToString(), myParms);
        }
        public DataTable GetSysDefaultPOSParam(ListParams listParms)
        {
            StringBuilder strSql = new StringBuilder();
            // Four-character branch_no values in t_sys_system are treated as POS ids and joined to
            // t_sys_pos_status.posid for the host name; the LEFT JOIN keeps ids without a status
            // row, with a NULL branch_name.
            strSql.Append(@"  select count(1) as num ,t_sys_pos_status.hostname as branch_name,t_sys_system.branch_no
                               from t_sys_system left join t_sys_pos_status on(t_sys_pos_status.posid = t_sys_system.branch_no) 
                               where t_sys_system.branch_no <>'000'  and len(ltrim(t_sys_system.branch_no)) = 4 ");
            string temp = listParms.GetWhereSentence();
            if (temp.Length > 0)
            {
                strSql.Append(temp.Replace("WHERE", "AND"));
            }
            else
            {
                strSql.Append(temp);
            }
            //只查询总数，数量小于等于基准性的参数
            strSql.Append(" group by t_sys_pos_status.hostname,t_sys_system.branch_no ");
            SqlParameter[] myParms = listParms.SqlParms;
            return _dbHelper.GetData(strSql.ToString(), myParms);
        }

        /// <summary>
        /// 判断会员卡资料表的某字段是否含有特定的值。供LOOKUPEDIT控件使用。
        /// </summary>
        /// <param name="columName">列名</param>
        /// <param name="value">特定值</param>
        /// <returns>返回一张表，表里包含会员卡资料表的某字段的所有值</returns>
        public DataTable GetVipSch(string columName, string value)
        {
            // The column name is bracket-quoted once and reused in every place it appears below.
            string column = QuoteName(columName);
            string strSql = string.Format("select {0},{0} as tempother from t_rm_vip_info where isnull({0},'')!='' and card_type in (select type_id from t_rm_vip_type where item_flag='1') and card_status='0' ", column);
            // When t_rm_vip_type has no item_flag column, the text item_flag is replaced by 1, so
            // the condition item_flag='1' becomes 1='1' and every card type passes.
            if (!_dbHelper.ColumnExists("t_rm_vip_type", "item_flag"))
            {
                strSql = strSql.Replace("item_flag", "1");
            }
            if (!string.IsNullOrEmpty(value))
            {
                // Columns whose name contains "date" compare by day: the value is converted to
                // yyyy-mm-dd text and back, dropping the time, so @value must be a date string.
                // Other columns use LIKE with the value as given, with no wildcard added.
                if (columName.Contains("date"))
                {
                    strSql += string.Format(" and convert(datetime, convert(varchar(10),{0},121))=@value ", column);
                }
                else 
                {
                    strSql += string.Format(" and {0} like @value ", column);
                }
            }
            strSql += string.Format(" order by {0} ", column);
            // @value is always passed, even when the SQL does not use it.
            return _dbHelper.GetData(strSql, new SqlParameter[] { StrParm("@value", value) });
        }

        /// <summary>
        /// 视账类型
        /// </summary>
        /// <returns>会员卡类型表</returns>
        public DataTable GetVipType(ListParams listParms)
        {
            StringBuilder strSql = new StringBuilder();
            // Three synthetic rows are added to the real types: '无', 'Y' for all members and 'N'
            // for non-members; UNION removes any duplicates.
            strSql.Append("select type_id,type_name from (select type_id,type_name from t_rm_vip_type union select '无', '无' union select 'Y','所有会员' union select 'N','非会员') a  ");
            string temp = listParms.GetWhereSentence();
            if (temp.Length > 0)
            {
                strSql.Append(temp);
            }
            SqlParameter[] myParms = listParms.SqlParms;
            return _dbHelper.GetData(strSql.ToString(), myParms);
        }

        /// <summary>
        /// 促销方案资料
        /// </summary>
        /// <returns>数据表</returns>
        public DataTable GetPromPlan(ListParams listParms)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select plan_no,plan_name,plan_memo from t_pub_plan_master ");
            // The approval condition (flag '1' or '2') is joined with 'and' after a filter or
            // starts its own WHERE without one, and the newest plan numbers come first.
            string searchApprove = " approve_flag in ( '1', '2')";
            string temp = listParms.GetWhereSentence();
            if (temp.Length > 0)
            {
                strSql.Append(temp);
                strSql.Append(" and " + searchApprove);
            }
            else
            {
                strSql.Append(" where " + searchApprove);
            }
            strSql.Append(" order by plan_no desc");
            SqlParameter[] myParms = listParms.SqlParms;
            return _dbHelper.GetData(strSql.ToString(), myParms);
        }

        /// <summary>
        /// 促销方案资料(只获取有买满送的单据)
        /// </summary>
        /// <returns>数据表</returns>
        public DataTable GetPromFPlan(ListParams listParms)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select plan_no,plan_name,plan_memo from t_pub_plan_master ");
            // Only approved plans whose date range contains the current server time and whose
            // rule_no starts with M or F.
            string searchApprove = " approve_flag = '1' and getdate() between begin_date and end_date and (rule_no like 'M%' or rule_no like 'F%') ";
            string temp = listParms.GetWhereSentence();
            if (temp.Length > 0)
            {
                strSql.Append(temp);
                strSql.Append(" and " + searchApprove);
            }
            else
            {
                strSql.Append(" where " + searchApprove);
            }
            strSql.Append(" order by plan_no desc");
            SqlParameter[] myParms = listParms.SqlParms;
            return _dbHelper.GetData(strSql.ToString(), myParms);
        }

        /// <summary>
        /// 供应商资料
        /// </summary>
        /// <returns>数据表</returns>
        public DataTable GetPromSupply(ListParams listParms)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select supcust_no,sup_name from t_bd_supcust_info ");
            string temp = listParms.GetWhereSentence();
            if (temp.Length > 0)
            {
                strSql.Append(temp);
                strSql.Append(" and ");
            }
            else
            {
                strSql.Append(" where ");
            }
            // The supplier condition is joined with 'and' after a filter or follows a fresh WHERE.
            strSql.Append(" supcust_flag='S' ");
            strSql.Append(" order by supcust_no desc");
            SqlParameter[] myParms = listParms.SqlParms;
            return _dbHelper.GetData(strSql.ToString(), myParms);
        }

        /// <summary>
        /// 促销方式资料
        /// </summary>
        /// <returns>数据表</returns>
        public DataTable GetPromSpec(ListParams listParms)
        {
            StringBuilder strSql = new StringBuilder();
            // Rule numbers get a '^' prefix; DL, DM and DA are removed from the rule table, then
            // DL and DM are added back with fixed names and the rows of v_prom_spec are merged in.
            // The filter applies to the outer alias a.
            strSql.Append(@"select spec_id,spec_name from (select '^' + rule_no  as spec_id,rule_describe as spec_name from t_pub_plan_rule where rule_no not in('DL','DM','DA') 
                            union select '^DL','任选折'
                            union select '^DM','买满多少金额打折' 
                            union select spec_id,spec_name from v_prom_spec ) a");
            string temp = listParms.GetWhereSentence();
            if (temp.Length > 0)
            {
                strSql.Append(temp);
            }
            strSql.Append(" order by spec_id desc");
            SqlParameter[] myParms = listParms.SqlParms;
            return _dbHelper.GetData(strSql.ToString(), myParms);
        }

        /// <summary>
        /// 适用机构资料
        /// </summary>
        /// <returns>数据表</returns>
        public DataTable GetPromBranchList(ListParams listParms)
        {
            StringBuilder strSql = new StringBuilder();
            // When the procedure exists, its arguments come from GetProcSentence and the same
            // ListParams parameters are passed.
            if (_dbHelper.DbObjectExists("pr_pub_prom_branch", "P"))
            {
                strSql.Append(" exec pr_pub_prom_branch  ");
                string temp = listParms.GetProcSentence();
                if (temp.Length > 0)
                {
                    strSql.Append(temp);
                }
                SqlParameter[] myParms = listParms.SqlParms;
                return _dbHelper.GetData(strSql.ToString(), myParms, false);
            }
            else
            {
                // Fallback path: the value of the first ListParams entry is used as a branch
                // prefix, so ListParms must hold at least one entry; "00" and "000" mean every
                // branch.
                string t_b = listParms.ListParms[0].Value.ToString().Trim();
                if (t_b == "00" || t_b == "000")
                {
                    strSql.Append("select branch_no,branch_name,cls_flag='0' from t_bd_branch_info");
                }
                else
                {
                    // The prefix length decides how many leading characters are compared, e.g.
                    // "0102" gives left(branch_no,4)=@branch_no; an empty prefix falls back to a
                    // length of 2.
                    int i_t = Convert.ToInt16(t_b.Length);
                    if (i_t <= 0)
                    {
                        i_t = 2;
                    }
                    strSql.Append("select branch_no,branch_name,cls_flag='0' from t_bd_branch_info where left(branch_no," + i_t.ToString() + ")=@branch_no");
                }
                return _dbHelper.GetData(strSql.ToString(), new SqlParameter[] { StrParm("@branch_no", t_b) });
            }

        }

        /// <summary>
        /// 获取店铺名称
        /// </summary>
        /// <param name="branch_no">店铺编号</param>
        /// <returns>针对单个店铺使用</returns>
        public string GetBranchName(string branch_no)
        {
            string strSql = "select branch_name from t_bd_branch_info where branch_no=@branch_no";
            return SISString.Str2Str(SISString.TryStr(_dbHelper.GetSingle(strSql, new SqlParameter[] { StrParm("@branch_no", branch_no) })));
        }


        /// <summary>
        /// 获取礼券类型
        /// </summary>
        /// <returns>数据表</returns>
        public DataTable GetGiftType(ListParams listParms)
        {
            // Two paths, chosen by the global parameter use_Pub_GiftInterface (GetSysParm returns
            // "0" when it is missing). With "1", t_pub_gift_type is queried with @gift_type from
            // ListParams: an empty @gift_type returns every type, otherwise a type matches when
            // its id occurs inside @gift_type or the id or name is LIKE it. When the table or
            // procedure is missing, a one-row table of empty strings with columns gift_type_id,
            // gift_type_name and type_flag is returned.
            if (GetSysParm("use_Pub_GiftInterface") == "1")
            {
                if (_dbHelper.DbObjectExists("t_pub_gift_type", "U"))
                {
                    StringBuilder strSql = new StringBuilder();
                    strSql.Append(" SELECT gift_type = gift_type_id,   \r\n                                 gift_type_name = gift_type_name+'['+gift_type_id+']',   \r\n                                 type_flag = (case type_flag \r\n                                               when '0' then '通用券'\r\n                                               when '1' then '品类券' \r\n                                               when '2' then '品牌券'\r\n                                               when '3' then '单品券'\r\n                                               when '4' then '计次项目'\r\n                                               else type_flag end),   \r\n\t\t                         gift_type2 = (case when gift_type='0' then '代金券' else '折扣券' end) \r\n                                 FROM t_pub_gift_type\r\n                                 where (@gift_type ='' or (@gift_type <>'' and (charindex(gift_type_id,@gift_type)>0 or gift_type_id like @gift_type or gift_type_name like @gift_type)))\r\n                                 order by gift_type_id asc   ");
                    string temp = listParms.GetWhereSentence();
                    SqlParameter[] myParms = listParms.SqlParms;
                    return  _dbHelper.GetData(strSql.ToString(), myParms, false);
                }
                else
                {
                    //没有使用公共礼券后返回空表
                    return new DataTable() { Columns = { { "gift_type_id", typeof(string) }, { "gift_type_name", typeof(string) }, { "type_flag", typeof(string) } },
                        Rows = { new object[] { "", "", "" } } };
                }
            }
            else
            {
                StringBuilder strSql = new StringBuilder();
                // Without the parameter set, the gift types come from pr_pub_prom_gifttype when
                // that procedure exists.
                if (_dbHelper.DbObjectExists("pr_pub_prom_gifttype", "P"))
                {
                    strSql.Append(" exec pr_pub_prom_gifttype  ");
                    string temp = listParms.GetProcSentence();
                    if (temp.Length > 0)
                    {
                        strSql.Append(temp);
                    }
                    SqlParameter[] myParms = listParms.SqlParms;
                    return _dbHelper.GetData(strSql.ToString(), myParms, false);
                }
                else
                {
                    //没有使用公共礼券后返回空表
                    return new DataTable() { Columns = { { "gift_type_id", typeof(string) }, { "gift_type_name", typeof(string) }, { "type_flag", typeof(string) } },
                        Rows = { new object[] { "", "", "" } } };
                }
            }
        }

        /// <summary>
        /// 获取礼券类别
        /// </summary>
        /// <returns>数据表</returns>
        public DataTable GetGiftClass(ListParams listParms)
        {
            StringBuilder strSql = new StringBuilder(); 
            strSql.Append(" select gift_class_id,gift_class_name from t_pub_gift_class where 1=1 ");
            string temp = listParms.GetWhereSentence();
            if (temp.Length > 0)
            {
                strSql.Append(temp.Replace("WHERE", "AND"));
            }
            else
            {
                strSql.Append(temp);
            }
            SqlParameter[] myParms = listParms.SqlParms;
            return _dbHelper.GetData(strSql.ToString(), myParms);
        }

        /// <summary>
        /// 获取礼券类型
        /// </summary>
        /// <returns>数据表</returns>
        public DataTable GetPubGiftType(ListParams listParms)
        {
            StringBuilder strSql = new StringBuilder(); 
            strSql.Append(@"  SELECT gift_type = gift_type_id,   
                              gift_type_name = gift_type_name+'['+gift_type_id+']',   
                              type_flag = (case type_flag 
                               when '0' then '通用券'
                               when '1' then '品类券' 
                               when '2' then '品牌券'
                               when '3' then '单品券'
                               when '4' then '计次项目'
                               else type_flag end),   
		                      gift_type2 = (case when gift_type='0' then '代金券' else '折扣券' end) 
                             FROM t_pub_gift_type
                             WHERE 1=1 ");
            string temp = listParms.GetWhereSentence();
            if (temp.Length > 0)
            {
                strSql.Append(temp.Replace("WHERE", "AND"));
            }
            else
            {
                strSql.Append(temp);
            }
            SqlParameter[] myParms = listParms.SqlParms;
            return _dbHelper.GetData(strSql.ToString(), myParms);
        }

        /// <summary>
        /// 查询入库明细对应的相关门店出库单号
        /// </summary>
        /// <param name="sheetNo"></param>
        /// <returns></returns>
        public string GetSheetMDNo(string sheetNo)
        {
            string returnNo = string.Empty;
            // Finds MD sheets that share a voucher_no with the given DI sheet; DI sheets with an
            // empty or NULL voucher_no match nothing.
            string strSql = "select sheet_no from t_im_sheet_master where trans_no='MD' and voucher_no in (select voucher_no from t_im_sheet_master where trans_no='DI' and ISNULL(voucher_no,'')<>''  and sheet_no=@sheet_no) ";
            DataTable dtSheetNo = _dbHelper.GetData(strSql, new SqlParameter[] { StrParm("@sheet_no", sheetNo) });
            if (dtSheetNo != null)
            {
                foreach (DataRow dr in dtSheetNo.Rows)
                {
                    // The numbers are joined with a trailing comma, e.g. two matches give
                    // "MD1,MD2,"; no match gives an empty string.
                    returnNo += string.Format("{0},", dr[0].ToString());
                }
            }

            return returnNo;
        }

        /// <summary>
        /// 获取正常状态的操作员
        /// </summary>
        /// <returns></returns>
        public DataTable GetSysOper()
        {            
            // Only operators whose status is 正常, ordered by id.
            string strSql = "SELECT oper_id, oper_name FROM t_sys_operator WHERE oper_status = '正常' ORDER BY oper_id";
            return _dbHelper.GetData(strSql);            
        }

        /// <summary>
        /// 会员帮助
        /// </summary>
        /// <param name="listParms"></param>
        /// <returns></returns>
        public DataTable GetVipInfo(ListParams listParms)
        {
            StringBuilder strSql = new StringBuilder();

            // 建立SQL
            // 避免会员数量过多导致加载时间过长
            strSql.Append("SELECT top 100 card_id, vip_name, vip_tel, mobile, vip_rem FROM t_rm_vip_info ");

            string temp = listParms.GetWhereSentence();
            if (temp.Length > 0)
            {
                strSql.Append(temp);
            }

            return _dbHelper.GetData(strSql.ToString(), listParms.SqlParms);
        }

        /// <summary>
        /// 导购任务单使用的会员帮助
        /// </summary>
        /// <param name="sheetNo">任务单号</param>
        /// <param name="saleId">导购员编号</param>
        /// <param name="filter">字段过滤</param>
        /// <returns></returns>
        public DataTable GetSaleTaskVipInfo(string sheetNo, string saleId, string filter)
        {
            StringBuilder strSql = new StringBuilder();

            // 建立SQL
            strSql.Append(@"SELECT a.card_id, b.vip_name, b.vip_tel, b.mobile, b.vip_rem
FROM t_rm_task_detail a
INNER JOIN t_rm_vip_info b ON a.card_id = b.card_id
WHERE a.sale_id = @sale_id
AND a.sheet_no = @sheet_no
AND b.card_status = '0'
AND (a.card_id LIKE @filter
OR b.vip_name LIKE @filter
OR b.vip_tel LIKE @filter
OR b.mobile LIKE @filter
OR b.vip_rem LIKE @filter)");

            // The filter is wrapped in % on both sides, so a null filter becomes "%%" and matches
            // every non-null field.
            SqlParameter[] parms = new SqlParameter[]{
                new SqlParameter("@sheet_no", sheetNo),
                new SqlParameter("@sale_id", saleId),
                new SqlParameter("@filter", "%" + filter + "%")
            };

            return _dbHelper.GetData(strSql.ToString(), parms);
        }

        /// <summary>
        /// 导购任务单信息
        /// </summary>
        /// <param name="listParms"></param>
        /// <returns></returns>
        public DataTable GetTaskInfo(ListParams listParms)
        {
            StringBuilder strSql = new StringBuilder();

            // 建立SQL
            strSql.Append("SELECT * FROM t_rm_task_master ");
            string temp = listParms.GetWhereSentence();
            if (temp.Length > 0)
            {
                strSql.Append(temp);
            }

            return _dbHelper.GetData(strSql.ToString(), listParms.SqlParms);
        }

        /// <summary>
        /// 获得服务器时间
        /// </summary>
        /// <returns></returns>
        public DateTime GetServerTime()
        {
            // The local clock is the fallback when the server returns DBNull.
            DateTime dt = DateTime.Now;
            string strSql = "SELECT GETDATE()";
            object o = _dbHelper.GetSingle(strSql);
            // A null result would instead reach Convert.ToDateTime, which turns null into
            // DateTime.MinValue.
            if (o != DBNull.Value)
            {
                dt = Convert.ToDateTime(o);
            }

            return dt;
        }

        /// <summary>
        /// 获取系统参数数据 
        /// </summary>
        /// <returns></returns>
        public Hashtable GetSysParm(string branchNo, Hashtable hashTableWithDefaultValue)
        {
            StringBuilder whereSentence = new StringBuilder();
            List<SqlParameter> parms = new List<SqlParameter>();
            // One numbered parameter per key; parms.Count serves as the index because each pass
            // adds exactly one parameter, e.g. two keys give "@sys_var_id_0,@sys_var_id_1,".
            foreach (string key in hashTableWithDefaultValue.Keys)
            {
                whereSentence.AppendFormat("@sys_var_id_{0},", parms.Count);
                parms.Add(StrParm("@sys_var_id_" + parms.Count, key));
            }
            // Removes the trailing comma; the table must hold at least one key, because an empty
            // builder makes this index lookup throw.
            if (whereSentence[whereSentence.Length - 1].ToString() == ",")
            {
                whereSentence = whereSentence.Remove(whereSentence.Length - 1, 1);
            }
            parms.Add(StrParm("@branch_no", branchNo));
            StringBuilder strSql = new StringBuilder();
            // sys_var_id is lowercased in SQL so it can be matched against the lowercased keys
            // below.
            strSql.Append("select lower(sys_var_id) as sys_var_id,ltrim(rtrim(sys_var_value)) as sys_var_value,vch_file ");
            strSql.Append("from t_sys_system  ");
            strSql.AppendFormat(" where branch_no =@branch_no and sys_var_id in ({0})  ", whereSentence.ToString());
            DataTable dt = _dbHelper.GetData(strSql.ToString(), parms.ToArray());
            // No rows means the caller's hashtable comes back unchanged as the same object.
            if (dt != null && dt.Rows.Count <= 0)
            {
                return hashTableWithDefaultValue;
            }
            else
            {
                string ID = string.Empty;
                try
                {
                    // A null table throws inside this try and is swallowed, so it also ends with
                    // the defaults; the caller's hashtable is changed in place.
                    foreach (DataRow dr in dt.Rows)
                    {
                        ID = SISString.TryStr(dr["sys_var_id"]).Trim().ToLower();                        
                        foreach (string key in hashTableWithDefaultValue.Keys)
                        {
                            if (SISString.TryStr(key).ToLower() == ID)
                            {
                                // These two ids take their value from vch_file instead of
                                // sys_var_value.
                                if(ID == "alipay_key" || ID =="alipay_public_key")
                                    hashTableWithDefaultValue[key] = SISString.TryStr(dr["vch_file"]);
                                else
                                hashTableWithDefaultValue[key] = SISString.TryStr(dr["sys_var_value"]);
                                // The break matters: setting a Hashtable value bumps its version,
                                // so advancing the Keys enumerator after a change would throw.
                                break;
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    //如果出现转换错误，返回默认值  
                }
                // If an error stops the loop partway, keys already updated keep their database
                // values and the rest keep their defaults.
                return hashTableWithDefaultValue;
            }
        }

        /// <summary>
        /// 获取系统参数数据 
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, string> GetSysParm(string branchNo, string[] varId, string[] defaultValue)
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select sys_var_id,ltrim(rtrim(sys_var_value)) as sys_var_value ");
            strSql.Append("  from t_sys_system ");
            // {0} is filled later by string.Format with the parameter list; the SQL contains no
            // other braces that format could trip on.
            strSql.Append(" where sys_var_id in ({0}) ");
            // Both checks run before any query, so an empty id list or mismatched arrays throw
            // without touching the database.
            if (varId.Length <= 0)
            {
                throw new Exception("系统参数未配置！");
            }
            if (varId.Length != defaultValue.Length)
            {
                throw new Exception("系统参数和默认值数量不一致，请配置！");
            }
            string sysVarIdInSql = string.Empty;
            for (int i = 0; i < varId.Length; i++)
            {
                sysVarIdInSql += "@sys_var_id_" + i + ",";
            }
            // Drops the trailing comma, e.g. two ids give "@sys_var_id_0,@sys_var_id_1".
            sysVarIdInSql = sysVarIdInSql.Substring(0, sysVarIdInSql.Length - 1);

            bool columnExists = false;
            // The branch condition and its extra parameter are used only when t_sys_system has a
            // branch_no column; the array is sized one larger for it.
            if (_dbHelper.ColumnExists("t_sys_system", "branch_no"))
            {
                columnExists = true;
            }
            SqlParameter[] parameters = null;
            if (columnExists)
            {
                parameters = new SqlParameter[varId.Length + 1];
            }
            else
            {
                parameters = new SqlParameter[varId.Length];
            }

            for (int i = 0; i < varId.Length; i++)
            {
                // VarChar(20) means ids longer than 20 characters are cut to 20 when sent.
                parameters[i] = new SqlParameter("@sys_var_id_" + i, SqlDbType.VarChar, 20);
                parameters[i].Value = SISString.TryStr(varId[i]).Trim();
            }

            if (columnExists)
            {
                strSql.Append(" and branch_no = @branch_no ");
                parameters[varId.Length] = new SqlParameter("@branch_no", SqlDbType.VarChar, 6);
                parameters[varId.Length].Value = SISString.TryStr(branchNo).Trim();
            }

            DataTable dt = _dbHelper.GetData(string.Format(strSql.ToString(), sysVarIdInSql), parameters);
            foreach (DataRow dr in dt.Rows)
            {
                // Keys are trimmed and lowercased; Dictionary.Add throws if two result rows reduce
                // to the same key.
                values.Add(SISString.TryStr(dr["sys_var_id"]).ToLower().Trim(), SISString.TryStr(dr["sys_var_value"]).Trim());
            }
            // Ids not found in the result get their default, e.g. varId {"A","b"} with defaults
            // {"1","2"} and only b stored as "x" gives {a:"1", b:"x"}.
            for (int i = 0; i < varId.Length; i++)
            {
                if (!values.ContainsKey(SISString.TryStr(varId[i]).ToLower().Trim()))
                {
                    values.Add(SISString.TryStr(varId[i]).ToLower().Trim(), SISString.TryStr(defaultValue[i]).Trim());
                }
            }
            return values;
        }

        /// <summary>
        /// 获取系统参数数据
        /// </summary>
        /// <returns></returns>
        private string GetSysParm(string branchNo, string varId)
        {
            StringBuilder strSql = new StringBuilder();
            object obj = null;
            // The schema check runs on every call, and the branch condition is added only when the
            // column exists.
            if (_dbHelper.ColumnExists("t_sys_system", "branch_no"))
            {
                strSql.Append("select ltrim(rtrim(sys_var_value))  ");
                strSql.Append("  from t_sys_system ");
                strSql.Append(" where branch_no = @branch_no and sys_var_id=@sys_var_id ");
                SqlParameter[] parameters = { new SqlParameter("@sys_var_id", SqlDbType.VarChar, 30), new SqlParameter("@branch_no", SqlDbType.VarChar, 6) };
                parameters[0].Value = varId;
                parameters[1].Value = branchNo;
                obj = _dbHelper.GetSingle(strSql.ToString(), parameters);
            }
            else
            {
                strSql.Append("select ltrim(rtrim(sys_var_value))  ");
                strSql.Append("  from t_sys_system ");
                strSql.Append(" where sys_var_id=@sys_var_id ");
                SqlParameter[] parameters = { new SqlParameter("@sys_var_id", SqlDbType.VarChar, 30) };
                parameters[0].Value = varId;
                obj = _dbHelper.GetSingle(strSql.ToString(), parameters);
            }
            // Null here means no row; a NULL column value arrives as DBNull, whose ToString is an
            // empty string.
            if (obj != null)
            {
                return obj.ToString();
            }
            return string.Empty;
        }

        /// <summary>
        /// 获取系统参数数据 
        /// </summary>
        /// <returns></returns>
        public string GetSysParm(string varId)
        {
            StringBuilder strSql = new StringBuilder();
            // TOP 1 with no branch filter or ORDER BY takes whichever branch's row the server
            // returns first.
            strSql.Append("select top 1 ltrim(rtrim(sys_var_value)) from t_sys_system where sys_var_id=@sys_var_id ");
            object parm = _dbHelper.GetSingle(strSql.ToString(), new SqlParameter[] { StrParm("@sys_var_id", varId) });
            if (parm != null)
            {
                return parm.ToString();
            }
            // A missing parameter yields "0", so callers cannot tell a missing value from a stored
            // "0".
            return "0";
        }

        /// <summary>
        /// 获取系统参数数据，为空时返回默认值
        /// </summary>
        /// <param name="varId"></param>
        /// <returns></returns>
        public string GetSysParm(string branchNo, string varId, string defaultValue)
        {
            // Both a missing row and an empty stored value fall back to the default, e.g. a
            // missing quit_oneoff gives "0".
            string value = GetSysParm(branchNo, varId);
            if (string.IsNullOrEmpty(value))
            {
                return defaultValue;
            }
            return value;
        }
        
        /// <summary>
        /// 根据参数ID，查询参数Value
        /// </summary>
        /// <param name="varId"></param>
        /// <returns></returns>
        public string GetSysParmForAlipay2(string varId)
        {
            StringBuilder strSql = new StringBuilder();
            // Reads vch_file rather than sys_var_value, with the same "0" fallback when no row
            // exists.
            strSql.Append("select ltrim(rtrim(vch_file)) from t_sys_system where sys_var_id=@sys_var_id ");
            object parm = _dbHelper.GetSingle(strSql.ToString(), new SqlParameter[] { StrParm("@sys_var_id", varId) });
            if (parm != null)
            {
                return parm.ToString();
            }
            return "0";
        }

        /// <summary>
        /// 设置系统参数数据 
        /// </summary>
        /// <returns></returns>
        public bool SetSysParm(string branchNo, string varId, string varValue)
        {
            try
            {
                SqlParameter[] parameters = {
					                        new SqlParameter("@sys_var_id", SqlDbType.VarChar, 40),
					                        new SqlParameter("@sys_var_value", SqlDbType.VarChar, 80),
					                        new SqlParameter("@sys_var_name", SqlDbType.VarChar, 40),
					                        new SqlParameter("@branch_no", SqlDbType.VarChar, 6)};
                parameters[0].Value = varId;
                parameters[1].Value = varValue;
                parameters[2].Value = varId;
                parameters[3].Value = branchNo;

                // Upsert keyed on branch and id; the insert stores varId as sys_var_name too. The
                // value is VarChar(80) and the id VarChar(40), so longer text is cut when sent.
                string strSql = @" if not exists(SELECT sys_var_id FROM t_sys_system where branch_no = @branch_no and sys_var_id =@sys_var_id) 
                                        Insert into t_sys_system (sys_var_id, sys_var_value,sys_var_name,branch_no) values (@sys_var_id, @sys_var_value,@sys_var_id,@branch_no) 
                                   else
                                        Update t_sys_system set sys_var_value = @sys_var_value where sys_var_id = @sys_var_id and branch_no = @branch_no ";

                // True when the statement reports at least one affected row.
                return _dbHelper.ExecuteSql(strSql, parameters) > 0;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 设置系统参数数据 
        /// </summary>
        /// <returns></returns>
        public bool SetSysParm(string varId, string varValue)
        {
            try
            {
                SqlParameter[] parameters = {
					                        new SqlParameter("@sys_var_id", SqlDbType.VarChar, 40),
					                        new SqlParameter("@sys_var_value", SqlDbType.VarChar, 80),
					                        new SqlParameter("@sys_var_name", SqlDbType.VarChar, 40)};
                parameters[0].Value = varId;
                parameters[1].Value = varValue;
                parameters[2].Value = varId;

                // Unlike the branch overload, the UPDATE touches every row with this id, whatever
                // its branch, and the INSERT leaves branch_no unset.
                string strSql = @" if  exists(SELECT sys_var_id FROM t_sys_system where  sys_var_id =@sys_var_id) 
                                       Update t_sys_system set sys_var_value = @sys_var_value where sys_var_id = @sys_var_id  
                                   else
                                       Insert into t_sys_system (sys_var_id, sys_var_value,sys_var_name) values (@sys_var_id, @sys_var_value,@sys_var_name)  ";

                return _dbHelper.ExecuteSql(strSql, parameters) > 0;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 获取会员参数数据
        /// </summary>
        /// <param name="vipType">会员类型</param>
        /// <param name="branchNo">机构号</param>
        /// <param name="vipParams">参数编号，长度不同的会员需要其他的表和字段时可能会用到</param>
        /// <returns>查询结果，视查询参数确定"</returns>
        public DataTable GetVipParm(string vipType, string branchNo, params string[] vipParams)
        {
            StringBuilder strSql = new StringBuilder();
            List<SqlParameter> parms = new List<SqlParameter>();
            parms.Add(new SqlParameter("@branch_no", branchNo));
            parms.Add(new SqlParameter("@vip_type", vipType));
            // Member parameters are per branch and per member type.
            strSql.Append("SELECT sys_var_id, sys_var_value FROM t_rm_vip_reference WHERE branch_no = @branch_no AND vip_type = @vip_type ");
            if (vipParams.Length > 0)
            {
                strSql.Append("AND sys_var_id IN (");
                for (int i = 0; i < vipParams.Length; i++)
                {
                    strSql.AppendFormat("@sys_var_id_{0},", i);
                    parms.Add(StrParm("@sys_var_id_" + i, vipParams[i]));
                }
                // Removes the trailing comma of the IN list; with no vipParams the IN clause is
                // skipped and every parameter for the type and branch is returned.
                strSql.Remove(strSql.Length - 1, 1);
                strSql.Append(")");
            }
            return _dbHelper.GetData(strSql.ToString(), parms.ToArray());
        }

        /// <summary>
        /// 获取扩展后的供应商商品执行价。
        /// </summary>
        /// <param name="itemNo">商品编码。</param>
        /// <param name="supcustNo">供应商。</param>
        /// <param name="branch_no">操作店(门店、配送中心或总部)。</param>
        /// <returns>供应商商品执行价。</returns>
        public decimal GetValidPrice(string itemNo, string supcustNo, string branch_no)
        {
            decimal execPrice = 0;
            // The price is computed by the database function fn_get_valid_price.
            string strSql = "SELECT dbo.fn_get_valid_price(@item_no,@supcust_no,@branch_no) ";
            SqlParameter[] parms = { StrParm("@item_no", itemNo), StrParm("@supcust_no", supcustNo), StrParm("@branch_no", branch_no) };
            Object obj = _dbHelper.GetSingle(strSql, parms);
            // DBNull yields 0; a null result also yields 0 because Convert.ToDecimal turns null
            // into 0.
            if (obj != DBNull.Value)
            {
                execPrice = Convert.ToDecimal(obj);
            }
            return execPrice;
        }

        /// <summary>
        /// 获取扩展后的商品执行价。
        /// </summary>
        /// <param name="itemNo">商品编码。</param>
        /// <param name="supcustNo">供应商。</param>
        /// <param name="branchNo">操作店(门店、配送中心或总部)。</param>
        /// <returns>供应商商品执行价。</returns>
        public decimal GetBasePrice(string itemNo, string supcustNo, string branchNo)
        {
            decimal execPrice = 0;
            // Same shape as GetValidPrice but calls fn_get_base_price.
            string strSql = "SELECT dbo.fn_get_base_price(@item_no,@supcust_no,@branch_no) ";
            SqlParameter[] parms = { StrParm("@item_no", itemNo), StrParm("@supcust_no", supcustNo), StrParm("@branch_no", branchNo) };
            Object obj = _dbHelper.GetSingle(strSql, parms);
            if (obj != DBNull.Value)
            {
                execPrice = Convert.ToDecimal(obj);
            }
            return execPrice;
        }

        /// <summary>
        /// Scheme price from fn_get_scheme_price for the destination, source and login branches;
        /// DBNull gives 0.
        /// </summary>
        public decimal GetSchemePrice(string itemNo, string toBranchNo, string fromBranchNo, string loginBranchNo)
        {
            decimal execPrice = 0;
            string strSql = "SELECT dbo.fn_get_scheme_price(@item_no,@to_branch_no,@from_branch_no,@login_branch_no) ";
            SqlParameter[] parms = { StrParm("@item_no", itemNo), StrParm("@to_branch_no", toBranchNo), StrParm("@from_branch_no", fromBranchNo), StrParm("@login_branch_no", loginBranchNo) };
            Object obj = _dbHelper.GetSingle(strSql, parms);
            if (obj != DBNull.Value)
            {
                execPrice = Convert.ToDecimal(obj);
            }
            return execPrice;
        }

        /// <summary>
        /// 根据实体类和实体对象的字段名，取得实体对象对应字段的值，只能返回String类型。
        /// </summary>
        /// <param name="entity">实体类</param>
        /// <param name="fieldName">字段名</param>
        /// <returns>返回该实体类相应的实体对象的字段的值</returns>
        public string GetEntityFieldValue(IEntity entity, string fieldName)
        {
            string fieldValue = string.Empty;
            Type type = entity.GetType();
            // Public properties are scanned for a case-sensitive name match; with no match the
            // result stays an empty string.
            System.Reflection.PropertyInfo[] fiProperties = type.GetProperties();
            foreach (System.Reflection.PropertyInfo pro in fiProperties)
            {
                if (pro.Name == fieldName)
                {
                    PropertyInfo myprop = type.GetProperty(pro.Name);
                    // The cast throws InvalidCastException if the property is not a string; a
                    // string property holding null returns null.
                    fieldValue = (String)myprop.GetValue(entity, null);
                    break;
                }
            }
            return fieldValue;
        }


        /// <summary>
        /// 根据实体类和实体对象的字段名和字段新值，设置实体对象对应字段的
        /// </summary>
        /// <param name="entity">实体类</param>
        /// <param name="fieldName">实体类字段名</param>
        /// <param name="fieldValue">设置新值</param>
        /// <returns></returns>
        public IEntity SetEntityFieldValue(IEntity entity, string fieldName, string fieldValue)
        {
            Type type = entity.GetType();
            System.Reflection.PropertyInfo[] fiProperties = type.GetProperties();
            foreach (System.Reflection.PropertyInfo pro in fiProperties)
            {
                if (pro.Name == fieldName)
                {
                    PropertyInfo myprop = type.GetProperty(pro.Name);
                    // A string is assigned, so a property of another type makes SetValue throw;
                    // the same entity object is returned.
                    myprop.SetValue(entity, fieldValue, null);
                    break;
                }
            }
            return entity;
        }

       

        /// <summary>
        /// 获取分页数据
        /// </summary>
        /// <param name="dataModel">分页数据模型</param>
        /// <returns>表</returns>
        public DataTable GetPagingData(PagingDataModel dataModel, string sql, SqlParameter[] parameters)
        {
            int returnCount = 0;
            // GeAllData loads every row; otherwise one page is read. In both cases a column sort
            // chosen by the user overrides the default order.
            if (dataModel.GeAllData)
            {
                string sortB = dataModel.OrderStr;
                if (!string.IsNullOrEmpty(dataModel.ColSortStr))
                {
                    sortB = dataModel.ColSortStr;
                }
                // The second argument is passed as null, and the totals dictionary travels with
                // the model.
                dataModel.ResultDt = _dbHelper.GetAllDataTable(sql, null, parameters, sortB, dataModel.DicSum, out returnCount);
            }
            else
            {
                string sort = dataModel.OrderStr;
                if (!string.IsNullOrEmpty(dataModel.ColSortStr))
                {
                    sort = dataModel.ColSortStr;
                }
                // PageIndex is one-based: page 3 with size 50 skips (3 - 1) * 50 = 100 rows and
                // takes 50.
                dataModel.ResultDt = _dbHelper.GetPagingDataTable(sql, parameters, sort, (dataModel.PageIndex - 1) * dataModel.PageSize, dataModel.PageSize, dataModel.DicSum, out returnCount);
            }
            dataModel.RowCount = returnCount;
            return dataModel.ResultDt;
        }

        /// <summary>
        /// 构造单据流水号参数
        /// </summary>
        /// <param name="sheetFlag">单据类型</param>
        /// <param name="branchNo">机构号</param>
        /// <returns>参数</returns>
        private static SqlParameter[] GetSheetNoParms(string sheetFlag, string branchNo)
        {
            // A fresh array is built on every call because a SqlParameter can belong to only one
            // command's collection at a time.
            return new SqlParameter[] { StrParm("@sheet_id", sheetFlag), StrParm("@branch_no", branchNo) };
        }

        /// <summary>
        /// 根据远程箱号的单据类型，获取流水号
        /// </summary>
        /// <param name="sheetFlag"></param>
        /// <param name="masterTableName"></param>
        /// <param name="branchNo"></param>
        /// <returns></returns>
        public string GetSheetNo(string sheetFlag, string masterTableName, string branchNo)
        {
            // The whole read-update sequence runs under the lock so two calls on this instance
            // cannot read the same counter. The number has the form flag + branch + yyMMdd +
            // four-digit sequence.
            lock (LOCKSHEETNO)
            {
                string no = string.Empty;
                int ii = 1;
                StringBuilder strSql = new StringBuilder();
                // An empty sheetFlag skips everything and returns an empty string.
                if (sheetFlag != "")
                {
                    #region 组装单据编号表
                    strSql.Append(" SELECT sheet_value ");
                    strSql.Append(" FROM t_sys_sheetno_flow    ");
                    strSql.Append(" WHERE sheet_id =@sheet_id ");
                    strSql.Append(" and branch_no=@branch_no ");
                    #endregion

                    #region 如果不存在则自动生成
                    // No counter row yet for this type and branch: one is created with sheet_value
                    // '1', and today's first number ends in 0001.
                    if (
                        _dbHelper.GetSingle(strSql.ToString(), GetSheetNoParms(sheetFlag, branchNo))
                        == null)
                    {
                        string str =
                            "insert into t_sys_sheetno_flow(sheet_id,branch_no,sheet_value,temp_value,last_time)";
                        str +=
                            "values(@sheet_id,@branch_no,'1','0',getdate())";
                        _dbHelper.GetSingle(str.ToString(), GetSheetNoParms(sheetFlag, branchNo));
                        // e.g. flag "PI" and branch "001" give "PI001" + today's yyMMdd + "0001".
                        no = sheetFlag
                            + branchNo
                            + DateTime.Now.ToString(
                                "yyMMdd")
                            + "0001";
                    }
                    #endregion

                    else
                    {
                        //原有单号刷新
                        string strSW =
                            _dbHelper.GetSingle(strSql.ToString(), GetSheetNoParms(sheetFlag, branchNo)).ToString();
                        string strSql1 = string.Empty;
                        string strDate = DateTime.Now.ToString("yyyy-MM-dd");
                        string strLastDate =
                            _dbHelper.GetSingle(
                                "SELECT convert(char(10),last_time,121) FROM t_sys_sheetno_flow  WHERE sheet_id =@sheet_id and branch_no=@branch_no",
                                GetSheetNoParms(sheetFlag, branchNo))
                                .
                                ToString();
                        // Today comes from the local clock while last_time was stamped by the
                        // server, so the two clocks must agree on the date.
                        if (strDate == strLastDate)
                        {
                            // Same day: the stored value is the last number issued, so the next
                            // one is stored + 1, e.g. stored 12 gives sequence 0013; a stored 0 is
                            // treated as 1.
                            ii = Int32.Parse(strSW);
                            if (ii == 0)
                            {
                                ii = 1;
                            }
                            // At 9999 the counter wraps back to 1 and the sequence restarts at
                            // 0001.
                            if (ii < 9999)
                            {
                                strSql1 =
                                    "Update t_sys_sheetno_flow set sheet_value = "
                                    + (ii + 1)
                                    +
                                    ",last_time=getdate()  WHERE sheet_id =@sheet_id and branch_no=@branch_no";
                                strSW = (ii + 1).ToString();
                            }
                            else
                            {
                                strSql1 =
                                    "Update t_sys_sheetno_flow set sheet_value = 1,last_time=getdate() WHERE sheet_id =@sheet_id and branch_no=@branch_no";
                                strSW = "1";
                            }
                            no = sheetFlag
                                + branchNo
                                + DateTime.Now.ToString(
                                    "yyMMdd")
                                + strSW.PadLeft(4,
                                                '0');
                        }
                        //重置单号
                        else
                        {
                            string strMasterTable = masterTableName;
                            // New day: the candidate starts at 0001, but the master table is
                            // checked first in case that number was already used today.
                            no = sheetFlag + branchNo
                                 + DateTime.Now.ToString("yyMMdd") +
                                 "0001";
                            string strFlowNoName = "sheet_no";
                            // PS numbers live in plan_no of the given table, while PT and TF use
                            // flow_no in fixed flow tables instead of masterTableName.
                            if (sheetFlag == "PS")
                            {
                                strFlowNoName = "plan_no";
                            }
                            else if (sheetFlag == "PT")
                            {
                                strMasterTable = "t_rm_saleflow";
                                strFlowNoName = "flow_no";
                            }
                            else if (sheetFlag == "TF")
                            {
                                strMasterTable = "t_rm_payflow";
                                strFlowNoName = "flow_no";
                            }

                            String strFindCondition = "select count(1) from " +
                                                      strMasterTable +
                                                      " where " +
                                                      strFlowNoName +
                                                      "=@no";
                            // If the 0001 candidate exists, the highest number with today's prefix
                            // is looked up and incremented.
                            if (SISString.TryInt(_dbHelper.GetSingle(strFindCondition, new SqlParameter[] { StrParm("@no", no) })) > 0)
                            {
                                string strExistsNoSql = "select max(" +
                                                        strFlowNoName +
                                                        ") from " +
                                                        strMasterTable +
                                                        " where " +
                                                        strFlowNoName +
                                                        " like @prefix";
                                String strExistsNo =
                                    _dbHelper.GetSingle(strExistsNoSql, new SqlParameter[] { StrParm("@prefix", sheetFlag + branchNo + DateTime.Now.ToString("yyMMdd") + "%") })
                                        .
                                        ToString().Trim();
                                // The digits after the prefix are parsed, e.g. a max of prefix +
                                // "0007" gives 8 and the number prefix + "0008".
                                ii =
                                    Int32.Parse(
                                        strExistsNo.Substring(
                                            (sheetFlag + branchNo
                                             + DateTime.Now.ToString
                                                   ("yyMMdd")).Length)) +
                                    1;
                                no = sheetFlag + branchNo
                                     +
                                     DateTime.Now.ToString(
                                         "yyMMdd") +
                                     ii.ToString().PadLeft(4, '0');
                                strSql1 =
                                    "Update t_sys_sheetno_flow set sheet_value = '"
                                    + ii +
                                    "',last_time=getdate() WHERE sheet_id =@sheet_id and branch_no=@branch_no";
                            }
                            else
                            {
                                strSql1 =
                                    "Update t_sys_sheetno_flow set sheet_value = 1,last_time=getdate() WHERE sheet_id =@sheet_id and branch_no=@branch_no";
                            }
                        }
                        // The counter update runs last, for both the same-day and new-day paths,
                        // using the statement chosen above.
                        _dbHelper.ExecuteSql(strSql1, GetSheetNoParms(sheetFlag, branchNo));
                    }
                }
                return no;
            }
        }

        /// <summary>
        /// whether pos stock && stock tbl equal?
        /// whether pos stock && stock tbl equal?(return stock_qty)
        /// </summary>
        /// <param name="sheet_no">sheet_no</param>
        public string CheckStock(string sheet_no)
        {
            // Returns the backup row count as text; COUNT always produces a row, so ToString has a
            // value to work on.
            string strSql = "select count(*) from t_im_check_bak  where sheet_no = @sheet_no";
            return _dbHelper.GetSingle(strSql, new SqlParameter[] { StrParm("@sheet_no", sheet_no) }).ToString();
        }

        /// <summary>
        /// whether stkcheck stock qty is equal with stkqty? 
        /// </summary>
        /// <param name="branch_no">branch_no</param>
        public string CheckSumStock(string sheet_no, string branch_no)
        {
            decimal checkQty, stockQty;

            // Total counted quantity for the sheet, with NULL quantities counted as 0.
            string strSql = "select sum(isnull(stock_qty,0)) from t_im_check_sum  where sheet_no = @sheet_no";
            checkQty = SISString.TryDec(_dbHelper.GetSingle(strSql, new SqlParameter[] { StrParm("@sheet_no", sheet_no) }));

            // Branch stock total where a barcode-level stock row replaces the branch stock for the
            // same item; items flagged item_stock '1', sale_flag '2' or combine_sta '1' are left
            // out.
            strSql = @"
                select sum(ISNULL(c.stock_qty,ISNULL(a.stock_qty,0)))
                from t_im_branch_stock a
                inner join t_bd_item_info b on a.item_no = b.item_no
                left join t_im_barcode_stock c on a.item_no = c.item_no and a.branch_no = c.branch_no
                where a.branch_no = @branch_no
                and b.item_stock <> '1' 
                and b.sale_flag <> '2'
                and b.combine_sta <> '1'";
            stockQty = SISString.TryDec(_dbHelper.GetSingle(strSql, new SqlParameter[] { StrParm("@branch_no", branch_no) }));
            // Only the two totals are compared, e.g. counted 100 against stock 100 gives "1";
            // differences that cancel out between items still give "1".
            if (checkQty == stockQty)
            {
                return "1";
            }
            return "0";
        }

        /// <summary>
        /// 获取盘点汇总记录数
        /// </summary>
        public string CheckSumStock(string sheet_no)
        {
            string strSql = "select count(*) from t_im_check_sum  where sheet_no = @sheet_no";
            return _dbHelper.GetSingle(strSql, new SqlParameter[] { StrParm("@sheet_no", sheet_no) }).ToString();
        }

        /// <summary>
        /// 获取员工折扣率
        /// </summary>
        /// <param name="operID"></param>
        /// <returns></returns>
        public decimal GetSavRate(string operID)
        {
            string strSql = "select save_discount from t_sys_operator where oper_id=@oper_id ";
            Object obj = _dbHelper.GetSingle(strSql, new SqlParameter[] { StrParm("@oper_id", operID) });
            // A missing operator row gives a rate of 0.
            if (obj != null)
            {
                return Convert.ToDecimal(obj);
            }
            return 0;
        }

        /// <summary>
        /// 组装数据授权条件
        /// </summary>
        /// <param name="branchTable">查询机构的表名，通常为机构资料表:t_bd_branch_info</param>
        /// <param name="dataGrantBranch">数据授权机构</param>
        /// <param name="dataGrantType">数据授权类型0-类别品牌1类别2品牌</param>
        /// <param name="itemClsDataGrant">数据授权权限类别</param>
        /// <param name="itemBrandDataGrant">数据授权权限品牌</param>
        /// <returns></returns>
        public string GetGrantSQL(
            string branchTable,
            string clsTable,
            string brandTable,
            string dataGrantBranch,
            string dataGrantType,
            string itemClsDataGrant,
            string itemBrandDataGrant)
        {
            StringBuilder strSql = new StringBuilder();
            // Each part is an AND fragment meant to be appended to an existing WHERE; the branch
            // value is quote-escaped and spliced in as a literal.
            if (!string.IsNullOrEmpty(branchTable) && !string.IsNullOrEmpty(dataGrantBranch))
            {
                strSql.AppendFormat(" AND ({0}.branch_no = '{1}')  ", branchTable, EscapeLiteral(dataGrantBranch));
            }

            // Type "0" restricts by the first two characters of item_clsno and type "1" by the
            // brand; dataGrantType must not be null whenever a class or brand table is given,
            // because Equals is called on it.
            if (!string.IsNullOrEmpty(clsTable) && dataGrantType.Equals("0"))
            {
                if (!string.IsNullOrEmpty(itemClsDataGrant))
                {
                    // itemClsDataGrant goes into IN(...) as given, so it must already be a quoted
                    // SQL list, e.g. "'01','02'" gives " AND ( left(c.item_clsno,2) IN('01','02')
                    // ) ".
                    strSql.AppendFormat(" AND ( left({0}.item_clsno,2) IN({1}) ) ", clsTable, itemClsDataGrant);
                }
            }
            else if (!string.IsNullOrEmpty(brandTable) && dataGrantType.Equals("1") && !string.IsNullOrEmpty(itemBrandDataGrant))
            {               
                    // Same form for brands, using the first two characters of item_brand.
                    strSql.AppendFormat(" AND ( left({0}.item_brand,2) IN({1}) )", brandTable, itemBrandDataGrant);   
            }

            return strSql.ToString();
        }

        /// <summary>
        /// Reads one branch file's version, name, size and body; the file name is quote-escaped and
        /// spliced into the text, and the caller receives the SqlDataReader and is the one that can
        /// close it.
        /// </summary>
        public SqlDataReader GetBlobReader(string fileName)
        {
            string strSql = string.Format("select version,filename,filesize,filebody from sys_verfile where is_branch_file='1' and filename='{0}' ", EscapeLiteral(fileName));
            return _dbHelper.GetBlobReader(strSql);
        }

        /// <summary>
        /// 获取文件版本列表
        /// </summary>
        /// <param name="isEqual"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public DataTable GetUpdateZipFileName(string fileName, bool isEqual,string posid)
        {
            // Lists branch files other than the two named zips, joined with this POS's download
            // status rows whose flag is not '1'. A file with a status row flagged '1' and a file
            // with no status row both come back with down_flag '1'.
            string strSql = @"select version = a.version,filename = a.filename, down_flag=isnull(b.down_flag,'1')
                           from sys_verfile a left join t_sys_pos_downfile_status b
                            on a.filename = b.filename and b.posid=@posid and isnull(b.down_flag,'') <>'1'
                           where a.is_branch_file='1' and 
                           a.filename!='posupdate_yytv3.zip' and a.filename!='update.zip'";
            return _dbHelper.GetData(strSql, new SqlParameter[] { StrParm("@posid", posid) });
        }

        public string GetPosUpdateVersion(string fileName)
        {
            string strSql = "select version from sys_verfile where is_branch_file='1' and filename=@filename ";
            object obj = _dbHelper.GetSingle(strSql, new SqlParameter[] { StrParm("@filename", fileName) });
            return SISString.TryStr(obj);
        }

        /// <summary>
        /// 获取指定POS进行自动升级
        /// </summary>
        public List<string> GetPosIdsForUpgrade()
        {
            // Null when the helper returns no table; otherwise one posid string per row.
            DataTable dt = _dbHelper.GetData(" SELECT posid FROM t_sys_specpos_autoupdate");
            if ( dt == null)
            {
                return null;
            }
            return dt.Rows.Cast<DataRow>().Select(row => SISString.TryStr(row["posid"])).ToList();
        }
        
        /// <summary>
        /// 根据POS机器IP地址获取POS机号
        /// </summary>
        /// <param name="machineIp">POS机器IP地址</param>
        /// <returns></returns>
        public string GetMachinePosId(string machineIp)
        {
            // The host name column is matched against the supplied IP text.
            string strSql = "SELECT posid FROM t_sys_pos_status WHERE hostname=@hostname ";
            object obj = _dbHelper.GetSingle(strSql, new SqlParameter[] { StrParm("@hostname", machineIp) });
            return SISString.TryStr(obj);
        }


        /// <summary>
        /// 根据套装类别获取对应的子货号
        /// </summary>
        /// <param name="itemNo">套装类别</param>
        /// <returns>子货号</returns>
        public string GetAutoItemNo(string itemNo)
        {
            // Finds the component item of the given item whose combine_sta is '6'; GetSingle
            // yields the first column of the first match.
            string strSql = "select B.item_no from t_bd_item_combsplit A,t_bd_item_info B where A.item_no=@item_no and A.comb_item_no=B.item_no and B.combine_sta='6' ";
            object obj = _dbHelper.GetSingle(strSql, new SqlParameter[] { StrParm("@item_no", itemNo) });
            return SISString.TryStr(obj);
        }


        /// <summary>
        /// Same lookup, but the first match's sale_flag is also returned through mainItemSaleFlag,
        /// and both outputs are empty when nothing matches.
        /// </summary>
        public string GetAutoItemNo(string itemNo, out string mainItemSaleFlag)
        {
            mainItemSaleFlag = string.Empty;
            string strSql = "select B.item_no,B.sale_flag from t_bd_item_combsplit A,t_bd_item_info B where A.item_no=@item_no and A.comb_item_no=B.item_no and B.combine_sta='6' ";
            DataTable dt = _dbHelper.GetData(strSql, new SqlParameter[] { StrParm("@item_no", itemNo) });
            if (dt != null && dt.Rows.Count > 0)
            {
                mainItemSaleFlag = dt.Rows[0]["sale_flag"].ToString();
                return dt.Rows[0]["item_no"].ToString().Trim();
            }

            return string.Empty;
        }

        /// <summary>
        /// 获取促销畅销商品
        /// </summary>
        /// <param name="branchNo">店铺编号</param>
        /// <param name="days">日期范围</param>
        /// <param name="topN">取前N</param>
        /// <returns>畅销商品表</returns>
        public DataTable GetCXItem(string branchNo, int days, int topN)
        {
            try
            {
                StringBuilder strSql = new StringBuilder();
                // topN is an int, so formatting it into TOP is purely numeric.
                strSql.AppendFormat("select top {0} rtrim(B.item_no) as item_no,B.item_name,'' as memo,'' as plu_key from ", topN);
                // The start date is today's local date minus days, formatted as yyyy-MM-dd so it
                // means midnight, e.g. days 7 counts sales from the start of the day a week ago;
                // only items with sale_flag '0' and a positive quantity are ranked.
                strSql.AppendFormat(@"(select item_no,SUM(sale_qnty) as salecount from t_rm_saleflow where oper_date>='{0}' and branch_no=@branchNo group by item_no) A 
inner join t_bd_item_info B on A.item_no=B.item_no AND B.sale_flag='0' ", DateTime.Now.AddDays(-days).ToString("yyyy-MM-dd"));
                strSql.Append(" where salecount>0 order by salecount desc ");

                SqlParameter[] parms = {new SqlParameter("@branchNo", branchNo)};
                return _dbHelper.GetData(strSql.ToString(), parms, false);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 测试数据库连接通断状态
        /// </summary>
        /// <returns></returns>
        public bool CheckDbConnect()
        {
            return _dbHelper.DbConnect();
        }
        /// <summary>
        /// 进销存特定业务获取下拉框源数据
        /// </summary>
        /// <param name="type">下拉框类型</param>
        /// <param name="notin">排除的支付方式</param>
        /// <returns>下拉框数据表</returns>
        public DataTable GetCombData(string type, string notin = null)
        {
            DataTable dt = new DataTable();
            // Type names are matched case-sensitively except DOWNLOADTYPE and PAYMENT, which are
            // compared after uppercasing; an unknown type returns an empty table with no columns.
            if (type.Equals("ItemType"))//商品类型
            {
                dt.Columns.Add("value", typeof(int));
                dt.Columns.Add("text", typeof(string));
                dt.Rows.Add(0, "普通商品");
                dt.Rows.Add(1, "捆绑商品");
                dt.Rows.Add(2, "制单拆分");
                dt.Rows.Add(3, "制单组合");
            }
            else if (type.Equals("PurStatus"))//采购状态
            {
                dt.Columns.Add("value", typeof(int));
                dt.Columns.Add("text", typeof(string));
                dt.Rows.Add(1, "正常");
                dt.Rows.Add(0, "停购");
            }
            else if (type.Equals("PlanModel"))//促销方案模式
            {
                dt.Columns.Add("value", typeof(string));
                dt.Columns.Add("text", typeof(string));
                dt.Rows.Add("D", "折扣");
                dt.Rows.Add("P", "特价");
                dt.Rows.Add("F", "买满送");
                dt.Rows.Add("M", "买满送(混合)");
            }
            else if (type.Equals("PlanRange")) //促销适用范围
            {
                dt.Columns.Add("value", typeof(string));
                dt.Columns.Add("text", typeof(string));
                dt.Rows.Add("A", "全场");
                dt.Rows.Add("C", "类别");
                dt.Rows.Add("B", "品牌");
                dt.Rows.Add("I", "商品");
                dt.Rows.Add("M0", "类别/品牌并列买满");
                dt.Rows.Add("M1", "类别/品牌交叉买满");
            }
            else if (type.Equals("PlanItem")) //促销适用类型
            {
                dt.Columns.Add("value", typeof(string));
                dt.Columns.Add("text", typeof(string));
                dt.Rows.Add("DA", "买满多少金额打折");
                dt.Rows.Add("DD", "直接折扣");
                dt.Rows.Add("DQ", "件数折");
                dt.Rows.Add("FG", "买满N个数量商品送赠品");
                dt.Rows.Add("FI", "买满N元加M元送商品");
                dt.Rows.Add("FL", "买满N元送M元礼券");
                dt.Rows.Add("FR", "买满N元减M元");
                dt.Rows.Add("FS", "买满N元送M元");
                dt.Rows.Add("PE", "偶数特价");
                dt.Rows.Add("PG", "条件组合特价");
                dt.Rows.Add("PQ", "买满N个特价");
                dt.Rows.Add("PS", "直接特价");
                dt.Rows.Add("PT", "时段特价");
                dt.Rows.Add("MS", "买满N元送M元");
                dt.Rows.Add("MR", "买满N元减M元");
                dt.Rows.Add("MI", "买满N元加M元送商品");
                dt.Rows.Add("MG", "买满N个数量商品送赠品");
                dt.Rows.Add("ML", "买满N元送M元礼券");
                dt.Rows.Add("FM", "买满N个商品减M元");
                dt.Rows.Add("FH", "M元N件商品");
                dt.Rows.Add("FQ", "买满N个数量商品赠送M个商品/礼券");
            }
            else if (type.ToUpper().Equals("DOWNLOADTYPE"))//数据下载类型
            {
                // This type gets its two columns but no rows.
                dt.Columns.Add("value", typeof(int));
                dt.Columns.Add("text", typeof(string));
            }
            else if (type.Equals("DPFMTYPE")) //扣点方式
            {
                dt.Columns.Add("value", typeof(int));
                dt.Columns.Add("text", typeof(string));
                dt.Rows.Add(0, "按比率");
                dt.Rows.Add(1, "按金额");
            }
            else if (type.Equals("JCTYPE")) //计次卡类型
            {
                // Values are listed 0, 1, 2, 4, 3, so the value does not follow display order.
                dt.Columns.Add("value", typeof(int));
                dt.Columns.Add("text", typeof(string));
                dt.Rows.Add(0, "普通卡");
                dt.Rows.Add(1, "月  卡");
                dt.Rows.Add(2, "季度卡");
                dt.Rows.Add(4, "半年卡");
                dt.Rows.Add(3, "年  卡");
            }
            else if (type.ToUpper().Equals("PAYMENT"))//支付方式
            {
                // notin is inserted into NOT IN as given and must already be a quoted list such as
                // 'CSH','CRD'; null or empty becomes '', which excludes no real pay way. Only
                // pay_flag '0', rate 1 and not stopped.
                string strSql = string.Format(@"SELECT pay_way AS value, pay_name AS text
FROM t_bd_payment_info
WHERE pay_flag = '0'
AND rate = 1
AND ISNULL(stop_flag, '') <> 'Y'
AND ( pay_way NOT IN ( {0} ) )", string.IsNullOrEmpty(notin) ? "''" : notin);
                dt = _dbHelper.GetData(strSql);
            }
            // Every branch above fills dt except an unmatched type, which returns the empty table
            // created at the start.
            return dt;
        }

        /// <summary>
        /// 自动流水号生成
        /// </summary>
        /// <param name="strParamSet">指定自动生成流水的规则的参数集</param>
        /// <param name="supNo">供应商</param>
        /// <param name="clsNo">商品类别</param>
        /// <param name="itemNo">货号</param>
        /// <param name="autoFlg">标志，用于判断是自动生成的是货号还是其他</param>
        /// <returns>生成一个新的编码</returns>
        public string AutoItemNo(string strParamSet, string supNo, string clsNo, string itemNo, string autoFlg)
        {
            #region 数据准备
            string strReturnItemNo = string.Empty;//查询条件
            string strItemNo = string.Empty;//查询语句
            // strParamSet is '/'-separated: [0] scheme (gd, cls or hh), [1] scheme-specific value,
            // [3] step, [4] total length, [5] "1" to add a check digit, [6] number of trailing
            // supplier characters. At least five parts are needed, and seven when gd or cls builds
            // an item number.
            string[] strParamSplit = strParamSet.Split('/');
            string strGd = strParamSplit[0];//网关码
            string strClsStart = string.Empty;//分类/供应商前几位数
            // The step is added to the stored counter to get the next value.
            int intOrder = SISString.TryInt(strParamSplit[3]);//排序方式
            string intAll = strParamSplit[4];//流水位数
            string strItemNoTemp = "";
            // Item numbers and item subnumbers keep separate counters in t_bd_auto_subno, told
            // apart by this flow type.
            int intFlowType = autoFlg == "itemno" ? 1 : 2;//自动生成的货号是货号还是货品编码
            int intStart = 1;//默认开始位
            object obj = null;
            int intsupcont = 0;
            #endregion


            // gd: part [1] is used as the fixed prefix as it stands.
            if (strGd == "gd")
            {
                #region 方案一
                strClsStart = strParamSplit[1];
                //如果自动生成的是商品编码则容许在编码中加入供应商编码
                if (autoFlg.Equals("itemno"))
                {
                    #region 如果自动生成的是商品编码
                    intsupcont = SISString.TryInt(strParamSplit[6]);
                    if (intsupcont > 0)
                    {
                        if (supNo.Length >= intsupcont)
                        {
                            // The last N supplier characters are added to the prefix, e.g.
                            // supplier "S00123" with N 3 adds "123"; shorter supplier codes add
                            // nothing.
                            string strTemp = supNo.Substring((supNo.Length - intsupcont), intsupcont);
                            strClsStart += strTemp;
                        }
                    }
                    #endregion
                }
                #endregion

            }
            else if (strGd == "cls")
            {
                #region 方案二
                // cls: part [1] is the number of leading class characters to use as the prefix.
                intsupcont = SISString.TryInt(strParamSplit[1]);
                string strCls = clsNo;
                if (clsNo.Length >= intsupcont)
                {
                    // e.g. class "010203" with N 4 gives prefix "0102"; a shorter class code is
                    // used whole.
                    strCls = clsNo.Substring(0, intsupcont);
                }
                strClsStart = strCls;
                //如果自动生成的是商品编码则容许在编码中加入供应商编码
                if (autoFlg.Equals("itemno"))
                {
                    #region 如果自动生成的是商品编码
                    intsupcont = SISString.TryInt(strParamSplit[6]);
                    if (intsupcont > 0)
                    {
                        if (supNo.Length >= intsupcont)
                        {
                            string strTemp = supNo.Substring((supNo.Length - intsupcont), intsupcont);
                            strClsStart += strTemp;
                        }
                    }
                    #endregion
                }
                #endregion
            }
            else if (strGd == "hh")
            {
                #region 方案三
                // hh: the prefix is empty unless a subnumber is built, in which case it is the
                // last N characters of the item number.
                strClsStart = "";
                if (autoFlg.Equals("subno"))
                {
                    #region 如果自动生成的是货品编码
                    intsupcont = SISString.TryInt(strParamSplit[1]);
                    if (intsupcont > 0)
                    {
                        if (itemNo.Length >= intsupcont)
                        {
                            string strTemp = itemNo.Substring((itemNo.Length - intsupcont), intsupcont);
                            strClsStart = strTemp;
                        }
                    }
                    #endregion
                }
                #endregion
            }

            #region 刷新生成流水
            // The counter row is keyed by the prefix and the flow type.
            strItemNo = string.Format("SELECT num1 FROM t_bd_auto_subno WHERE item_clsno = @item_clsno AND auto_num={0} ", intFlowType);
            obj = _dbHelper.GetSingle(strItemNo, new SqlParameter[] { StrParm("@item_clsno", strClsStart) });
            if (obj != null)
            {
                #region 1.当前类别已存在的流水刷新
                // Existing counter: next = stored + step, e.g. stored 41 and step 1 give 42.
                intStart = SISString.TryInt(obj) + SISString.TryInt(intOrder, 1);
                // When the total length leaves room after the prefix, the counter is zero-padded
                // to fill it, e.g. prefix "01", counter 42, total 6 give "010042".
                if (SISString.TryInt(intAll) > strClsStart.Length)
                {
                    #region 当数据位数小于剩余位流水位数时

                    // If the counter no longer fits in the remaining digits, a message box is
                    // shown and an empty string is returned without saving the counter.
                    if (strClsStart.Length + intStart.ToString().Length > SISString.TryInt(intAll))
                    {
                        MsgBox.Show("自动编码失败，流水位数超过设定位数，请重新设置自动编码规则！");
                        return string.Empty;
                    }
                    strItemNoTemp = strClsStart + intStart.ToString().PadLeft(SISString.TryInt(intAll) - strClsStart.Length, '0');
                    #endregion
                }
                else
                {
                    // With no room left after the prefix, the code is just the prefix.
                    strItemNoTemp = strClsStart;
                }

                strItemNo = string.Format("UPDATE t_bd_auto_subno SET num1={0} WHERE item_clsno = @item_clsno and auto_num={1} ", intStart, intFlowType);
                #endregion
            }
            else
            {
                #region 2.当前类别首次流水生成
                // First code for this prefix: the counter starts at 1, e.g. prefix "01" and total
                // 6 give "010001".
                if (SISString.TryInt(intAll) > strClsStart.Length)
                {
                    #region 当数据位数小于剩余位流水位数时
                    strItemNoTemp = strClsStart + intStart.ToString().PadLeft(SISString.TryInt(intAll) - strClsStart.Length, '0');
                    #endregion
                }
                else
                {
                    strItemNoTemp = strClsStart;
                }
                // The new counter row is stored with num1 = 1.
                strItemNo = string.Format(@" INSERT into t_bd_auto_subno (item_clsno,auto_num,num1) VALUES (@item_clsno,{0},{1})", intFlowType, intStart);
                #endregion
            }
            // The counter is saved before the uniqueness check, so each retry below moves it
            // forward.
            _dbHelper.ExecuteSql(strItemNo.ToString(), new SqlParameter[] { StrParm("@item_clsno", strClsStart) });
            #endregion

            // The new code is checked against item_no or item_subno, depending on the flow type.
            strItemNo = "select top 1 1 from t_bd_item_info where 1=1 {0} ";
            if (intFlowType == 1)
            {
                strReturnItemNo = " and item_no=@no ";
            }
            else
            {
                strReturnItemNo = " and item_subno=@no ";
            }

            strItemNo = string.Format(strItemNo, strReturnItemNo);
            //验证是否已存在
            obj = _dbHelper.GetSingle(strItemNo, new SqlParameter[] { StrParm("@no", strItemNoTemp) });
            // A collision restarts the whole method, which reads the now-advanced counter and
            // builds the next code.
            if (obj != null && SISString.TryInt(obj) > 0)
            {
                #region 刷新重置
                strItemNoTemp = AutoItemNo(strParamSet, supNo, clsNo, itemNo, autoFlg);
                #endregion
            }
            obj = null;

            // Item numbers must also not clash with an existing barcode.
            if (intFlowType == 1)
            {
                #region 验证条码是否存在
                strItemNo = "select top 1 1 from t_bd_item_barcode where item_barcode=@item_barcode ";
                obj = _dbHelper.GetSingle(strItemNo.ToString(), new SqlParameter[] { StrParm("@item_barcode", strItemNoTemp) });
                if (obj != null && SISString.TryInt(obj) > 0)
                {
                    strItemNoTemp = AutoItemNo(strParamSet, supNo, clsNo, itemNo, autoFlg);
                }
                #endregion
            }

            // Part [5] equal to 1 makes GetPLU append a check digit to item numbers.
            if (autoFlg.Equals("itemno") && strParamSplit != null && strParamSplit.Length > 5 && SISString.TryInt(strParamSplit[5]) == 1)
            {
                strItemNoTemp = GetPLU(strItemNoTemp);
            }
            return strItemNoTemp;
        }

        /// <summary>
        /// 判断商品类别、品牌、供应商、商品、是否存在
        /// </summary>
        /// <param name="judgeType">判断类型cls-类别/brand-品牌/item-货品/itme_no-商品ss-供应商</param>
        /// <param name="judgeNo">编号</param>
        /// <param name="jugParent">上级部门编号</param>
        /// <returns></returns>
        public bool JudgeClsBrandItem(string judgeType, string judgeNo, string jugParent)
        {
            string strSql = "";
            // For cls and brand, a non-empty jugParent switches the question to whether any child
            // exists under that parent, and judgeNo is then ignored.
            if (judgeType.Equals("cls"))
            {
                if (string.IsNullOrEmpty(jugParent))
                {
                    strSql = "select top 1 1 from t_bd_item_cls where item_clsno=@judge_no ";
                }
                else
                {
                    strSql = "select top 1 1 from t_bd_item_cls where cls_parent=@jug_parent ";
                }
            }
            else if (judgeType.Equals("brand"))
            {
                if (string.IsNullOrEmpty(jugParent))
                {
                    strSql = "select top 1 1 from t_bd_item_brand where item_brandno=@judge_no ";
                }
                else
                {
                    strSql = "select top 1 1 from t_bd_item_brand where brand_parent=@jug_parent ";
                }
            }
            else if (judgeType.Equals("item"))//引用商品
            {
                strSql = "select top 1 1 from t_bd_appitem_info where item_no=@judge_no ";
            }
            else if (judgeType.Equals("item_no"))//商品
            {
                strSql = "select top 1 1 from t_bd_item_info where item_no=@judge_no ";
            }
            else if (judgeType.Equals("sup"))//供应商
            {
                strSql = "select top 1 1 from t_bd_supcust_info where supcust_flag='S' and supcust_no=@judge_no ";
            }
            else if (judgeType.Equals("itemName"))//商品引用
            {
                if (string.IsNullOrEmpty(jugParent))
                {
                    strSql = "select top 1 1 from t_bd_appitem_info where item_name=@judge_no ";
                }
                else
                {
                    // For name and subnumber checks, jugParent is the item being edited and is
                    // excluded so it does not match itself.
                    strSql = "select top 1 1 from t_bd_appitem_info where item_name=@judge_no and item_no!=@jug_parent ";
                }
            }
            else if (judgeType.Equals("subno"))
            {
                if (string.IsNullOrEmpty(jugParent))
                {
                    // Checks both the referenced item table and the item table; UNION merges the
                    // two '1' rows into one.
                    strSql = @"select top 1 1 from t_bd_appitem_info where item_subno=@judge_no  union  select top 1 1 from t_bd_item_info where item_subno=@judge_no";
                }
                else
                {
                    strSql = "select top 1 1 from t_bd_appitem_info where item_subno=@judge_no and item_no!=@jug_parent  union  select top 1 1 from t_bd_item_info where item_subno=@judge_no";
                }
            }
            else if (judgeType.Equals("IsSubNoEqualsItemNo"))
            {
                if (string.IsNullOrEmpty(jugParent))
                {
                    strSql = @"select top 1 1 from t_bd_appitem_info where item_no=@judge_no  union  select top 1 1 from t_bd_item_info where item_no=@judge_no";
                }
                else//编辑商品时需排除自身
                {
                    strSql = "select top 1 1 from t_bd_appitem_info where item_no=@judge_no and item_no!=@jug_parent  union  select top 1 1 from t_bd_item_info where item_no=@judge_no";
                }
            }

            try
            {
                // Both parameters are always supplied, whether or not the chosen SQL uses them; a
                // hit returns 1, so the result is true when any row exists.
                SqlParameter[] parms = { StrParm("@judge_no", judgeNo), StrParm("@jug_parent", jugParent) };
                object result = _dbHelper.GetSingle(strSql, parms);
                return SISString.TryInt(result) > 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取PLU
        /// </summary>
        /// <param name="itemno">普通商品</param>
        /// <returns>PLU商品</returns>
        public string GetPLU(string itemno)
        {
            int intnoLen = itemno.Length;
            // Only 7, 8, 12 or 13 character codes get a check digit; other lengths are returned
            // unchanged.
            if (intnoLen != 7 && intnoLen != 8 && intnoLen != 12 && intnoLen != 13)
            {
                return itemno;
            }
            try
            {
                // A non-numeric code throws here and is returned unchanged by the catch.
                Convert.ToInt64(itemno);
                // 8 and 13 character codes lose their last character and get a recomputed check
                // digit; 7 and 12 character codes get one appended.
                if (intnoLen > 8)
                {
                    intnoLen = 12;
                }
                else
                {
                    intnoLen = 7;
                }
                itemno = itemno.Substring(0, intnoLen);

                int intA = 0;
                int intB = 0;
                // 7 digits: positions 0, 2, 4, 6 weigh 3 and positions 1, 3, 5 weigh 1.
                if (intnoLen == 7)
                {
                    intA += 3 * int.Parse(itemno.Substring(0, 1));
                    for (int i = 1; i <= 3; i++)
                    {
                        intA += 3 * int.Parse(itemno.Substring(2 * i, 1));
                        intB += int.Parse(itemno.Substring(2 * i - 1, 1));
                    }
                }
                else
                {
                    // 12 digits: odd positions weigh 3 and even positions weigh 1.
                    for (int i = 1; i <= 6; i++)
                    {
                        intA += 3 * int.Parse(itemno.Substring(2 * i - 1, 1));
                        intB += int.Parse(itemno.Substring(2 * i - 2, 1));
                    }
                }
                // e.g. "123456789012": even positions 1+3+5+7+9+1 = 26, odd positions
                // (2+4+6+8+0+2) × 3 = 66, total 92.
                int intC = intA + intB;
                // The check digit is 10 minus the last digit of the total; 92 gives 8, so the
                // result is "1234567890128".
                intA = 10 - int.Parse(intC.ToString().Substring(intC.ToString().Length - 1, 1));
                if (intA == 10)
                {
                    itemno += "0";
                }
                else
                {
                    itemno += intA.ToString();
                }
                return itemno;
            }
            catch
            {
                // Reached only when a digit fails to parse; the code is returned as it stands at
                // that point.
                return itemno;
            }
        }

        /// <summary>
        /// 获取供应商的销售方式
        /// </summary>
        /// <param name="suplyNo">供应商编码</param>
        /// <returns>销售方式</returns>
        public string GetSuplySaleWay(string suplyNo)
        {
            try
            {
                // Only supplier records (flag 'S') are considered, and the first match's sale_way
                // is returned.
                string strSql = "select top 1 sale_way from t_bd_supcust_info where supcust_no=@suplyNo and supcust_flag='S' ";
                SqlParameter[] parms = {new SqlParameter("@suplyNo", suplyNo)};
                object obj = _dbHelper.GetSingle(strSql, parms);
                return SISString.TryStr(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Lists unapproved stock-check records with branch and operator names, newest first; with
        /// im_load_precheck_ctrl, records already cited (trimmed) in other1 of t_im_check_master
        /// are left out.
        /// </summary>
        public DataTable GetCRSelectYPSheetNO(ListParams listParms, bool im_load_precheck_ctrl = false)
        {
            StringBuilder strSql = new StringBuilder();

            strSql.Append(@"  SELECT sheet_no, branch_no, oper_id,oper_date,
    (select top 1 branch_name from t_bd_branch_info where branch_no=t_im_checkrecord_master.branch_no) as branch_name,
    (select top 1 oper_name from t_sys_operator where oper_id=t_im_checkrecord_master.oper_id) as oper_name  
FROM t_im_checkrecord_master  
                                WHERE (t_im_checkrecord_master.approve_flag = '0') 
                                ");
            if (im_load_precheck_ctrl)
            {
                strSql.Append(" AND RTRIM(LTRIM(sheet_no)) NOT IN(SELECT RTRIM(LTRIM(ISNULL(other1,''))) FROM t_im_check_master) ");
            }
            string temp = listParms.GetWhereSentence();
            if (temp.Length > 0)
            {
                strSql.Append(temp.Replace("WHERE", "AND"));
            }
            else
            {
                strSql.Append(temp);
            }
            strSql.Append(" order by oper_date desc");

            SqlParameter[] myParms = listParms.SqlParms;
            return _dbHelper.GetData(strSql.ToString(), myParms);
        }

        /// <summary>
        /// 获取会员类型信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetVipType()
        {
            // Ids and names are trimmed on both sides in SQL.
            string sql = "select RTRIM(LTRIM(type_id)) as type_id,RTRIM(LTRIM(type_name)) as type_name from t_rm_vip_type";
            return _dbHelper.GetData(sql);
        }

        /// <summary>
        /// 获取最后同步时间戳
        /// </summary>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public string GetLocalTimeStamp(string tableName)
        {
            string strSql = "SELECT time_stamp FROM t_pub_cm_breakpoint WHERE  com_table = @com_table";
            object result = _dbHelper.GetSingle(strSql, new SqlParameter[] { StrParm("@com_table", tableName) });
            // Null covers both a missing row and a NULL time_stamp.
            if (result == null || result == DBNull.Value)
            {
                return null;
            }
            return SISString.TryStr(result);
        }

        /// <summary>
        /// 更新最后同步时间戳
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="timeStamp">时间戳</param>
        public void UpdateLocalTimeStamp(string tableName, string timeStamp)
        {
            try
            {
                // Insert or update is chosen from a count; the insert sets update_date, while the
                // update changes only time_stamp.
                string strSql = "SELECT COUNT(1) FROM t_pub_cm_breakpoint WHERE  com_table = @com_table";
                object result = _dbHelper.GetSingle(strSql, new SqlParameter[] { StrParm("@com_table", tableName) });
                if (Convert.ToInt32(result) == 0)
                {
                    strSql = @"INSERT INTO t_pub_cm_breakpoint ( com_table, update_date, time_stamp)
                VALUES ( @com_table, getdate(), @time_stamp)";
                }
                else
                {
                    strSql = @"UPDATE t_pub_cm_breakpoint SET  time_stamp = @time_stamp
                 WHERE  com_table = @com_table";
                }

                _dbHelper.ExecuteSql(strSql, new SqlParameter[] { StrParm("@com_table", tableName), StrParm("@time_stamp", timeStamp) });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 构造插入语句
        /// </summary>
        /// <param name="dr"></param>
        /// <param name="table"></param>
        /// <returns></returns>
        public string GetInsrtSql(DataRow dr, string table, List<string> IgnoreCol)
        {
            StringBuilder strSql = new StringBuilder();

            // Column names and the table name are written as they stand, and ignored columns are
            // skipped. GetParameterSql uses the same skipping rule, so the @names here line up
            // with its parameters, e.g. columns a, b, c with b ignored give "INSERT INTO t (a,c)
            // VALUES (@a,@c)".
            strSql.AppendFormat("INSERT INTO {0} (", table);
            bool first = true;
            for (int i = 0; i < dr.Table.Columns.Count; i++)
            {
                // List.Contains compares names case-sensitively, so ignored names must match the
                // column names exactly.
                if (IgnoreCol != null && IgnoreCol.Count > 0 && IgnoreCol.Contains(dr.Table.Columns[i].ColumnName))
                {
                    continue;
                }
                else
                {
                    if (first)
                    {
                        strSql.Append(dr.Table.Columns[i].ColumnName);
                        first = false;
                    }
                    else
                    {
                        strSql.AppendFormat(",{0}", dr.Table.Columns[i].ColumnName);
                    }
                }
            }
            strSql.Append(") VALUES (");
            first = true;
            for (int i = 0; i < dr.Table.Columns.Count; i++)
            {
                if (IgnoreCol != null && IgnoreCol.Count > 0 && IgnoreCol.Contains(dr.Table.Columns[i].ColumnName))
                {
                    continue;
                }
                else
                {
                    if (first)
                    {
                        strSql.AppendFormat("@{0}", dr.Table.Columns[i].ColumnName);
                        first = false;
                    }
                    else
                    {
                        strSql.AppendFormat(",@{0}", dr.Table.Columns[i].ColumnName);
                    }
                }
            }
            strSql.Append(")");
            return strSql.ToString();
        }

        /// <summary>
        /// 构造参数
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public List<SqlParameter> GetParameterSql(DataRow row, List<string> IgnoreCol)
        {
            List<SqlParameter> parms = new List<SqlParameter>();
            for (int i = 0; i < row.Table.Columns.Count; i++)
            {
                if (IgnoreCol != null && IgnoreCol.Count > 0 && IgnoreCol.Contains(row.Table.Columns[i].ColumnName))
                {
                    continue;
                }
                else
                {
                    // String columns go through SISString.TryStr before being sent.
                    if (row.Table.Columns[i].DataType == typeof(string))
                    {
                        parms.Add(new SqlParameter(string.Format("@{0}", row.Table.Columns[i].ColumnName), SISString.TryStr(row[i])));
                    }
                    else
                    {
                        // Other column types pass the raw cell value, so a null cell is sent as
                        // DBNull.
                        parms.Add(new SqlParameter(string.Format("@{0}", row.Table.Columns[i].ColumnName), row[i]));
                    }
                }
            }
            return parms;
        }


        /// <summary>
        /// 获取分类或者品牌代码是否已经存在
        /// </summary>
        /// <param name="codeNo"></param>
        /// <param name="codeType"></param>
        /// <returns></returns>
        public bool ExistsCodeNo(string codeNo, PubCodeType codeType)
        {
            string strSql = "";
            Object obj = null;
            // Only GiftClass is handled.
            switch (codeType)
            {
                case PubCodeType.GiftClass:
                    strSql = "select 1 from t_pub_gift_class where gift_class_id = @gift_class_id";
                    break;
                default:
                    // Any other code type is reported as already existing, so callers will not
                    // create it.
                    return true;
            }
            obj = _dbHelper.GetSingle(strSql, new SqlParameter[] { StrParm("@gift_class_id", codeNo) });
            return SISString.TryInt(obj) == 1;
        }

        /// <summary>
        /// 保存分类或品牌资料
        /// </summary>
        /// <param name="codeNo">编号</param>
        /// <param name="codeName">名称</param>
        /// <param name="operType">操作类型</param>
        /// <param name="codeType">资料类型（品牌/分类）</param>
        /// <returns>是否操作成功</returns>
        public bool SavePubCode(string codeNo, string codeName, string operType, PubCodeType codeType, out string errMsg)
        {
            errMsg = "";
            string strSql = "";
            SqlParameter[] parms;
            switch (codeType)
            {
                case PubCodeType.GiftClass:
                    // "A" means insert; any other operType updates the name of an existing class.
                    if (operType == "A")
                    {
                        strSql = "insert into t_pub_gift_class(gift_class_id,gift_class_name) values(@gift_class_id,@gift_class_name)";
                    }
                    else
                    {
                        strSql = "update t_pub_gift_class set gift_class_name= @gift_class_name where gift_class_id = @gift_class_id";
                    }
                    parms = GetSqlParameter(codeNo, codeName, codeType);
                    break;
                // Other code types report success without writing anything.
                default:
                    return true;
            }
            if (parms != null && strSql.Length > 0)
            {
                // The single statement runs inside its own transaction; on error it is rolled
                // back, logged, and the message returned through errMsg. An update that matches no
                // row still counts as success.
                IDbTransaction thTransaction = _dbHelper.BeginSQLTrans();
                try
                {
                    _dbHelper.ExecuteSql(strSql, parms, thTransaction);
                    thTransaction.Commit();
                    return true;
                }
                catch(Exception ex)
                {
                    errMsg = ex.Message;
                    thTransaction.Rollback();
                    LogWriter.WriteErrLog(ex);
                    return false;
                }
            }
            else
            {
                errMsg = "生成SQL参数失败！";
                return false;
            }
        }

        /// <summary>
        /// 获取参数
        /// </summary>
        /// <param name="codeNo"></param>
        /// <param name="codeName"></param>
        /// <param name="codeType"></param>
        /// <returns></returns>
        public SqlParameter[] GetSqlParameter(string codeNo, string codeName, PubCodeType codeType)
        {
            SqlParameter[] parms;
            switch (codeType)
            {
                case PubCodeType.GiftClass:
                    // Sizes 10 and 50 mean longer ids and names are cut when sent.
                    parms = new SqlParameter[]{
						new SqlParameter("@gift_class_id", SqlDbType.VarChar,10),
                         new SqlParameter("@gift_class_name", SqlDbType.VarChar,50)};
                    parms[0].Value = codeNo;
                    parms[1].Value = codeName;
                    break;
                default:
                    return null;
            }

            return parms;
        }

        /// <summary>
        /// 获取礼券类别树状数据
        /// </summary>
        /// <returns></returns>
        public DataTable GetGiftClass()
        {
            // Every class points to the parent 'PRE'.
            string sqlText = "select gift_class_id,gift_class_name,'PRE' as class_parent from t_pub_gift_class";
            DataTable dt = _dbHelper.GetData(sqlText);
            if (dt != null)
            {
                // The root row is added only to the in-memory table, with an empty parent so it
                // heads the tree.
                dt.Rows.Add(new object[] { "PRE", "礼券分类", "" });
            }
            return dt;
        }

        /// <summary>
        /// 获取礼券类别和礼券类型树状数据
        /// </summary>
        /// <returns></returns>
        public DataTable GetGiftClassAndType()
        {
            // Class ids get a 'C' prefix and type ids a 'T' prefix so they cannot collide in one
            // tree; each type points to 'C' plus its class id.
            string sqlText = @"select 'C' + gift_class_id as gift_class_id,gift_class_name,'PRE' as class_parent from t_pub_gift_class union all
                           select 'T' + gift_type_id,gift_type_name,'C' + gift_class_id from t_pub_gift_type ";
            DataTable dt = _dbHelper.GetData(sqlText);
            if (dt != null)
            {
                dt.Rows.Add(new object[] { "PRE", "礼券分类", "" });
            }
            return dt;
        }

        /// <summary>
        /// 获取礼券类别的名称
        /// </summary>
        /// <param name="codeNo"></param>
        /// <param name="codeType"></param>
        /// <returns></returns>
        public string GetPubCodeName(string codeNo, PubCodeType codeType)
        {
            string strSql = "";
            object obj = null;
            switch (codeType)
            {
                case PubCodeType.GiftClass:
                    strSql = "select gift_class_name from t_pub_gift_class where gift_class_id = @gift_class_id";
                    break;
                default:
                    return "";
            }
            obj = _dbHelper.GetSingle(strSql, new SqlParameter[] { StrParm("@gift_class_id", codeNo) });
            return SISString.TryStr(obj);
        }

        /// <summary>
        /// 礼券类别是否存在礼券类型
        /// </summary>
        /// <param name="codeNo"></param>
        /// <returns></returns>
        public bool ExistsSubGiftType(string codeNo)
        {
            string strSql = "";
            object obj = null;
            // True when at least one gift type uses this class.
            strSql = "select count(*) from t_pub_gift_type where gift_class_id = @gift_class_id";
            obj = _dbHelper.GetSingle(strSql, new SqlParameter[] { StrParm("@gift_class_id", codeNo) });
            return SISString.TryInt(obj) > 0;
        }

        /// <summary>
        /// 删除礼券类别
        /// </summary>
        /// <param name="codeNo"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        public bool deleteGiftClass(string codeNo, out string errMsg)
        {
            errMsg = "";
            // Deletes the class row only; failures come back as false with the message in errMsg.
            string strSql = "delete from t_pub_gift_class where gift_class_id = @gift_class_id";
            try
            {
                _dbHelper.ExecuteSql(strSql, new SqlParameter[] { StrParm("@gift_class_id", codeNo) });
                return true;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// 记录操作员操作日志
        /// </summary>
        /// <param name="msg">发送日志内容</param>
        public bool OperatorLog(string msg, string oper_id, string trans_no, string branch_no)
        {
            try
            {
                // The local computer name is stored with each log row.
                string strComputerName = SystemInformation.ComputerName;
                string strSql = @"insert into t_pub_prom_operator_log(oper_date,oper_id,computer_name,trans_no,memo,branch_no)";
                strSql += "values(getdate(),@oper_id,@computer_name,@trans_no,@memo,@branch_no)";
                SqlParameter[] parms = {
                    StrParm("@oper_id", SISString.Str2Str(oper_id)),
                    StrParm("@computer_name", SISString.Str2Str(strComputerName)),
                    StrParm("@trans_no", trans_no),
                    StrParm("@memo", msg),
                    StrParm("@branch_no", SISString.Str2Str(branch_no)) };
                return _dbHelper.ExecuteSql(strSql, parms) > 0;
            }
            catch (Exception ex)
            {
                LogWriter.WriteErrLog(ex);
                return false;
            }
        }


        /// <summary>
        /// Lists a plan's branches that have no stop entry for this item and row id; the row id is
        /// an int, so formatting it into the SQL is purely numeric.
        /// </summary>
        public DataTable GetOpertorSearchStopBranch(string plan_no1, string item_no1, int rowid1)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select p.branch_no as branch_no,b.branch_name as branch_name");
            strSql.Append(" from t_pub_plan_branch p left join t_bd_branch_info b on b.branch_no = p.branch_no");
            strSql.AppendFormat(" where p.plan_no = @plan_no and not exists(select 1 from t_pub_plan_stop_branch s where s.plan_no = p.plan_no and s.branch_no = p.branch_no and s.item_no = @item_no and s.row_id = {0})", rowid1.ToString());
            return _dbHelper.GetData(strSql.ToString(), new SqlParameter[] { StrParm("@plan_no", plan_no1), StrParm("@item_no", item_no1) });
        }


        /// <summary>
        /// 新功能提示
        /// </summary>
        /// <param name="product_id"></param>
        /// <param name="m_type"></param>
        /// <returns></returns>
        public DataTable GetNewFuncList(string product_id, string m_type)
        {
            if(_dbHelper.DbObjectExists("t_sys_new_func_tip", "u"))
            {
                // Tips whose end_date has not passed and whose func_id starts with m_type; the
                // menu name is found from the first four characters of func_id, and null is
                // returned when the tip table does not exist.
                string strSql = @" select t_sys_new_func_tip.func_id,   
                 t_sys_new_func_tip.func_name, 
                 menu_name = isnull(t_sys_menu.menu_name, ''), 
                 t_sys_new_func_tip.func_objName,   
                 t_sys_new_func_tip.end_date  
                    FROM t_sys_new_func_tip left join t_sys_menu on left(t_sys_new_func_tip.func_id,4) = t_sys_menu.menu_id
                  where t_sys_new_func_tip.end_date >=getdate() and (func_id like @m_type)";
                return _dbHelper.GetData(strSql, new SqlParameter[] { StrParm("@m_type", m_type + "%") });
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 获取指定促销单的促销记录
        /// </summary>
        /// <param name="plan_no"></param>
        /// <returns></returns>
        public DataTable GetPromoteRec(string plan_no)
        {
            // Passes the bare procedure name with true as the last argument, while the
            // exec-statement calls elsewhere pass false.
            string procStr = "pr_get_promote_rec";
            SqlParameter[] parms = {new SqlParameter("@plan_no",plan_no)};
            return _dbHelper.GetData(procStr, parms, true);
        }

        /// <summary>
        /// 判断数据表是否存在
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <returns>数据表是否存在</returns>
        public bool ExistsTable(string tableName)
        {
            return _dbHelper.DbObjectExists(tableName, "u");
        }

        /// <summary>
        /// 更新点击统计
        /// </summary>
        /// <param name="productId">产品</param>
        /// <param name="funcId">功能编码</param>
        /// <param name="funcName">功能名称</param>
        /// <returns>是否更新成功</returns>
        public bool UpdateCustHitCount(string productId, string funcId, string funcName)
        {
            string strSql = "";
            try
            {
                // Only two product ids are recognised; any other id runs nothing and still returns
                // true.
                if (productId == "hbposv10")
                {
                    //获取功能清单
                    if (!_dbHelper.DbObjectExists("t_cust_data", "u"))
                    {
                        return false;
                    }
                    // Functions listed in t_cust_func_list get com_flag '0' and others '1'; an
                    // existing counter row is incremented, otherwise a new row starts at 1.
                    strSql = @"if exists(select 1 from t_cust_func_list where func_id =@func_id)
                    begin
                       if exists(select 1 from t_cust_data where func_id =@func_id)
                          update t_cust_data set hit_count = isnull(hit_count,0) + 1,com_flag = '0' where func_id = @func_id
                       else
                         insert into t_cust_data(func_id,func_name,hit_count,com_flag) 
                           values(@func_id,@func_name,1,'0')
                    end
                    else
                    begin
                        if exists(select 1 from t_cust_data where func_id =@func_id)
                          update t_cust_data set hit_count = isnull(hit_count,0) + 1,com_flag = '1' where func_id = @func_id
                       else
                         insert into t_cust_data(func_id,func_name,hit_count,com_flag) 
                           values(@func_id,@func_name,1,'1')
                    end";
                }
                else if (productId == "hbposepro")
                {
                    if (!_dbHelper.DbObjectExists("t_sys_menu_hitcnt", "u"))
                    {
                        return false;
                    }
                     // For the second product only listed functions are counted; unlisted ones are
                     // not recorded.
                     strSql = @"if exists(select 1 from t_cust_func_list where func_id =@func_id)
                    begin
                       if exists(select 1 from t_sys_menu_hitcnt where menu_id =@func_id)
                          update t_sys_menu_hitcnt set hit_count = isnull(hit_count,0) + 1,com_flag = '0' where menu_id = @func_id
                       else
                         insert into t_sys_menu_hitcnt(menu_id,menu_name,hit_count,com_flag) 
                           values(@func_id,@func_name,1,'0')
                    end";
                }

                if (strSql.Length > 0)
                {
                    _dbHelper.ExecuteSql(strSql, new SqlParameter[] { StrParm("@func_id", funcId), StrParm("@func_name", funcName) });
                }
                // Also reached when the required table is present but no SQL was chosen.
                return true;
            }
            catch (Exception ex)
            {
                LogWriter.WriteErrLog(ex);
                LogWriter.WriteLog("执行_dal.UpdateCustHitCount出错，语句：" + strSql, false);
                return false;
            }
          
        }

        /// <summary>
        /// 发送AI推送通知
        /// </summary>
        public bool sendAIPush(string wx_shopid, string oper_id, string mobile, string flag, bool lbRelaFlag, string msg,string planno, string card_id, string item_no, string productId)
        {
            try
            {
                string strSql = "";
                List<SqlParameter> parms = new List<SqlParameter>();
                // flag "1" writes a text-message row; any other flag writes a row to
                // mess_t_wx_flow, with the mobile value stored in the openid column.
                if (flag == "1")   //短信
                {
                    strSql = "insert into mess_t_mess_flow(cust_no,mobile,oper_id,oper_date,send_date,mess,region,memo) ";
                    strSql += "values('',@mobile,@oper_id,getdate(),getdate(),@mess,0,'AI推送')";
                    parms.Add(StrParm("@mobile", SISString.Str2Str(mobile)));
                    parms.Add(StrParm("@oper_id", SISString.Str2Str(oper_id)));
                    parms.Add(StrParm("@mess", SISString.Str2Str(msg)));
                }
                else
                {
                    if (wx_shopid.Length == 8)
                    {
                        // Eight-character shop ids starting with "5" or "88" use the longer column
                        // set with smstype '17'; all other shop ids use the short form.
                        if ((wx_shopid.Substring(0, 1) == "5") || (wx_shopid.Substring(0, 2) == "88"))
                        {
                            strSql = @"INSERT INTO mess_t_wx_flow(cust_no,openid,oper_id,oper_date,send_date,mess,region,memo,first,keyword1,keyword2,keyword3,keyword4,keyword5,remark,smstype)
			                   Values('123',@mobile,@oper_id,getdate(),getdate(),@mess,'0','促销AI推送','促销AI推送',null,@mess,null,null,null,null,'17')";
                        }
                        else
                        {
                            strSql = @"INSERT INTO mess_t_wx_flow(cust_no,openid,oper_id,oper_date,send_date,mess,region,memo)
			                    Values('',@mobile,@oper_id,getdate(),getdate(),@mess,'0','促销AI推送');";
                        }
                    }
                    else
                    {
                        strSql = @"INSERT INTO mess_t_wx_flow(cust_no,openid,oper_id,oper_date,send_date,mess,region,memo)
			                    Values('',@mobile,@oper_id,getdate(),getdate(),@mess,'0','促销AI推送');";
                    }
                    parms.Add(StrParm("@mobile", mobile));
                    parms.Add(StrParm("@oper_id", oper_id));
                    parms.Add(StrParm("@mess", msg));
                }

                string strSql2 = "";
                string strSql3 = "";
                string strSql4 = "";
                string strSql5 = "";
                string relaitemlist = "";
                int pos = 0;
                int pos2 = 0;
                List<SqlParameter> relaParms = new List<SqlParameter>();
                int relaIndex = 0;
                // Relation rows are built only when lbRelaFlag is false and both card_id and
                // item_no are non-empty.
                if (!lbRelaFlag && card_id.Length > 0 && item_no.Trim().Length > 0)
                {
                    pos = item_no.IndexOf(",");
                    if (pos >= 0)
                    {

                        // The loop handles each segment that is followed by a comma; a list with
                        // no comma at all is handled as one entry in the else branch below.
                        while (pos >= 0)
                        {
                            strSql3 = "";
                            strSql4 = "";
                            strSql5 = item_no.Substring(0, pos);
                            pos2 = strSql5.IndexOf("/");
                            // A segment "item/flag" splits at the first '/'; without one, or with
                            // '/' in first place, the whole segment is the item and the flag is
                            // "1".
                            if (pos2 > 0)
                            {
                                strSql3 = strSql5.Substring(0, pos2);
                                strSql4 = strSql5.Substring((pos2 + 1));
                            }
                            else
                            {
                                strSql3 = strSql5;
                                strSql4 = "1";
                            }
                            // Each segment adds one INSERT with numbered @item_no_n and
                            // @rec_flag_n, while @plan_no and @card_id are shared and added after
                            // the loop.
                            strSql2 += string.Format("insert into t_promote_rec_relate(plan_no,card_id,item_no,rec_flag) values(@plan_no,@card_id,@item_no_{0},@rec_flag_{0});", relaIndex);
                            relaParms.Add(StrParm("@item_no_" + relaIndex, SISString.Str2Str(strSql3)));
                            relaParms.Add(StrParm("@rec_flag_" + relaIndex, SISString.Str2Str(strSql4)));
                            relaIndex++;
                            relaitemlist += "'" + strSql3 + "',";
                            item_no = item_no.Substring((pos + 1));
                            pos = item_no.IndexOf(",");
                        }
                    }
                    else
                    {
                        strSql3 = "";
                        strSql4 = "";
                        strSql5 = item_no;
                        pos2 = strSql5.IndexOf("/");
                        if (pos2 > 0)
                        {
                            strSql3 = strSql5.Substring(0, pos2);
                            strSql4 = strSql5.Substring((pos2 + 1));
                        }
                        else
                        {
                            strSql3 = strSql5;
                            strSql4 = "1";
                        }
                        strSql2 += string.Format("insert into t_promote_rec_relate(plan_no,card_id,item_no,rec_flag) values(@plan_no,@card_id,@item_no_{0},@rec_flag_{0});", relaIndex);
                        relaParms.Add(StrParm("@item_no_" + relaIndex, SISString.Str2Str(strSql3)));
                        relaParms.Add(StrParm("@rec_flag_" + relaIndex, SISString.Str2Str(strSql4)));
                        relaIndex++;
                        relaitemlist += "'" + strSql3 + "',"; 
                    }
                }
                if (relaitemlist.Length > 0)
                {
                    relaitemlist = relaitemlist.Substring(0, relaitemlist.Length - 1);
                }

                // The message row is written first; the relation rows are attempted only if it
                // affected rows, and the two statements run separately, so a failed relation
                // insert leaves the message row in place.
                if (_dbHelper.ExecuteSql(strSql, parms.ToArray()) <= 0)
                {
                    return false;
                }
                if (strSql2.Length > 0)
                {
                    relaParms.Add(StrParm("@plan_no", SISString.Str2Str(planno)));
                    relaParms.Add(StrParm("@card_id", SISString.Str2Str(card_id)));
                    if (_dbHelper.ExecuteSql(strSql2, relaParms.ToArray()) <= 0)
                    { 
                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                LogWriter.WriteErrLog(ex);
                return false;
            }
        }
        
        /// <summary>
        /// 推送方案记录AI标志
        /// </summary>
        /// <param name="plan_no">方案号</param>
        /// <returns>写入服务器是否成功</returns>
        public bool UpdatePromOther4(string plan_no)
        {
            try
            {
                // Returns true even when no plan row matched, since the affected count is not
                // checked.
                string strSql = "update t_pub_plan_master set other4 = '1' where plan_no = @plan_no";
                _dbHelper.ExecuteSql(strSql, new SqlParameter[] { StrParm("@plan_no", SISString.Str2Str(plan_no)) });
                return true;
            }
            catch (Exception ex)
            {
                LogWriter.WriteErrLog(ex);
                return false;
            }
        }
       
        /// <summary>
        /// 上传AI数据
        /// </summary>
        public bool sendAIToOL(string planno, string productId)
        {
            try
            {
                // The value from Getdogid is stamped on every record sent.
                string strDongleNo = Getdogid();
                List<t_bd_branch_infoAI> branchlist = new List<t_bd_branch_infoAI>();
                List<t_bd_item_infoAI> itemlist = new List<t_bd_item_infoAI>();
                List<t_promote_info> promotelist = new List<t_promote_info>();
                List<t_promote_item_detail> promoteitemlist = new List<t_promote_item_detail>();
                t_bd_branch_infoAI branchinfo = new t_bd_branch_infoAI();
                t_bd_item_infoAI iteminfo = new t_bd_item_infoAI();
                t_promote_info promotion = new t_promote_info();
                t_promote_item_detail promoteitem = new t_promote_item_detail();

                // Branches come from a left join, so plan branches without branch info send empty
                // strings.
                DataTable dt = GetBranchAI(planno);
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        branchinfo = new t_bd_branch_infoAI();
                        branchinfo.Dongle_no = strDongleNo;
                        branchinfo.Product_id = productId;
                        branchinfo.Branch_no = SISString.TryStr(dt.Rows[i]["branch_no"]);
                        branchinfo.Branch_name = SISString.TryStr(dt.Rows[i]["branch_name"]);
                        branchinfo.Branch_addr = SISString.TryStr(dt.Rows[i]["address"]);
                        branchinfo.Branch_tel = SISString.TryStr(dt.Rows[i]["branch_tel"]);
                        branchlist.Add(branchinfo);
                    }
                }
                DataTable dt2 = Getpromote_info(planno);
                promotion.Dongle_no = strDongleNo;
                promotion.Product_id = productId;
                promotion.Plan_no = planno;
                // The plan must exist, since Rows[0] is read directly; a missing plan or a NULL
                // date throws and is caught below as a false result.
                promotion.Rule_no = SISString.TryStr(dt2.Rows[0]["rule_no"]);
                promotion.Work_date = Convert.ToDateTime(dt2.Rows[0]["confirm_date"]);
                promotion.begin_date = Convert.ToDateTime(dt2.Rows[0]["begin_date"]);
                promotion.End_date = Convert.ToDateTime(dt2.Rows[0]["end_date"]);
                promotion.week = SISString.TryStr(dt2.Rows[0]["week"]);
                promotion.is_time = SISString.TryStr(dt2.Rows[0]["is_time"]);
                promotion.time_begin = SISString.TryStr(dt2.Rows[0]["time_begin"]);
                promotion.Time_end = SISString.TryStr(dt2.Rows[0]["time_end"]);
                promotion.vip_type = SISString.TryStr(dt2.Rows[0]["vip_type"]);
                promotelist.Add(promotion);

                // Items of the plan's flow rows with their base data and sale price.
                DataTable dt3 = GetItemAI(planno);
                if (dt3.Rows.Count > 0)
                { 
                    for (int i = 0; i < dt3.Rows.Count; i++)
                    {
                        iteminfo = new t_bd_item_infoAI();
                        iteminfo.Dongle_no = strDongleNo;
                        iteminfo.Product_id = productId;
                        iteminfo.Item_no = SISString.TryStr(dt3.Rows[i]["item_no"]);
                        iteminfo.Item_name = SISString.TryStr(dt3.Rows[i]["item_name"]);
                        iteminfo.Unit_no = SISString.TryStr(dt3.Rows[i]["unit_no"]);
                        iteminfo.Item_size = SISString.TryStr(dt3.Rows[i]["item_size"]);
                        iteminfo.Sale_price = Convert.ToDecimal(dt3.Rows[i]["sale_price"]);
                        itemlist.Add(iteminfo);
                    }
                }
                // Per-item plan lines; amt becomes the quantity, and sale_price is the rate or the
                // price depending on the rule.
                DataTable dt4 = GetPromote_itemAI(planno);
                if (dt4.Rows.Count > 0)
                {
                    for (int i = 0; i < dt4.Rows.Count; i++)
                    {
                        promoteitem = new t_promote_item_detail();
                        promoteitem.Dongle_no = strDongleNo;
                        promoteitem.Product_id = productId;
                        promoteitem.Item_no = SISString.TryStr(dt4.Rows[i]["item_no"]);
                        promoteitem.Plan_no = SISString.TryStr(dt4.Rows[i]["plan_no"]);
                        promoteitem.Item_qty = Convert.ToDecimal(dt4.Rows[i]["amt"]);
                        promoteitem.Sale_price = Convert.ToDecimal(dt4.Rows[i]["sale_price"]);
                        promoteitemlist.Add(promoteitem);
                    }
                }
                Request_data info = new Request_data();
                info.t_bd_branch_info = branchlist;
                info.t_bd_item_info = itemlist;
                info.t_promote_info = promotelist;
                info.t_promote_item_detail = promoteitemlist;
                // The four lists are serialized together, and the JSON is written to the log
                // before encryption.
                string jsonstring = Newtonsoft.Json.JsonConvert.SerializeObject(info);
                LogWriter.WriteLog("response为：" + jsonstring.ToString(), false);
                // The request body is the AES-encrypted JSON text, sent as UTF-8 bytes.
                string strRequest = SIEntrypt.EncodeAES(jsonstring, "YOUR-AES-KEY-16B", "YOUR-AES-IV-16BY");
                string postURL = "http://aipromote.example/AI/SetPromote";
                System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(postURL);
                request.Timeout = 10000;
                request.Method = "POST";
                // The timeout is 10 seconds; a timeout or HTTP error throws and is logged as a
                // false result.
                request.ContentType = "application/x-www-form-urlencoded";
                byte[] sendData = System.Text.Encoding.UTF8.GetBytes(strRequest);
                request.ContentLength = sendData.Length;
                request.GetRequestStream().Write(sendData, 0, sendData.Length);
                System.Net.HttpWebResponse response = (System.Net.HttpWebResponse)request.GetResponse();
                Stream myResponseStream = response.GetResponseStream();
                string resultString = string.Empty;
                using (StreamReader sr = new StreamReader(myResponseStream, Encoding.UTF8))
                {
                    resultString = sr.ReadToEnd();
                    // The reply is a JSON string literal, so its surrounding quotes are stripped
                    // before decryption.
                    resultString = resultString.Trim('"');
                }
                resultString = SIEntrypt.DecodeAES(resultString, "YOUR-AES-KEY-16B", "YOUR-AES-IV-16BY");
                // The decrypted reply is read as Response_data, and res_code 0 means success.
                Response_data retdata = Newtonsoft.Json.JsonConvert.DeserializeObject<Response_data>(resultString);
                // Only on success is the plan flagged with other5 = '1'.
                if (retdata.res_code == 0)
                {
                    UpdatePromOther5(planno);
                    LogWriter.WriteLog(retdata.msg, false);
                    return true;
                }
                else
                {
                    LogWriter.WriteLog(retdata.msg, false);
                    return false;
                }
            }
            catch (Exception ex)
            {
                LogWriter.WriteErrLog(ex);
                return false;
            }
        }

        /// <summary>
        /// 推送方案完毕记录标志
        /// </summary>
        /// <param name="plan_no">方案号</param>
        /// <returns>写入服务器是否成功</returns>
        public bool UpdatePromOther5(string plan_no)
        {
            try
            {
                string strSql = "update t_pub_plan_master set other5 = '1' where plan_no = @plan_no";
                _dbHelper.ExecuteSql(strSql, new SqlParameter[] { StrParm("@plan_no", SISString.Str2Str(plan_no)) });
                return true;
            }
            catch (Exception ex)
            {
                LogWriter.WriteErrLog(ex);
                return false;
            }
        }

        /// <summary>
        /// 获取加密锁
        /// </summary>
        public string Getdogid()
        {
            string strSql = "";
            // One batch: when checklibrary_dog_id_flag is '1', the stored checklibrary_dog_id is
            // rebuilt character by character with a position-dependent code shift and then
            // reversed; a missing or empty stored value returns a fixed fallback text. Otherwise
            // the stored value is returned as it is.
            strSql = "if exists(select 1 from t_sys_system where sys_var_id = 'checklibrary_dog_id_flag' and sys_var_value = '1')\r\n";
            strSql += "begin\r\n";
            strSql += "declare @as_source varchar(50)\r\n";
            strSql += "select @as_source = sys_var_value from t_sys_system where sys_var_id like 'checklibrary_dog_id'\r\n";
            strSql += "if @as_source is null or @as_source=''\r\n";
            strSql += "begin\r\n";
            strSql += "select '00000000' as sys_var_value\r\n";
            strSql += "return\r\n";
            strSql += "end\r\n";
            strSql += "declare @i int,@ll_len int\r\n";
            strSql += "declare @ls_text varchar(50),@ls_result varchar(50)\r\n";
            strSql += "select @ls_text=ltrim(rtrim(@as_source))\r\n";
            strSql += "select @ll_len=len(@ls_text)\r\n";
            strSql += "select @ls_result=''\r\n";
            strSql += "select @i=1\r\n";
            strSql += "while @i<=@ll_len\r\n";
            strSql += "begin\r\n";
            strSql += "select @ls_result=@ls_result+char(ascii(substring(@ls_text,@i,1)) - (2 * (@ll_len - @i - 2)))\r\n";
            strSql += "select @i=@i+1\r\n";
            strSql += "end\r\n";
            strSql += "select reverse(@ls_result) as sys_var_value\r\n";
            strSql += "end\r\n";
            strSql += "else\r\n";
            strSql += "begin\r\n";
            strSql += "select sys_var_value from t_sys_system where sys_var_id like 'checklibrary_dog_id'\r\n";
            strSql += "end\r\n";

            // Null when the batch returns no value.
            object obj = _dbHelper.GetSingle(strSql);
            if (obj == null || obj == DBNull.Value)
            {
                return null;
            }
            return SISString.TryStr(obj);
        }

        /// <summary>
        /// 获取促销实施机构信息
        /// </summary>
        /// <param name="planno">方案号</param>
        /// <returns>实施机构集</returns>
        public DataTable GetBranchAI(string planno)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select b.branch_no,b.branch_name,b.address,b.branch_tel");
            // Left join, so plan branches missing from branch info come back with NULL fields.
            strSql.Append(" from t_pub_plan_branch left join t_bd_branch_info b on t_pub_plan_branch.branch_no = b.branch_no");
            strSql.Append(" where t_pub_plan_branch.plan_no = @plan_no");
            return _dbHelper.GetData(strSql.ToString(), new SqlParameter[] { StrParm("@plan_no", planno) });
        }

        /// <summary>
        /// 获取促销方案主表信息
        /// </summary>
        /// <param name="planno">方案号</param>
        /// <returns>促销方案主表集</returns>
        public DataTable Getpromote_info(string planno)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select plan_no,rule_no,begin_date,end_date,week,confirm_date,is_time,time_begin,time_end,vip_type");
            strSql.Append(" from t_pub_plan_master");
            strSql.Append(" where plan_no = @plan_no");
            return _dbHelper.GetData(strSql.ToString(), new SqlParameter[] { StrParm("@plan_no", planno) });
        }

        /// <summary>
        /// 获取货品信息
        /// </summary>
        /// <param name="planno">方案号</param>
        /// <returns></returns>
        public DataTable GetItemAI(string planno)
        {
            StringBuilder strSql = new StringBuilder();
            // Inner join: flow rows whose item is missing from t_bd_item_info are dropped, and an
            // item on several flow rows appears several times.
            strSql.Append("select i.item_no as item_no,i.item_name as item_name,i.unit_no as unit_no,i.item_size as item_size,i.sale_price as sale_price");
            strSql.Append(" from t_bd_item_info i inner join t_pub_plan_flow f on i.item_no = f.item_no ");
            strSql.Append(" where f.plan_no = @plan_no");
            return _dbHelper.GetData(strSql.ToString(), new SqlParameter[] { StrParm("@plan_no", planno) });
        }

        /// <summary>
        /// 获取方案货品列表
        /// </summary>
        /// <param name="planno">方案号</param>
        /// <returns></returns>
        public DataTable GetPromote_itemAI(string planno)
        {
            StringBuilder strSql = new StringBuilder();
            // sale_price is the rate for rules starting with DD and the price for all others.
            strSql.Append("select plan_no,item_no,amt,(case when left(rule_no,2) = 'DD' then rate else price end) as sale_price");
            strSql.Append(" from t_pub_plan_flow");
            strSql.Append(" where plan_no = @plan_no");
            return _dbHelper.GetData(strSql.ToString(), new SqlParameter[] { StrParm("@plan_no", planno) });
        }

        /// <summary>
        /// 检查实施机构是否存在空地址
        /// </summary>
        /// <param name="planno"></param>
        /// <returns></returns>
        public bool Existsnulladdress(string planno)
        {
            string strSql = "";
            Object obj = null;
            // The left join also counts plan branches missing from branch info, since their
            // address comes back NULL.
            strSql = "select count(1) from t_pub_plan_branch left join t_bd_branch_info on t_pub_plan_branch.branch_no = t_bd_branch_info.branch_no where t_pub_plan_branch.plan_no = @plan_no and t_bd_branch_info.address is null";
            obj = _dbHelper.GetSingle(strSql, new SqlParameter[] { StrParm("@plan_no", planno) });
            return SISString.TryInt(obj) > 0;
        }

        /// <summary>
        /// 检查是否支持报货清单
        /// </summary>
        /// <param name="planno"></param>
        /// <returns></returns>
        public bool IsSupportPushSheet(string planno)
        {
            string strSql = "";
            Object obj = null;
            // Only item-range plans ('I') with rule DD, PS, PT or PQ qualify.
            strSql = "select count(1) from t_pub_plan_master where plan_no = @plan_no and range_flag  = 'I' and rule_no in ('DD','PS','PT','PQ')";
            obj = _dbHelper.GetSingle(strSql, new SqlParameter[] { StrParm("@plan_no", planno) });
            return SISString.TryInt(obj) > 0;
        }

        /// <summary>
        /// 撤销单据、货品或实施机构1
        /// </summary>
        /// <param name="branchno">机构编号</param>
        /// <param name="itemlist">商品编码，若itemlist为空则代表撤销整张单据，若itemlist不为空则代表撤销单据下对应货品</param>
        /// <param name="planno">方案号</param>
        /// <returns></returns>
        public bool sendStopAIToOL(string itemlist, string planno, string branchno, string productId, decimal Item_qty = 0)
        {
            try
            {
                branchno = "";
                string strDongleNo = Getdogid();
                List<clr_t_bd_branch_info> branchlist = new List<clr_t_bd_branch_info>();
                List<clr_t_promote_item_detail> promoteitemlist = new List<clr_t_promote_item_detail>();
                List<clr_t_promote_sheet> promotesheetlist = new List<clr_t_promote_sheet>();
                clr_t_bd_branch_info branch = new clr_t_bd_branch_info();
                clr_t_promote_item_detail itemdetail = new clr_t_promote_item_detail();
                clr_t_promote_sheet sheet = new clr_t_promote_sheet();
                // An empty item list cancels the whole plan through a sheet entry.
                if (string.IsNullOrEmpty(itemlist) || itemlist.Trim().Length <= 0)
                {
                    sheet.Plan_no = planno;
                    promotesheetlist.Add(sheet);
                }
                // Otherwise one detail entry carries the whole itemlist text as its item number,
                // with the given quantity; the branch list is always sent empty.
                if (!string.IsNullOrEmpty(itemlist) && itemlist.Trim().Length > 0)
                {
                    itemdetail = new clr_t_promote_item_detail();
                    itemdetail.Plan_no = planno;
                    itemdetail.Item_no = itemlist;
                    itemdetail.Item_qty = Item_qty;
                    promoteitemlist.Add(itemdetail);
                }
               
                // Same encrypted POST and reply handling as sendAIToOL, but no plan flag is
                // changed afterwards.
                clr_Request_data info = new clr_Request_data();
                info.Dongle_no = strDongleNo;
                info.Product_id = productId;
                info.clr_t_bd_branch_info = branchlist;
                info.clr_t_promote_item_detail = promoteitemlist;
                info.clr_t_promote_sheet = promotesheetlist;
                string jsonstring = Newtonsoft.Json.JsonConvert.SerializeObject(info);
                LogWriter.WriteLog("clr_Request_data为：" + jsonstring.ToString(), false);
                string strRequest = SIEntrypt.EncodeAES(jsonstring, "YOUR-AES-KEY-16B", "YOUR-AES-IV-16BY");
                string postURL = "http://aipromote.example/AI/ClrPromote";
                System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(postURL);
                request.Timeout = 10000;
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";
                byte[] sendData = System.Text.Encoding.UTF8.GetBytes(strRequest);
                request.ContentLength = sendData.Length;
                request.GetRequestStream().Write(sendData, 0, sendData.Length);
                System.Net.HttpWebResponse response = (System.Net.HttpWebResponse)request.GetResponse();
                Stream myResponseStream = response.GetResponseStream();
                string resultString = string.Empty;
                using (StreamReader sr = new StreamReader(myResponseStream, Encoding.UTF8))
                {
                    resultString = sr.ReadToEnd();
                    resultString = resultString.Trim('"');
                }
                resultString = SIEntrypt.DecodeAES(resultString, "YOUR-AES-KEY-16B", "YOUR-AES-IV-16BY");
                Response_data retdata = Newtonsoft.Json.JsonConvert.DeserializeObject<Response_data>(resultString);
                if (retdata.res_code == 0)
                {
                    LogWriter.WriteLog(retdata.msg, false);
                    return true;
                }
                else
                {
                    LogWriter.WriteLog(retdata.msg, false);
                    return false;
                }
            }
            catch (Exception ex)
            {
                LogWriter.WriteErrLog(ex);
                return false;
            }
        }

        /// <summary>
        /// 上传二维码
        /// </summary>
        /// <param name="filedata"></param>
        /// <param name="ret"></param>
        public void SaveQRCodeToDB(byte[] filedata, out string ret)
        {
            ret = "";
            // The transaction starts before the try, so a failure to begin it throws to the caller
            // instead of setting ret.
            IDbTransaction thTransaction = _dbHelper.BeginSQLTrans();
            try
            {
                // The procedure receives the image bytes and two fixed flags.
                string strProc = "exec pr_save_wxd_qrcode_image @image,@is_qrcode_print,@qrcode_type";
                List<SqlParameter> parmList = new List<SqlParameter>();

                SqlParameter parm = new SqlParameter("@image", SqlDbType.Binary);
                parm.Value = filedata;
                parmList.Add(parm);

                parm = new SqlParameter("@is_qrcode_print", SqlDbType.Char);
                //指定是小程序二维码
                parm.Value = "1";
                parmList.Add(parm);

                parm = new SqlParameter("@qrcode_type", SqlDbType.Char);
                // Fixed qrcode_type "3" for this upload.
                parm.Value = "3";
                parmList.Add(parm);

                // On success ret stays empty; on any error the transaction is rolled back and the
                // message is returned through ret.
                _dbHelper.ExecuteSqlEx(strProc, parmList, thTransaction);
                thTransaction.Commit();
            }
            catch (Exception err)
            {
                ret = err.Message;
                thTransaction.Rollback();
            }
        }

        /// <summary>
        /// Same upload as the byte-array overload, with the bytes read from a file.
        /// </summary>
        public void SaveQRCodeToDB(string fileName, out string ret)
        {
            ret = "";
            // The file is read before the transaction, so a missing or unreadable file throws to
            // the caller rather than setting ret.
            byte[] filedata = File.ReadAllBytes(fileName);
            IDbTransaction thTransaction = _dbHelper.BeginSQLTrans();
            try
            {
                string strProc = "exec pr_save_wxd_qrcode_image @image,@is_qrcode_print,@qrcode_type";
                List<SqlParameter> parmList = new List<SqlParameter>();

                SqlParameter parm = new SqlParameter("@image", SqlDbType.Binary);
                parm.Value = filedata;
                parmList.Add(parm);

                parm = new SqlParameter("@is_qrcode_print", SqlDbType.Char);
                //指定是小程序二维码
                parm.Value = "1";
                parmList.Add(parm);

                parm = new SqlParameter("@qrcode_type", SqlDbType.Char);
                parm.Value = "3";
                parmList.Add(parm);

                _dbHelper.ExecuteSqlEx(strProc, parmList, thTransaction);
                thTransaction.Commit();
            }
            catch (Exception err)
            {
                ret = err.Message;
                thTransaction.Rollback();
            }
        }
    }

}
