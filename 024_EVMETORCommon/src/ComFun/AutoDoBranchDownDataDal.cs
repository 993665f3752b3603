/*
 * Builds a store-side SQLite database from the central SQL Server data. The Create_ methods send
 * CREATE TABLE statements through a SqlLiteHelper, and the matching Down_ methods read rows
 * through DBCommon.db and copy them across with parameterised "insert or ignore" statements passed
 * to ExecuteSqlTran. Each Down_ method needs its Create_ counterpart to have run on the same
 * SQLite file first, because its insert names the created columns. The version string read in the
 * constructor is shared state that switches several table layouts and insert column lists between
 * two shapes. Small helpers list branches and POS rows, work out breakpoint flow numbers and build
 * breakpoint insert text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Linq;
using System.Text;
using EVMETOR.Common.DB;

namespace EVMETOR.Common.ComFun
{
    /// <summary>
    /// 门店自动下载业务数据
    /// </summary>
    public class AutoDoBranchDownDataDal
    {
        /// <summary>
        /// Holds the configured "Version" value, read once when the object is built. The operator,
        /// product, member and plukey methods compare it with "eShop5" (exact case) and "ESXN6"
        /// (any case) to pick the wider table layouts. Because it stays fixed for the life of an
        /// instance, the Create_ and Down_ calls made on one instance always agree on which column
        /// set they use.
        /// </summary>
        private string version = string.Empty;
        public AutoDoBranchDownDataDal()
        {
            // An empty string is handed to GetConfigValue as the default, and that value matches
            // neither version name, so it selects the narrower layouts everywhere the version is
            // tested.
            this.version = Gfunc.GetConfigValue("Version", "");
        }
        #region 门店 并爬取POS机配置节点信息...
        /// <summary>
        /// 查询基础门店信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllBranchInfo(string branch_no = "")
        {
            // A row qualifies only when branch_no is exactly four characters long, is not '0000'
            // and has a trade_type other than '2'. In SQL Server a NULL trade_type makes the <>
            // test unknown, so those rows drop out as well. The LIKE wraps the argument in
            // wildcards: the default empty string matches every qualifying branch, and "01" would
            // match both "0101" and "1201".
            string strSql = @"select branch_no,branch_name from t_bd_branch_info where LEN(branch_no)=4 and branch_no<>'0000' and trade_type<>'2' and branch_no like '%' + @branch_no + '%' ";
            // A null argument is mapped to "", so the parameter always carries a value and the
            // search falls back to listing every qualifying branch.
            return DBCommon.db.GetData(strSql, new SqlParameter[] { new SqlParameter("@branch_no", branch_no ?? "") });
        }
        /// <summary>
        /// 获取门店数据库连接串
        /// </summary>
        /// <param name="sqlitePath"></param>
        /// <returns></returns>
        public string GetSQLiteConnect(string sqlitePath)
        {
            // The path is concatenated exactly as given, so the caller must pass the full file
            // location. The Encoding key makes the file UTF8, and the remaining keys are handed
            // unchanged to the SQLite provider.
            return "Data Source=" + sqlitePath + ";NewDatabase=True;Emulator=True;Encoding=UTF8;";
        }
        /// <summary>
        /// 查询某门店已登机的POS机信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetPosStatusInfo(string branch_no)
        {
            // Returns one row per POS recorded for the branch on the central server. A null branch
            // number is sent as "", so the call returns an empty table instead of failing.
            string strSql = @"select branch_no,pos_id from t_sys_pos_status where branch_no=@branch_no";
            return DBCommon.db.GetData(strSql, new SqlParameter[] { new SqlParameter("@branch_no", branch_no ?? "") });
        }
        #endregion

        #region 断点续传相关判断..
        /// <summary>
        /// 创建业务数据日志表
        /// </summary>
        public void CreateSqlForDataLog(SqlLiteHelper sqlite)
        {
            // com_no is an autoincrement key, so SQLite numbers each row itself and never hands
            // out the same number twice. The key columns are plain text with no constraints. Like
            // most Create_ methods here it has no "if not exists", so SQLite rejects the statement
            // on a file that already holds the table; what happens after that depends on
            // ExecuteSql.
            string sql = @"CREATE TABLE t_sys_cm_data(
                                 com_no integer primary key autoincrement,
                                 key1 varchar(30),
                                 key2 varchar(30),
                                 key3 varchar(30),
                                 key4 varchar(30),
                                 key6 varchar(30),
                                 key7 varchar(30) )";
            // The statement is sent as one command, with no parameters.
            sqlite.ExecuteSql(sql);
        }

        /// <summary>
        /// 创建门店POS机实时数据表
        /// </summary>
        public void Create_t_sys_pos_status(SqlLiteHelper sqlite)
        {
            // The layout mirrors the central t_sys_pos_status, so Down_t_sys_pos_status can copy
            // every column by name. flow_id is an integer primary key, which SQLite treats as the
            // row id, and the download fills it with the server's value instead of letting SQLite
            // generate one. SQLite reads the doubled parentheses in the defaults as an ordinary
            // parenthesised expression.
            string sql = @"CREATE TABLE t_sys_pos_status(
                                    flow_id integer PRIMARY KEY not null,
	                                branch_no varchar(8) NOT NULL,
	                                pos_id varchar(4) NOT NULL,
	                                pos_mac varchar(20) NULL,
	                                pos_desc varchar(20) NULL,
	                                pos_store varchar(6) NOT NULL,
	                                host_ip varchar(20) NULL,
	                                host_name varchar(20) NULL,
	                                oper_date varchar(8) NOT NULL,
	                                amount numeric(16, 4) NULL DEFAULT ((0)),
	                                order_qty decimal(6, 0) NULL DEFAULT ((0)),
	                                last_time datetime NOT NULL,
	                                last_cashier varchar(10) NOT NULL,
	                                status varchar(1) NULL DEFAULT ('(0)'),
	                                other varchar(20) NULL
                                 )";
            sqlite.ExecuteSql(sql);
        }

        /// <summary>
        /// 创建未转换完成表数据log
        /// </summary>
        public void CreateSqlForBreakpoint(SqlLiteHelper sqlite)
        {
            // The composite key (branch_no, pos_id, com_table) allows one breakpoint row per
            // branch, POS and table. GetPointSql builds plain inserts for this table with no
            // conflict clause, so writing a second breakpoint for the same three values violates
            // this key instead of replacing the first row.
            string sql = @"create table t_sys_cm_breakpoint ( 
                                 branch_no varchar(8) not null,
                                 pos_id varchar(4) not null,
                                 com_table varchar(40) not null,
                                 bk_sheetno varchar(40) null,
                                 bk_date varchar(10) null,
                                 bk_datetime datetime null,
                                 bk_flow decimal(16) null,
                                 constraint PK_T_SYS_CM_BREAKPOINT primary key  (branch_no, pos_id, com_table))";
            sqlite.ExecuteSql(sql);
        }

        /// <summary>
        /// 获取已经下载到门店的表主键值最大一个或者checkpoint中记录的值
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="minFlowId"></param>
        /// <returns></returns>
        public long GetMaxFlowID(string tableName, long minFlowId)
        {
            // isnull(...,0) turns "no rows for this table" into 0, so the comparison below always
            // has a number to test against.
            string strSql = "select isnull(max(com_no),0) from t_sys_cm_data where com_table = @com_table";

            // A null table name is sent as "", which matches no table, so the query yields 0.
            long maxFlowId = SIString.TryLong(DBCommon.db.GetSingle(strSql, new SqlParameter[] { new SqlParameter("@com_table", tableName ?? "") }));

            // Worked case: with minFlowId 500 and a largest stored com_no of 300, the stored
            // maximum is already below the caller's floor. The method returns 300 straight away
            // and skips the second query.
            if (minFlowId > maxFlowId)
            {
                return maxFlowId;
            }

            // 为了解决数据取不到的问题，重新设置合理的最大值
            strSql = string.Format("select isnull(max(com_no),0) from t_sys_cm_data where com_no > {0} and com_table = @com_table", minFlowId);
            maxFlowId = SIString.TryLong(DBCommon.db.GetSingle(strSql, new SqlParameter[] { new SqlParameter("@com_table", tableName ?? "") }));
            // A zero here means no row lies strictly above the floor. That happens when the floor
            // equals the largest com_no (floor 300, maximum 300), and the method then returns the
            // floor itself. On this path the result is therefore never below minFlowId.
            if (maxFlowId == 0)
            {
                maxFlowId = minFlowId;
            }

            return maxFlowId;
        }

        /// <summary>
        /// 获取最后更变时间
        /// </summary>
        /// <param name="branchNo">分店编码</param>
        /// <returns></returns>
        public string GetLastModifyTime(string branchNo)
        {
            // Takes the newest modify_date among the branch's price rows on the central server.
            // max() over no rows gives NULL.
            string strSql = "select max(modify_date) from t_pc_branch_price a where 1=1 and branch_no = @branch_no";
            // SIString.TryDateTime returns a nullable value. A null branch number is sent as "",
            // which finds no rows.
            DateTime? dt = SIString.TryDateTime(DBCommon.db.GetSingle(strSql, new SqlParameter[] { new SqlParameter("@branch_no", branchNo ?? "") }));
            // When the query finds nothing, the method returns null rather than an empty string.
            // GetPointSql tests for exactly null and then writes a breakpoint without bk_datetime.
            if (dt == null)
            {
                return null;
            }
            else
            {
                // The "s" format gives the sortable yyyy-MM-ddTHH:mm:ss pattern, with no fraction
                // and no zone. GetPointSql then writes this text as a quoted literal into
                // bk_datetime.
                return dt.Value.ToString("s");
            }
        }

        /// <summary>
        /// 获取插入断点的SQL语句
        /// </summary>
        /// <param name="branchNo">分店编码</param>
        /// <param name="posId">机台号</param>
        /// <param name="tableName">表名称</param>
        /// <param name="maxFlowId">流水号</param>
        /// <param name="lastModifyDate">修改时间</param>
        /// <returns></returns>
        public string GetPointSql(string branchNo, string posId, string tableName, long maxFlowId, string lastModifyDate = null)
        {
            // Returns SQL text rather than a parameterised command, so every string value goes
            // through EscapeSql before it is placed between quotes. The text is shaped for the
            // t_sys_cm_breakpoint table that CreateSqlForBreakpoint builds.
            StringBuilder sbInsert = new StringBuilder();

            // A modification time is stored only for t_pc_branch_price. For any other table, or
            // when the date is null, the second branch writes the flow number alone and
            // bk_datetime stays NULL.
            if (tableName == "t_pc_branch_price" && lastModifyDate != null)
            {
                sbInsert.Append("insert into t_sys_cm_breakpoint (branch_no,pos_Id,com_table,bk_datetime,bk_flow) ");
                // maxFlowId is written unquoted as a number, and string values go between single
                // quotes. AppendFormat formats a null from EscapeSql as nothing, so a null value
                // becomes the empty literal '' rather than SQL NULL.
                sbInsert.AppendFormat("values ('{0}','{1}','{2}','{3}',{4}) ", EscapeSql(branchNo), EscapeSql(posId), EscapeSql(tableName), EscapeSql(lastModifyDate), maxFlowId);
            }
            else
            {
                // Neither branch sets bk_sheetno or bk_date, so those columns keep NULL in the
                // inserted row.
                sbInsert.Append("insert into t_sys_cm_breakpoint (branch_no,pos_Id,com_table,bk_flow) ");
                sbInsert.AppendFormat("values ('{0}','{1}','{2}',{3}) ", EscapeSql(branchNo), EscapeSql(posId), EscapeSql(tableName), maxFlowId);
            }

            return sbInsert.ToString();
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubling each single quote keeps the value inside its SQL literal: a'b becomes a''b,
            // which SQLite reads back as a'b. A null value is passed through as null.
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion

        #region 加工门店配置文件实时数据表节点...
        /// <summary>
        /// 门店pos机实时数据表数据
        /// </summary>
        /// <param name="sqlite"></param>
        /// <param name="branch_no"></param>
        public void Down_t_sys_pos_status(SqlLiteHelper sqlite, string branch_no)
        {
            // The insert text is built once and reused for every row. With "insert or ignore",
            // SQLite skips a row whose flow_id already exists in the file, so an earlier copy is
            // kept, not overwritten.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert or ignore into t_sys_pos_status(flow_id,branch_no,pos_id,pos_mac,pos_desc,pos_store,host_ip,host_name,oper_date,amount,order_qty,last_time,last_cashier,status,other)");
            strSql.Append(" values (@flow_id,@branch_no,@pos_id,@pos_mac,@pos_desc,@pos_store,@host_ip,@host_name,@oper_date,@amount,@order_qty,@last_time,@last_cashier,@status,@other)");

            StringBuilder sql = new StringBuilder();
            // Reads every central status row for the branch. The branch number is parameterised,
            // and null is sent as "".
            sql.Append("select * from t_sys_pos_status a where 1=1 and a.branch_no = @branch_no ");
            DataTable dt = DBCommon.db.GetData(sql.ToString(), new SqlParameter[] { new SqlParameter("@branch_no", branch_no ?? "") });
            // Collects one SqlLiteTranParam per source row, so all inserts reach ExecuteSqlTran
            // together in a single call.
            List<SqlLiteTranParam> paramList = new List<SqlLiteTranParam>();
            // A missing or empty result skips ExecuteSqlTran entirely, so the helper is never
            // called with an empty list.
            if (dt != null && dt.Rows.Count > 0)
            {
                SqlLiteTranParam param;
                foreach (DataRow row in dt.Rows)
                {
                    param = new SqlLiteTranParam();
                    param.sql = strSql.ToString();
                    // Each value is bound straight from its DataRow cell, so DBNull cells arrive
                    // in SQLite as NULL. If such a NULL lands in a NOT NULL column such as
                    // pos_store or last_cashier, the OR IGNORE clause makes SQLite skip that row
                    // instead of raising an error.
                    param.param = new SQLiteParameter[] {
                                             new SQLiteParameter("@flow_id",row["flow_id"]),
                                             new SQLiteParameter("@branch_no",row["branch_no"]),
                                             new SQLiteParameter("@pos_id",row["pos_id"]),
                                             new SQLiteParameter("@pos_mac",row["pos_mac"]),
                                             new SQLiteParameter("@pos_desc",row["pos_desc"]),
                                             new SQLiteParameter("@pos_store",row["pos_store"]),
                                             new SQLiteParameter("@host_ip",row["host_ip"]),
                                             new SQLiteParameter("@host_name",row["host_name"]),
                                             new SQLiteParameter("@oper_date",row["oper_date"]),
                                             new SQLiteParameter("@amount",row["amount"]),
                                             new SQLiteParameter("@order_qty",row["order_qty"]),
                                             new SQLiteParameter("@last_time",row["last_time"]),
                                             new SQLiteParameter("@last_cashier",row["last_cashier"]),
                                             new SQLiteParameter("@status",row["status"]),
                                             new SQLiteParameter("@other",row["other"])
                                };
                    paramList.Add(param);
                }
                // Every status row goes to ExecuteSqlTran in one call, after the loop has
                // finished.
                sqlite.ExecuteSqlTran(paramList);
            }

            // The clean-up empties the list and disposes the DataTable, so the copied rows are
            // released before the method returns. Setting the locals to null changes nothing the
            // method reads afterwards.
            strSql = null;
            if (paramList != null)
            {
                paramList.Clear();
                paramList = null;
            }
            if (dt != null)
            {
                dt.Dispose();
            }
        }
        #endregion

        #region 操作员表 t_sys_operator
        /// <summary>
        /// 创建操作员表 t_sys_operator
        /// </summary>
        public void Create_t_sys_operator(SqlLiteHelper sqlite)
        {
            // Default operator layout, without audit_flag. oper_id is the key, so one row per
            // operator id survives the "insert or ignore" copy.
            string sql = @"CREATE TABLE t_sys_operator(
	                            oper_id varchar(6) NOT NULL,
	                            oper_name nvarchar(20) NOT NULL,
	                            oper_pw varchar(50) NULL,
	                            oper_status varchar(4) NULL DEFAULT ('0'),
	                            oper_type varchar(4) NULL,
	                            last_time datetime NULL,
	                            output_rate numeric(3, 2) NULL DEFAULT ((1)),
	                            branch_no varchar(8) NULL,
	                            cashier_flag varchar(1) NULL DEFAULT ('0'),
	                            data_grant varchar(1) NULL DEFAULT ('0'),
	                            confirm_pw varchar(10) NULL,
	                            cashier_grant varchar(30) NULL,
	                            limit_discount numeric(3, 2) NULL DEFAULT ((1)),
	                            save_discount numeric(3, 2) NULL DEFAULT ((1)),
	                            contral_center varchar(1) NULL DEFAULT ('0'),
	                            price_grant varchar(10) NULL DEFAULT ('11111'),
	                            cashier_dct_one numeric(16, 4) NULL DEFAULT ((0)),
	                            cashier_dct_all numeric(16, 4) NULL DEFAULT ((0)),
	                            area_no varchar(6) NULL,
	                            discount_rate numeric(4, 2) NULL,
                             CONSTRAINT PK_T_SYS_OPERATOR PRIMARY KEY (oper_id)
                            ) ";
            // "eShop5" must match exactly, while "ESXN6" is compared after lowering both sides, so
            // "esxn6" also selects the wider layout with audit_flag. Any other value keeps the
            // default text above.
            if (version == "eShop5" || version.ToLower()=="ESXN6".ToLower())
            {
                sql = @"CREATE TABLE t_sys_operator(
	                            oper_id varchar(6) NOT NULL,
	                            oper_name nvarchar(20) NOT NULL,
	                            oper_pw varchar(50) NULL,
	                            oper_status varchar(4) NULL DEFAULT ('0'),
	                            oper_type varchar(4) NULL,
	                            last_time datetime NULL,
	                            output_rate numeric(3, 2) NULL DEFAULT ((1)),
	                            branch_no varchar(8) NULL,
	                            cashier_flag varchar(1) NULL DEFAULT ('0'),
	                            data_grant varchar(1) NULL DEFAULT ('0'),
	                            confirm_pw varchar(10) NULL,
	                            cashier_grant varchar(30) NULL,
	                            limit_discount numeric(3, 2) NULL DEFAULT ((1)),
	                            save_discount numeric(3, 2) NULL DEFAULT ((1)),
	                            contral_center varchar(1) NULL DEFAULT ('0'),
	                            price_grant varchar(10) NULL DEFAULT ('11111'),
	                            cashier_dct_one numeric(16, 4) NULL DEFAULT ((0)),
	                            cashier_dct_all numeric(16, 4) NULL DEFAULT ((0)),
	                            area_no varchar(6) NULL,
	                            discount_rate numeric(4, 2) NULL,
                                audit_flag char(1) NULL DEFAULT ('0'),
                             CONSTRAINT PK_T_SYS_OPERATOR PRIMARY KEY (oper_id)
                            ) ";
            }
            // Whichever layout was chosen is sent as a single statement.
            sqlite.ExecuteSql(sql);
        }
        #endregion

        #region 导购员表 t_rm_saleman
        /// <summary>
        /// 创建导购员表
        /// </summary>
        public void Create_t_rm_saleman(SqlLiteHelper sqlite)
        {
            // sale_id alone is the key, even though branch_no is stored. If the same sale_id
            // arrives both for the branch and for 'ALL', only the first row to reach the file is
            // kept.
            string sql = @"create table t_rm_saleman (
                                                branch_no varchar(8),
                                                sale_id varchar(6),
                                                sale_name nvarchar(20),
                                                sale_status varchar(1),
                                                memo varchar(20),
                                                return_rate numeric(5,4) default(0.00),
                                                sale_duty varchar(4),
                                                sale_duty_rate numeric(5,4) default(0.00),
                                                constraint pk_t_rm_saleman primary key(sale_id) )";
            sqlite.ExecuteSql(sql);
        }
        #endregion

        #region 操作员数据授权表 t_sys_oper_data_grant
        /// <summary>
        /// 创建操作员数据授权表 t_sys_oper_data_grant
        /// </summary>
        public void Create_t_sys_oper_data_grant(SqlLiteHelper sqlite)
        {
            // Unlike the other Create_ methods this one uses "if not exists", so running it on a
            // file that already has the table leaves the table unchanged. The key (oper_id,
            // data_type, data_no) lets an operator hold one grant per data item.
            string strSql = @"create table if not exists t_sys_oper_data_grant (
                        oper_id varchar(6) NOT NULL,
	                    data_type char(1) NOT NULL,
	                    data_no char(6) NOT NULL,
                        data_grant char(1) NOT NULL,
	                    other varchar(20) NULL,
                        constraint pk_t_bd_item_brand primary key(oper_id,data_type,data_no))";
            sqlite.ExecuteSql(strSql);
        }
        #endregion

        #region 下载操作员表 t_sys_operator
        /// <summary>
        /// 下载操作员表 t_sys_operator
        /// </summary>
        /// <param name="branch_no"></param>
        public void Down_t_sys_operator(SqlLiteHelper sqlite, string branch_no)
        {
            StringBuilder strSql = new StringBuilder();
            // An operator is chosen when it belongs to the branch, is marked 'ALL', or has oper_id
            // '1001'. Only rows with cashier_flag '1' qualify, so operators without that flag are
            // never copied.
            strSql.Append("select * from t_sys_operator where 1=1 and (branch_no = @branch_no or branch_no = 'ALL' or oper_id = '1001') and cashier_flag = '1' ");

            StringBuilder sql = new StringBuilder();
            // The column list must match the layout chosen in Create_t_sys_operator. Both methods
            // read the same version field, so calls on one instance stay in step.
            if (version == "eShop5" || version.ToLower() == "ESXN6".ToLower())
            {
                sql.Append("insert or ignore into t_sys_operator (oper_id,oper_name,oper_pw,oper_status,oper_type,last_time,output_rate,branch_no,cashier_flag,data_grant,confirm_pw,");
                sql.Append("cashier_grant,limit_discount,save_discount,contral_center,price_grant,cashier_dct_one,cashier_dct_all,area_no,discount_rate,audit_flag) ");
                sql.Append("values (@oper_id,@oper_name,@oper_pw,@oper_status,@oper_type,@last_time,@output_rate,@branch_no,@cashier_flag,@data_grant,@confirm_pw,");
                sql.Append("@cashier_grant,@limit_discount,@save_discount,@contral_center,@price_grant,@cashier_dct_one,@cashier_dct_all,@area_no,@discount_rate,@audit_flag) ");
            }
            else
            {
                sql.Append("insert or ignore into t_sys_operator (oper_id,oper_name,oper_pw,oper_status,oper_type,last_time,output_rate,branch_no,cashier_flag,data_grant,confirm_pw,");
                sql.Append("cashier_grant,limit_discount,save_discount,contral_center,price_grant,cashier_dct_one,cashier_dct_all,area_no,discount_rate) ");
                sql.Append("values (@oper_id,@oper_name,@oper_pw,@oper_status,@oper_type,@last_time,@output_rate,@branch_no,@cashier_flag,@data_grant,@confirm_pw,");
                sql.Append("@cashier_grant,@limit_discount,@save_discount,@contral_center,@price_grant,@cashier_dct_one,@cashier_dct_all,@area_no,@discount_rate) ");
            }

            // A null branch number is sent as "", and the query still returns the 'ALL' rows and
            // the '1001' row.
            DataTable dt = DBCommon.db.GetData(strSql.ToString(), new SqlParameter[] { new SqlParameter("@branch_no", branch_no ?? "") });
            List<SqlLiteTranParam> paramList = new List<SqlLiteTranParam>();
            if (dt != null && dt.Rows.Count > 0)
            {
                SqlLiteTranParam param;
                foreach (DataRow row in dt.Rows)
                {
                    param = new SqlLiteTranParam();
                    param.sql = sql.ToString();
                    // The version is tested again for every row. The parameter array must name
                    // exactly the placeholders in the chosen insert text, so @audit_flag is bound
                    // only on the wider path.
                    if (version == "eShop5" || version.ToLower() == "ESXN6".ToLower())
                    {
                        param.param = new SQLiteParameter[] {
                                             new SQLiteParameter("@oper_id",row["oper_id"]),
                                             new SQLiteParameter("@oper_name",row["oper_name"]),
                                             new SQLiteParameter("@oper_pw",row["oper_pw"]),
                                             new SQLiteParameter("@oper_status",row["oper_status"]),
                                             new SQLiteParameter("@oper_type",row["oper_type"]),
                                             new SQLiteParameter("@last_time",row["last_time"]),
                                             new SQLiteParameter("@output_rate",row["output_rate"]),
                                             new SQLiteParameter("@branch_no",row["branch_no"]),
                                             new SQLiteParameter("@cashier_flag",row["cashier_flag"]),
                                             new SQLiteParameter("@data_grant",row["data_grant"]),
                                             new SQLiteParameter("@confirm_pw",row["confirm_pw"]),
                                             new SQLiteParameter("@cashier_grant",row["cashier_grant"]),
                                             new SQLiteParameter("@limit_discount",row["limit_discount"]),
                                             new SQLiteParameter("@save_discount",row["save_discount"]),
                                             new SQLiteParameter("@contral_center",row["contral_center"]),
                                             new SQLiteParameter("@price_grant",row["price_grant"]),
                                             new SQLiteParameter("@cashier_dct_one",row["cashier_dct_one"]),
                                             new SQLiteParameter("@cashier_dct_all",row["cashier_dct_all"]),
                                             new SQLiteParameter("@area_no",row["area_no"]),
                                             new SQLiteParameter("@discount_rate",row["discount_rate"]),
                                             new SQLiteParameter("@audit_flag",row["audit_flag"]),
                                };
                    }
                    else
                    {
                        param.param = new SQLiteParameter[] {
                                             new SQLiteParameter("@oper_id",row["oper_id"]),
                                             new SQLiteParameter("@oper_name",row["oper_name"]),
                                             new SQLiteParameter("@oper_pw",row["oper_pw"]),
                                             new SQLiteParameter("@oper_status",row["oper_status"]),
                                             new SQLiteParameter("@oper_type",row["oper_type"]),
                                             new SQLiteParameter("@last_time",row["last_time"]),
                                             new SQLiteParameter("@output_rate",row["output_rate"]),
                                             new SQLiteParameter("@branch_no",row["branch_no"]),
                                             new SQLiteParameter("@cashier_flag",row["cashier_flag"]),
                                             new SQLiteParameter("@data_grant",row["data_grant"]),
                                             new SQLiteParameter("@confirm_pw",row["confirm_pw"]),
                                             new SQLiteParameter("@cashier_grant",row["cashier_grant"]),
                                             new SQLiteParameter("@limit_discount",row["limit_discount"]),
                                             new SQLiteParameter("@save_discount",row["save_discount"]),
                                             new SQLiteParameter("@contral_center",row["contral_center"]),
                                             new SQLiteParameter("@price_grant",row["price_grant"]),
                                             new SQLiteParameter("@cashier_dct_one",row["cashier_dct_one"]),
                                             new SQLiteParameter("@cashier_dct_all",row["cashier_dct_all"]),
                                             new SQLiteParameter("@area_no",row["area_no"]),
                                             new SQLiteParameter("@discount_rate",row["discount_rate"]),
                                };
                    }
                    paramList.Add(param);
                }
                // All operator inserts go to ExecuteSqlTran in one call. Rows whose oper_id
                // already exists in the file are skipped by the "or ignore" clause.
                sqlite.ExecuteSqlTran(paramList);
            }

            sql = null;
            strSql = null;
            if (paramList != null)
            {
                paramList.Clear();
                paramList = null;
            }
            if (dt != null)
            {
                dt.Dispose();
            }
        }
        #endregion

        #region 下载导购员表 t_rm_saleman
        /// <summary>
        /// 下载导购员表
        /// </summary>
        /// <param name="branch_no"></param>
        public void Down_t_rm_saleman(SqlLiteHelper sqlite, string branch_no)
        {
            StringBuilder strSql = new StringBuilder();
            // Pulls the branch's sales staff plus those whose branch_no is 'ALL'. The argument is
            // parameterised, and null is sent as "".
            strSql.Append("select * from t_rm_saleman where 1=1 and (branch_no = @branch_no or branch_no = 'ALL')");

            StringBuilder sql = new StringBuilder();
            // Duplicate sale_id values are dropped by the key on t_rm_saleman, which keeps
            // whichever row the server returned first.
            sql.Append("insert or ignore into t_rm_saleman (branch_no,sale_id,sale_name,sale_status,memo,return_rate,sale_duty,sale_duty_rate)");
            sql.Append(" values (@branch_no,@sale_id,@sale_name,@sale_status,@memo,@return_rate,@sale_duty,@sale_duty_rate)");

            DataTable dt = DBCommon.db.GetData(strSql.ToString(), new SqlParameter[] { new SqlParameter("@branch_no", branch_no ?? "") });
            List<SqlLiteTranParam> paramList = new List<SqlLiteTranParam>();
            if (dt != null && dt.Rows.Count > 0)
            {
                SqlLiteTranParam param;
                foreach (DataRow row in dt.Rows)
                {
                    param = new SqlLiteTranParam();
                    param.sql = sql.ToString();
                    param.param = new SQLiteParameter[] {
                                             new SQLiteParameter("@branch_no",row["branch_no"]),
                                             new SQLiteParameter("@sale_id",row["sale_id"]),
                                             new SQLiteParameter("@sale_name",row["sale_name"]),
                                             new SQLiteParameter("@sale_status",row["sale_status"]),
                                             new SQLiteParameter("@memo",row["memo"]),
                                             new SQLiteParameter("@return_rate",row["return_rate"]),
                                             new SQLiteParameter("@sale_duty",row["sale_duty"]),
                                             new SQLiteParameter("@sale_duty_rate",row["sale_duty_rate"])
                                };
                    paramList.Add(param);
                }
                // The whole staff list is written in one ExecuteSqlTran call.
                sqlite.ExecuteSqlTran(paramList);
            }

            sql = null;
            if (paramList != null)
            {
                paramList.Clear();
                paramList = null;
            }
            if (dt != null)
            {
                dt.Dispose();
            }
        }
        #endregion

        #region 下载 操作员数据授权表 t_sys_oper_data_grant
        /// <summary>
        /// 下载 操作员数据授权表 t_sys_oper_data_grant
        /// </summary>
        /// <param name="branch_no"></param>
        public void Down_t_sys_oper_data_grant(SqlLiteHelper sqlite, string branch_no)
        {
            StringBuilder strSql = new StringBuilder();
            // There is no filter: every grant row on the server is copied, whatever branch number
            // is passed. AppendFormat gets no arguments and the text has no braces, so it is used
            // unchanged.
            strSql.AppendFormat("select * from t_sys_oper_data_grant where 1=1");

            StringBuilder sql = new StringBuilder();
            // The other column is not copied, so it stays NULL in the file.
            sql.Append("insert or ignore into t_sys_oper_data_grant (oper_id,data_type,data_no,data_grant)");
            sql.Append(" values (@oper_id,@data_type,@data_no,@data_grant)");

            // GetData is called with no parameter array because the query has no placeholders.
            DataTable dt = DBCommon.db.GetData(strSql.ToString());
            List<SqlLiteTranParam> paramList = new List<SqlLiteTranParam>();
            if (dt != null && dt.Rows.Count > 0)
            {
                SqlLiteTranParam param;
                foreach (DataRow row in dt.Rows)
                {
                    param = new SqlLiteTranParam();
                    param.sql = sql.ToString();
                    param.param = new SQLiteParameter[] {
                                             new SQLiteParameter("@oper_id",row["oper_id"]),
                                             new SQLiteParameter("@data_type",row["data_type"]),
                                             new SQLiteParameter("@data_no",row["data_no"]),
                                             new SQLiteParameter("@data_grant",row["data_grant"])
                                };
                    paramList.Add(param);
                }
                sqlite.ExecuteSqlTran(paramList);
            }

            sql = null;
            if (paramList != null)
            {
                paramList.Clear();
                paramList = null;
            }
            if (dt != null)
            {
                dt.Dispose();
            }
        }
        #endregion

        #region 系统控制表//PC后台公共设置表 t_sys_system
        /// <summary>
        /// 创建系统控制表 
        /// </summary>
        public void Create_t_sys_system(SqlLiteHelper sqlite)
        {
            // The key allows one value per sys_var_id.
            string sql = @"create table t_sys_system (
                                        sys_var_id varchar(20),
                                        sys_var_value varchar(40),
                                        constraint pk_t_sys_system primary key(sys_var_id) )";
            sqlite.ExecuteSql(sql);
        }
        #endregion

        #region //门店配置表 t_sys_branch_option
        /// <summary>
        /// 门店配置表 t_sys_branch_option
        /// </summary>
        public void Create_t_sys_branch_option(SqlLiteHelper sqlite)
        {
            // var_id is the only key, so the file holds one value per setting for the single
            // branch it is built for.
            string sql = @"create table t_sys_branch_option (
                                        var_id varchar(24),
                                        var_value varchar(100),
                                        constraint pk_t_sys_branch_option primary key(var_id) )";
            sqlite.ExecuteSql(sql);
        }
        #endregion

        #region 下载系统控制表//PC后台公共设置表 t_sys_system
        /// <summary>
        /// 下载系统控制表 
        /// </summary>
        /// <param name="branch_no"></param>
        public void Down_t_sys_system(SqlLiteHelper sqlite, string branch_no)
        {
            StringBuilder strSql = new StringBuilder();

            // Insert text for the settings. A sys_var_id already present in the file keeps its
            // existing value.
            strSql.Append("insert or ignore into t_sys_system (sys_var_id,sys_var_value) ");
            strSql.Append("values (@sys_var_id,@sys_var_value)");

            StringBuilder sql = new StringBuilder();
            // Rows whose sys_ver_flag is '3' are left out, and in SQL Server a NULL flag also
            // fails the <> test. The branch number passed in is not used, so every branch receives
            // the same settings.
            sql.AppendFormat("select sys_var_id,sys_var_value from t_sys_system where 1=1 and sys_ver_flag <> '3'");

            DataTable dt = DBCommon.db.GetData(sql.ToString());
            List<SqlLiteTranParam> paramList = new List<SqlLiteTranParam>();
            if (dt != null && dt.Rows.Count > 0)
            {
                SqlLiteTranParam param;
                foreach (DataRow row in dt.Rows)
                {
                    param = new SqlLiteTranParam();
                    param.sql = strSql.ToString();
                    param.param = new SQLiteParameter[] {
                                             new SQLiteParameter("@sys_var_id",row["sys_var_id"]),
                                             new SQLiteParameter("@sys_var_value",row["sys_var_value"])
                                };
                    paramList.Add(param);
                }
                sqlite.ExecuteSqlTran(paramList);
            }

            sql = null;
            strSql = null;
            if (paramList != null)
            {
                paramList.Clear();
                paramList = null;
            }
            if (dt != null)
            {
                dt.Dispose();
            }
        }
        #endregion

        #region 下载门店配置表 t_sys_branch_option
        /// <summary>
        /// 下载门店配置表 t_sys_branch_option
        /// </summary>
        /// <param name="branch_no"></param>
        public void Down_t_sys_branch_option(SqlLiteHelper sqlite, string branch_no)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert or ignore into t_sys_branch_option (var_id,var_value) ");
            strSql.Append("values (@var_id,@var_value)");

            StringBuilder sql = new StringBuilder();
            // Only the chosen branch's options are read. branch_no is not copied into the file,
            // and the key on var_id keeps one value per setting.
            sql.Append("select var_id,var_value from t_sys_branch_option where 1=1 and branch_no = @branch_no");

            // The branch number travels as a parameter, and null is sent as "", which returns no
            // options.
            DataTable dt = DBCommon.db.GetData(sql.ToString(), new SqlParameter[] { new SqlParameter("@branch_no", branch_no ?? "") });
            List<SqlLiteTranParam> paramList = new List<SqlLiteTranParam>();
            if (dt != null && dt.Rows.Count > 0)
            {
                SqlLiteTranParam param;
                foreach (DataRow row in dt.Rows)
                {
                    param = new SqlLiteTranParam();
                    param.sql = strSql.ToString();
                    param.param = new SQLiteParameter[] {
                                             new SQLiteParameter("@var_id",row["var_id"]),
                                             new SQLiteParameter("@var_value",row["var_value"])
                                };
                    paramList.Add(param);
                }
                sqlite.ExecuteSqlTran(paramList);
            }

            strSql = null;
            if (paramList != null)
            {
                paramList.Clear();
                paramList = null;
            }
            if (dt != null)
            {
                dt.Dispose();
            }
        }
        #endregion

        #region 门店表//机构设置 t_bd_branch_info
        /// <summary>
        /// 创建门店表 
        /// </summary>
        public void Create_t_bd_branch_info(SqlLiteHelper sqlite)
        {
            // Mirrors the central branch table column for column. SQLite accepts the
            // square-bracket quoting of the constraint name.
            string sql = @"CREATE TABLE t_bd_branch_info(
	                            branch_no varchar(8) NOT NULL,
	                            branch_name varchar(30) NOT NULL,
	                            branch_man varchar(16) NULL,
	                            property varchar(1) NULL,
	                            branch_clsno varchar(6) NULL,
	                            address varchar(40) NULL,
	                            zip varchar(10) NULL,
	                            branch_email varchar(40) NULL,
	                            branch_tel varchar(18) NULL,
	                            branch_fax varchar(18) NULL,
	                            area numeric(10, 2) NULL,
	                            display_flag varchar(1) NOT NULL DEFAULT ('1'),
	                            trade_type varchar(1) NULL DEFAULT ('1'),
	                            account varchar(1) NULL DEFAULT ('0'),
	                            indep_bal varchar(1) NULL DEFAULT ('0'),
	                            dc_no varchar(8) NULL,
	                            com_date_up datetime NULL,
	                            com_date_down datetime NULL,
	                            com_oper_up varchar(6) NULL,
	                            com_oper_down varchar(6) NULL,
	                            pi_limited numeric(18, 2) NULL,
	                            dec_rate numeric(18, 4) NULL DEFAULT ((0)),
	                            price_ratio numeric(18, 4) NULL,
	                            price_option varchar(1) NULL,
	                            vip_flag varchar(1) NULL,
	                            vip_quota numeric(16, 4) NULL,
	                            vip_type varchar(1) NULL DEFAULT ('0'),
	                            acc_flag varchar(1) NULL DEFAULT ('0'),
	                            query_local_flag varchar(1) NULL DEFAULT ('0'),
	                            operator_flag varchar(1) NULL DEFAULT ('0'),
	                            zbtg_flag varchar(1) NULL DEFAULT ('0'),
	                            com_init varchar(1) NULL DEFAULT ('0'),
	                            init_date datetime NULL,
	                            com_grant varchar(1) NULL DEFAULT ('1'),
	                            sysBranch_no varchar(4) NULL,
	                            branch_up varchar(8) NULL,
                             CONSTRAINT [PK_T_BD_BRANCH_INFO] PRIMARY KEY (branch_no)
                            ) ";
            // The table is created with no rows; Down_t_bd_branch_info fills it.
            sqlite.ExecuteSql(sql);
        }
        #endregion

        #region 下载门店表 t_bd_branch_info
        /// <summary>
        /// 下载门店表 t_bd_branch_info
        /// </summary>
        /// <param name="branch_no"></param>
        public void Down_t_bd_branch_info(SqlLiteHelper sqlite, string branch_no)
        {
            StringBuilder strSql = new StringBuilder();
            // All 36 columns are listed in the same order as the parameters built below. "insert
            // or ignore" keeps an existing row with the same branch_no.
            strSql.Append("insert or ignore into t_bd_branch_info(branch_no,branch_name,branch_man,property,branch_clsno,address,zip,branch_email,branch_tel,branch_fax,area,display_flag,");
            strSql.Append("trade_type,account,indep_bal,dc_no,com_date_up,com_date_down,com_oper_up,com_oper_down,pi_limited,dec_rate,price_ratio,price_option,vip_flag,vip_quota,vip_type,");
            strSql.Append("acc_flag,query_local_flag,operator_flag,zbtg_flag,com_init,init_date,com_grant,sysBranch_no,branch_up) ");
            strSql.Append("values (@branch_no,@branch_name,@branch_man,@property,@branch_clsno,@address,@zip,@branch_email,@branch_tel,@branch_fax,@area,@display_flag,");
            strSql.Append("@trade_type,@account,@indep_bal,@dc_no,@com_date_up,@com_date_down,@com_oper_up,@com_oper_down,@pi_limited,@dec_rate,@price_ratio,@price_option,@vip_flag,@vip_quota,@vip_type,");
            strSql.Append("@acc_flag,@query_local_flag,@operator_flag,@zbtg_flag,@com_init,@init_date,@com_grant,@sysBranch_no,@branch_up) ");

            StringBuilder sql = new StringBuilder();
            // Every branch on the server is copied, not only the one passed in, so the file
            // carries the whole branch list.
            sql.Append("select * from t_bd_branch_info a where 1=1 ");
            DataTable dt = DBCommon.db.GetData(sql.ToString());
            List<SqlLiteTranParam> paramList = new List<SqlLiteTranParam>();
            if (dt != null && dt.Rows.Count > 0)
            {
                SqlLiteTranParam param;
                foreach (DataRow row in dt.Rows)
                {
                    param = new SqlLiteTranParam();
                    param.sql = strSql.ToString();
                    param.param = new SQLiteParameter[] {
                                             new SQLiteParameter("@branch_no",row["branch_no"]),
                                             new SQLiteParameter("@branch_name",row["branch_name"]),
                                             new SQLiteParameter("@branch_man",row["branch_man"]),
                                             new SQLiteParameter("@property",row["property"]),
                                             new SQLiteParameter("@branch_clsno",row["branch_clsno"]),
                                             new SQLiteParameter("@address",row["address"]),
                                             new SQLiteParameter("@zip",row["zip"]),
                                             new SQLiteParameter("@branch_email",row["branch_email"]),
                                             new SQLiteParameter("@branch_tel",row["branch_tel"]),
                                             new SQLiteParameter("@branch_fax",row["branch_fax"]),
                                             new SQLiteParameter("@area",row["area"]),
                                             new SQLiteParameter("@display_flag",row["display_flag"]),
                                             new SQLiteParameter("@trade_type",row["trade_type"]),
                                             new SQLiteParameter("@account",row["account"]),
                                             new SQLiteParameter("@indep_bal",row["indep_bal"]),
                                             new SQLiteParameter("@dc_no",row["dc_no"]),
                                             new SQLiteParameter("@com_date_up",row["com_date_up"]),
                                             new SQLiteParameter("@com_date_down",row["com_date_down"]),
                                             new SQLiteParameter("@com_oper_up",row["com_oper_up"]),
                                             new SQLiteParameter("@com_oper_down",row["com_oper_down"]),
                                             new SQLiteParameter("@pi_limited",row["pi_limited"]),
                                             new SQLiteParameter("@dec_rate",row["dec_rate"]),
                                             new SQLiteParameter("@price_ratio",row["price_ratio"]),
                                             new SQLiteParameter("@price_option",row["price_option"]),
                                             new SQLiteParameter("@vip_flag",row["vip_flag"]),
                                             new SQLiteParameter("@vip_quota",row["vip_quota"]),
                                             new SQLiteParameter("@vip_type",row["vip_type"]),
                                             new SQLiteParameter("@acc_flag",row["acc_flag"]),
                                             new SQLiteParameter("@query_local_flag",row["query_local_flag"]),
                                             new SQLiteParameter("@operator_flag",row["operator_flag"]),
                                             new SQLiteParameter("@zbtg_flag",row["zbtg_flag"]),
                                             new SQLiteParameter("@com_init",row["com_init"]),
                                             new SQLiteParameter("@init_date",row["init_date"]),
                                             new SQLiteParameter("@com_grant",row["com_grant"]),
                                             new SQLiteParameter("@sysBranch_no",row["sysBranch_no"]),
                                             new SQLiteParameter("@branch_up",row["branch_up"])
                                };
                    // One parameter set per branch row; the list is written in a single call after
                    // the loop.
                    paramList.Add(param);
                }
                sqlite.ExecuteSqlTran(paramList);
            }

            if (paramList != null)
            {
                paramList.Clear();
                paramList = null;
            }
            if (dt != null)
            {
                dt.Dispose();
            }
            sql = null;
            strSql = null;
        }
        #endregion

        #region 下载类别表 t_bd_item_cls
        /// <summary>
        /// 创建类别表 t_bd_item_cls
        /// </summary>
        public void Create_t_bd_item_cls(SqlLiteHelper sqlite)
        {
            // item_clsno is the key. cls_parent stores the parent class number as text, with no
            // foreign key.
            string sql = @"create table t_bd_item_cls(
                                   item_clsno varchar(12),
                                   item_clsname nvarchar(20), 
                                   item_flag varchar(1),
                                   cls_parent varchar(12),
                                   display_flag varchar(1),
                                   return_rate numeric(5,4) default(0.00),
                                   comp_rate numeric(16,4) default(1.00),
                                   constraint pk_t_bd_item_cls primary key(item_clsno)
                                   )";
            sqlite.ExecuteSql(sql);
        }
        #endregion

        #region 下载品牌表 t_bd_item_brand
        /// <summary>
        /// 建品牌表 t_bd_item_brand
        /// </summary>
        public void Create_t_bd_item_brand(SqlLiteHelper sqlite)
        {
            // No primary key is declared, so the "or ignore" clause in Down_t_bd_item_brand has no
            // key conflict to act on.
            string sql = @"CREATE TABLE t_bd_item_brand(
	                        item_brand varchar(6) null,
	                        item_brandname nvarchar(50) null,
	                        item_flag varchar(1) null,
	                        brand_parent varchar(6) null,
	                        display_flag varchar(1) null,
	                        return_rate numeric(5, 4) null,
	                        comp_rate numeric(16, 4) null,
	                        trans_flag varchar(1) null
                              ) ";
            sqlite.ExecuteSql(sql);
        }
        #endregion

        #region 下载[类别,品牌等]基础数据...
        /// <summary>
        /// 下载类别表 t_bd_item_cls
        /// </summary>
        /// <param name="branch_no"></param>
        public void Down_t_bd_item_cls(SqlLiteHelper sqlite, string branch_no)
        {
            StringBuilder strSql = new StringBuilder();
            // Reads every class row. The branch number is not used.
            strSql.Append("select * from t_bd_item_cls a where 1=1 ");
            StringBuilder sql = new StringBuilder();
            // Seven columns are copied by name. A row whose item_clsno is already in the file
            // keeps its existing values.
            sql.Append("insert or ignore into t_bd_item_cls (item_clsno ,item_clsname ,item_flag ,cls_parent ,display_flag ,return_rate ,comp_rate) ");
            sql.Append("values ( @item_clsno ,@item_clsname ,@item_flag ,@cls_parent ,@display_flag ,@return_rate ,@comp_rate )");

            DataTable dt = DBCommon.db.GetData(strSql.ToString());
            List<SqlLiteTranParam> paramList = new List<SqlLiteTranParam>();
            if (dt != null && dt.Rows.Count > 0)
            {
                SqlLiteTranParam param;
                foreach (DataRow row in dt.Rows)
                {
                    param = new SqlLiteTranParam();
                    param.sql = sql.ToString();
                    param.param = new SQLiteParameter[] { 
                                             new SQLiteParameter("@item_clsno",row["item_clsno"]),
                                             new SQLiteParameter("@item_clsname",row["item_clsname"]),
                                             new SQLiteParameter("@item_flag",row["item_flag"]),
                                             new SQLiteParameter("@cls_parent",row["cls_parent"]),
                                             new SQLiteParameter("@display_flag",row["display_flag"]),
                                             new SQLiteParameter("@return_rate",row["return_rate"]),
                                             new SQLiteParameter("@comp_rate",row["comp_rate"])
                                };
                    paramList.Add(param);
                }
                sqlite.ExecuteSqlTran(paramList);
            }
            if (paramList != null)
            {
                paramList.Clear();
                paramList = null;
            }
            if (dt != null)
            {
                dt.Dispose();
            }
            strSql = null;
            sql = null;
        }
        #endregion

        #region 下载品牌表 t_bd_item_brand
        /// <summary>
        /// 下载品牌表 t_bd_item_brand
        /// </summary>
        /// <param name="branch_no"></param>
        public void Down_t_bd_item_brand(SqlLiteHelper sqlite, string branch_no)
        {
            StringBuilder strSql = new StringBuilder();
            // Reads every brand. Only the brand number and name are carried over.
            strSql.Append("select * from t_bd_item_brand ");
            StringBuilder sql = new StringBuilder();
            // Columns other than item_brand and item_brandname keep NULL in the file.
            sql.Append("insert or ignore into t_bd_item_brand (item_brand ,item_brandname) ");
            sql.Append("values ( @item_brand ,@item_brandname)");

            DataTable dt = DBCommon.db.GetData(strSql.ToString());
            List<SqlLiteTranParam> paramList = new List<SqlLiteTranParam>();
            if (dt != null && dt.Rows.Count > 0)
            {
                SqlLiteTranParam param;
                foreach (DataRow row in dt.Rows)
                {
                    param = new SqlLiteTranParam();
                    param.sql = sql.ToString();
                    param.param = new SQLiteParameter[] { 
                                             new SQLiteParameter("@item_brand",row["item_brand"]),
                                             new SQLiteParameter("@item_brandname",row["item_brandname"])
                                };
                    paramList.Add(param);
                }
                sqlite.ExecuteSqlTran(paramList);
            }
            if (paramList != null)
            {
                paramList.Clear();
                paramList = null;
            }
            if (dt != null)
            {
                dt.Dispose();
            }
            strSql = null;
            sql = null;
        }
        #endregion

        #region 商品信息表 t_bd_item_info
        /// <summary>
        /// 创建商品信息表
        /// </summary>
        public void Create_t_bd_item_info(SqlLiteHelper sqlite)
        {
            // Default product layout. item_no is the key, so a product is stored once even if
            // several pages bring it in. Defaults such as the 0.17 tax values apply only to
            // columns an insert leaves out.
            string sql = @"CREATE TABLE t_bd_item_info(
                            item_no varchar(40) NOT NULL,
                            item_subno varchar(30) NOT NULL DEFAULT (0),
                            item_name varchar(60) NULL,
                            item_subname varchar(60) NULL,
                            item_clsno varchar(20),
                            item_brand varchar(20),
                            item_brandname varchar(20) NULL,
                            unit_no varchar(4) NULL,
                            item_size varchar(20) NULL,
                            price numeric(16, 4) NOT NULL DEFAULT (0),
                            base_price numeric(16, 4) NOT NULL DEFAULT (0),
                            sale_price numeric(16, 4) NULL DEFAULT (0),
                            vip_price numeric(16, 4) NULL DEFAULT (0),
                            combine_sta varchar(1) NOT NULL DEFAULT (0),
                            measure_flag varchar(1) NULL,
                            status varchar(1) NOT NULL DEFAULT (1),
                            sale_flag varchar(1) NULL DEFAULT (0),
                            display_flag varchar(1) NULL DEFAULT (1),
                            po_cycle smallint NULL DEFAULT (0),
                            so_cycle smallint NULL DEFAULT (0),
                            automin_flag varchar(1) NULL DEFAULT (1),
                            en_gift varchar(1) NULL DEFAULT (0),
                            change_price varchar(1) NULL DEFAULT (0),
                            en_dis varchar(1) NULL DEFAULT (0),
                            branch_price varchar(1) NULL DEFAULT (0),
                            item_com varchar(1) NULL DEFAULT (0),
                            purchase_tax numeric(4, 2) NULL DEFAULT (0.17),
                            sale_tax numeric(4, 2) NULL DEFAULT (0.17),
                            purchase_spec numeric(8, 2) NULL DEFAULT (1),
                            shipment_spec numeric(8, 2) NULL DEFAULT (1),
                            item_supcust varchar(60) NULL,
                            main_supcust varchar(8) NULL DEFAULT (0),
                            item_sup_flag varchar(1) NULL,
                            sup_rate numeric(16, 4) NULL,
                            item_stock varchar(1) NULL DEFAULT (0),
                            build_date datetime NULL,
                            abc varchar(1),
                            item_rem varchar(10) NULL,
                            sale_min_price numeric(16, 4) NULL DEFAULT (0),
                            vip_acc_flag varchar(1) NULL,
                            vip_acc_num numeric(16, 4) NULL,
                            dpfm_type varchar(1) NULL DEFAULT (0),
                            return_rate numeric(16, 4) NULL,
                            scheme_price numeric(16, 4) NULL DEFAULT (0),
                            vip_price2 numeric(16, 4) NULL,
                            vip_price3 numeric(16, 4) NULL,
                            vip_price4 numeric(16, 4) NULL,
                            vip_price5 numeric(16, 4) NULL,
                            valid_days numeric(16, 4) NULL,
                            product_area varchar(18) NULL,
                            memo varchar(200) NULL,
                            base_price1 numeric(16, 4) NULL,
                            base_price2 numeric(16, 4) NULL,
                            base_price3 numeric(16, 4) NULL,
                            base_price4 numeric(16, 4) NULL,
                            base_price5 numeric(16, 4) NULL,
                            base_price6 numeric(16, 4) NULL,
                            base_price7 numeric(16, 4) NULL,
                            base_price8 numeric(16, 4) NULL,
                            base_sn_flag varchar(1) NULL DEFAULT (0),
                            stock_type varchar(40) NULL,                            
                            CONSTRAINT PK_T_BD_ITEM_INFO PRIMARY KEY (item_no)
                            ) ";
            // The wider layout adds not_sale_days and six pro_code columns. The same version test
            // in Down_t_bd_item_info decides which insert text and parameter set are used.
            if (version == "eShop5" || version.ToLower() == "ESXN6".ToLower())
            {
                sql = @"CREATE TABLE t_bd_item_info(
                            item_no varchar(40) NOT NULL,
                            item_subno varchar(30) NOT NULL DEFAULT (0),
                            item_name varchar(60) NULL,
                            item_subname varchar(60) NULL,
                            item_clsno varchar(20),
                            item_brand varchar(20),
                            item_brandname varchar(20) NULL,
                            unit_no varchar(4) NULL,
                            item_size varchar(20) NULL,
                            price numeric(16, 4) NOT NULL DEFAULT (0),
                            base_price numeric(16, 4) NOT NULL DEFAULT (0),
                            sale_price numeric(16, 4) NULL DEFAULT (0),
                            vip_price numeric(16, 4) NULL DEFAULT (0),
                            combine_sta varchar(1) NOT NULL DEFAULT (0),
                            measure_flag varchar(1) NULL,
                            status varchar(1) NOT NULL DEFAULT (1),
                            sale_flag varchar(1) NULL DEFAULT (0),
                            display_flag varchar(1) NULL DEFAULT (1),
                            po_cycle smallint NULL DEFAULT (0),
                            so_cycle smallint NULL DEFAULT (0),
                            automin_flag varchar(1) NULL DEFAULT (1),
                            en_gift varchar(1) NULL DEFAULT (0),
                            change_price varchar(1) NULL DEFAULT (0),
                            en_dis varchar(1) NULL DEFAULT (0),
                            branch_price varchar(1) NULL DEFAULT (0),
                            item_com varchar(1) NULL DEFAULT (0),
                            purchase_tax numeric(4, 2) NULL DEFAULT (0.17),
                            sale_tax numeric(4, 2) NULL DEFAULT (0.17),
                            purchase_spec numeric(8, 2) NULL DEFAULT (1),
                            shipment_spec numeric(8, 2) NULL DEFAULT (1),
                            item_supcust varchar(60) NULL,
                            main_supcust varchar(8) NULL DEFAULT (0),
                            item_sup_flag varchar(1) NULL,
                            sup_rate numeric(16, 4) NULL,
                            item_stock varchar(1) NULL DEFAULT (0),
                            build_date datetime NULL,
                            abc varchar(1),
                            item_rem varchar(10) NULL,
                            sale_min_price numeric(16, 4) NULL DEFAULT (0),
                            vip_acc_flag varchar(1) NULL,
                            vip_acc_num numeric(16, 4) NULL,
                            dpfm_type varchar(1) NULL DEFAULT (0),
                            return_rate numeric(16, 4) NULL,
                            scheme_price numeric(16, 4) NULL DEFAULT (0),
                            vip_price2 numeric(16, 4) NULL,
                            vip_price3 numeric(16, 4) NULL,
                            vip_price4 numeric(16, 4) NULL,
                            vip_price5 numeric(16, 4) NULL,
                            valid_days numeric(16, 4) NULL,
                            product_area varchar(18) NULL,
                            memo varchar(200) NULL,
                            base_price1 numeric(16, 4) NULL,
                            base_price2 numeric(16, 4) NULL,
                            base_price3 numeric(16, 4) NULL,
                            base_price4 numeric(16, 4) NULL,
                            base_price5 numeric(16, 4) NULL,
                            base_price6 numeric(16, 4) NULL,
                            base_price7 numeric(16, 4) NULL,
                            base_price8 numeric(16, 4) NULL,
                            base_sn_flag varchar(1) NULL DEFAULT (0),
                            stock_type varchar(40) NULL,
                            not_sale_days smallint null,
                            pro_code1 varchar(6) NULL,
                            pro_code2 varchar(6) NULL,
                            pro_code3 varchar(6) NULL,
                            pro_code4 varchar(6) NULL,
                            pro_code5 varchar(6) NULL,
                            pro_code6 varchar(6) NULL,
                            CONSTRAINT PK_T_BD_ITEM_INFO PRIMARY KEY (item_no)
                            ) ";
            }
            // The chosen product layout is created in one statement.
            sqlite.ExecuteSql(sql);
        }
        #endregion

        #region 商品信息表 t_bd_item_update_flow
        /// <summary>
        /// 创建商品信息表
        /// </summary>
        public void Create_t_bd_item_update_flow(SqlLiteHelper sqlite)
        {
            // flow_no is generated by SQLite, so local numbering starts fresh and does not follow
            // the server's sequence.
            string sql = @"CREATE TABLE t_bd_item_update_flow(
	                                    flow_no integer primary key autoincrement,
	                                    old_itemno varchar(40) NULL,
	                                    new_itemno varchar(40) NULL,
	                                    item_name varchar(60) NULL,
	                                    oper_date datetime NULL,
	                                    oper_id varchar(6) NULL,
	                                    flag varchar(1) NOT NULL DEFAULT ('1'),
	                                    type varchar(1) NOT NULL DEFAULT ('1'),
	                                    memo varchar(20) NULL )";
            sqlite.ExecuteSql(sql);
        }
        #endregion

        #region 下载商品修改流水
        /// <summary>
        /// 下载商品修改流水
        /// </summary>
        /// <param name="branch_no"></param>
        public void Down_t_bd_item_update_flow(SqlLiteHelper sqlite, string branch_no)
        {
            // Only flows with com_flag '1' on the server are copied. The branch number is not
            // used.
            string strSql = @"select * from t_bd_item_update_flow where com_flag='1' ";
            StringBuilder sql = new StringBuilder();
            // flow_no is left out of the column list, so each copied row gets a new local number
            // and the "or ignore" clause has no key to collide on.
            sql.Append("insert or ignore into t_bd_item_update_flow (old_itemno,new_itemno,item_name,oper_date,oper_id,flag,type,memo) ");
            sql.Append(" values(@old_itemno,@new_itemno,@item_name,@oper_date,@oper_id,@flag,@type,@memo)");

            DataTable dt = DBCommon.db.GetData(strSql);
            List<SqlLiteTranParam> paramList = new List<SqlLiteTranParam>();
            if (dt != null && dt.Rows.Count > 0)
            {
                SqlLiteTranParam param;
                foreach (DataRow row in dt.Rows)
                {
                    param = new SqlLiteTranParam();
                    param.sql = sql.ToString();
                    param.param = new SQLiteParameter[] {
                                         new SQLiteParameter("@old_itemno",row["old_itemno"]),
                                         new SQLiteParameter("@new_itemno",row["new_itemno"]),
                                         new SQLiteParameter("@item_name",row["item_name"]),
                                         new SQLiteParameter("@oper_date",row["oper_date"]),
                                         new SQLiteParameter("@oper_id",row["oper_id"]),
                                         new SQLiteParameter("@flag",row["flag"]),
                                         new SQLiteParameter("@type",row["type"]),
                                         new SQLiteParameter("@memo",row["memo"])
                                };
                    paramList.Add(param);
                }
                // All selected flows are written in one ExecuteSqlTran call.
                sqlite.ExecuteSqlTran(paramList);
            }

            sql = null;
            if (paramList != null)
            {
                paramList.Clear();
                paramList = null;
            }
            if (dt != null)
            {
                dt.Dispose();
            }
        }
        #endregion

        #region 下载商品信息表 t_bd_item_info
        /// <summary>
        /// 下载商品信息表
        /// </summary>
        /// <param name="branch_no"></param>
        public void Down_t_bd_item_info(SqlLiteHelper sqlite, string branch_no)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from t_bd_item_info a where 1=1 ");

            StringBuilder sql = new StringBuilder();
            // The insert text names pro_code1 to pro_code6 but not not_sale_days, so that column
            // stays NULL. The parameter sets below follow the same version test.
            if (version == "eShop5" || version.ToLower() == "ESXN6".ToLower())
            {
                sql.Append("insert or ignore into t_bd_item_info (item_no,item_subno,item_name,item_subname,item_clsno,item_brand,item_brandname,unit_no,item_size,price,base_price,sale_price,");
                sql.Append("vip_price,combine_sta,measure_flag,status,sale_flag,display_flag,po_cycle,so_cycle,automin_flag,en_gift,change_price,en_dis,branch_price,item_com,");
                sql.Append("purchase_tax,sale_tax,purchase_spec,shipment_spec,item_supcust,main_supcust,item_sup_flag,sup_rate,item_stock,build_date,abc,item_rem,sale_min_price,");
                sql.Append("vip_acc_flag,vip_acc_num,dpfm_type,return_rate,scheme_price,vip_price2,vip_price3,vip_price4,vip_price5,valid_days,");
                sql.Append("product_area,memo,base_price1,base_price2,base_price3,base_price4,base_price5,base_price6,base_price7,base_price8,base_sn_flag,stock_type,");
                sql.Append("pro_code1,pro_code2,pro_code3,pro_code4,pro_code5,pro_code6 )");
                sql.Append(" values(@item_no,@item_subno,@item_name,@item_subname,@item_clsno,@item_brand,@item_brandname,@unit_no,@item_size,@price,@base_price,@sale_price,");
                sql.Append("@vip_price,@combine_sta,@measure_flag,@status,@sale_flag,@display_flag,@po_cycle,@so_cycle,@automin_flag,@en_gift,@change_price,@en_dis,@branch_price,@item_com,");
                sql.Append("@purchase_tax,@sale_tax,@purchase_spec,@shipment_spec,@item_supcust,@main_supcust,@item_sup_flag,@sup_rate,@item_stock,@build_date,@abc,@item_rem,@sale_min_price,");
                sql.Append("@vip_acc_flag,@vip_acc_num,@dpfm_type,@return_rate,@scheme_price,@vip_price2,@vip_price3,@vip_price4,@vip_price5,@valid_days,");
                sql.Append("@product_area,@memo,@base_price1,@base_price2,@base_price3,@base_price4,@base_price5,@base_price6,@base_price7,@base_price8,@base_sn_flag,@stock_type,");
                sql.Append("@pro_code1,@pro_code2,@pro_code3,@pro_code4,@pro_code5,@pro_code6 )");
            }

            // The row count sizes the paging. TryInt is given 0 as its fallback, and a count of 0
            // gives zero pages, so the loop never runs.
            int totalCount = SIString.TryInt(DBCommon.db.GetSingle("select count(*) from t_bd_item_info"),0);
            // Each page asks the server for at most 100000 rows.
            int pageSize = 100000;
            int runIndex = 0;
            // Ceiling division: 250000 rows gives 250000 % 100000 = 50000, which is not zero, so 2
            // + 1 = 3 pages; exactly 200000 rows gives 2 pages.
            int pageCount = totalCount % pageSize == 0 ? totalCount / pageSize : totalCount / pageSize + 1;
            // ROW_NUMBER numbers the products in item_no order, starting at 1. {0} is the lowest
            // number wanted and {1} the page size; both are filled from integers below, so no
            // outside text enters the statement.
            string queryStr = @"SELECT top {1} item.* FROM (SELECT ROW_NUMBER() OVER(ORDER BY item_no) AS id,* FROM t_bd_item_info) AS item WHERE item.id>={0}";
            
            DataTable dt = null;
            List<SqlLiteTranParam> paramList = new List<SqlLiteTranParam>();
            // One server round trip per page; runIndex counts pages from 0 up to pageCount - 1.
            while (runIndex < pageCount)
            {
                // Page runIndex starts at id runIndex * 100000. For example, page 2 asks for up to
                // 100000 rows starting at id 200000.
                dt = DBCommon.db.GetData(string.Format(queryStr, runIndex * pageSize, pageSize));
                if (dt != null && dt.Rows.Count > 0)
                {
                    SqlLiteTranParam param;
                    foreach (DataRow row in dt.Rows)
                    {
                        param = new SqlLiteTranParam();
                        param.sql = sql.ToString();
                        // The version is checked for every row, so the parameter names match the
                        // version-specific insert text.
                        if (version == "eShop5" || version.ToLower() == "ESXN6".ToLower())
                        {
                            // Every column is bound from its raw cell except valid_days, which
                            // goes through SIString.TryDec before binding.
                            param.param = new SQLiteParameter[] {
                                         new SQLiteParameter("@item_no",row["item_no"]),
                                         new SQLiteParameter("@item_subno",row["item_subno"]),
                                         new SQLiteParameter("@item_name",row["item_name"]),
                                         new SQLiteParameter("@item_subname",row["item_subname"]),
                                         new SQLiteParameter("@item_clsno",row["item_clsno"]),
                                         new SQLiteParameter("@item_brand",row["item_brand"]),
                                         new SQLiteParameter("@item_brandname",row["item_brandname"]),
                                         new SQLiteParameter("@unit_no",row["unit_no"]),
                                         new SQLiteParameter("@item_size",row["item_size"]),
                                         new SQLiteParameter("@price",row["price"]),
                                         new SQLiteParameter("@base_price",row["base_price"]),
                                         new SQLiteParameter("@sale_price",row["sale_price"]),
                                         new SQLiteParameter("@vip_price",row["vip_price"]),
                                         new SQLiteParameter("@combine_sta",row["combine_sta"]),
                                         new SQLiteParameter("@measure_flag",row["measure_flag"]),
                                         new SQLiteParameter("@status",row["status"]),
                                         new SQLiteParameter("@sale_flag",row["sale_flag"]),
                                         new SQLiteParameter("@display_flag",row["display_flag"]),
                                         new SQLiteParameter("@po_cycle",row["po_cycle"]),
                                         new SQLiteParameter("@so_cycle",row["so_cycle"]),
                                         new SQLiteParameter("@automin_flag",row["automin_flag"]),
                                         new SQLiteParameter("@en_gift",row["en_gift"]),
                                         new SQLiteParameter("@change_price",row["change_price"]),
                                         new SQLiteParameter("@en_dis",row["en_dis"]),
                                         new SQLiteParameter("@branch_price",row["branch_price"]),
                                         new SQLiteParameter("@item_com",row["item_com"]),
                                         new SQLiteParameter("@purchase_tax",row["purchase_tax"]),
                                         new SQLiteParameter("@sale_tax",row["sale_tax"]),
                                         new SQLiteParameter("@purchase_spec",row["purchase_spec"]),
                                         new SQLiteParameter("@shipment_spec",row["shipment_spec"]),
                                         new SQLiteParameter("@item_supcust",row["item_supcust"]),
                                         new SQLiteParameter("@main_supcust",row["main_supcust"]),
                                         new SQLiteParameter("@item_sup_flag",row["item_sup_flag"]),
                                         new SQLiteParameter("@sup_rate",row["sup_rate"]),
                                         new SQLiteParameter("@item_stock",row["item_stock"]),
                                         new SQLiteParameter("@build_date",row["build_date"]),
                                         new SQLiteParameter("@abc",row["abc"]),
                                         new SQLiteParameter("@item_rem",row["item_rem"]),
                                         new SQLiteParameter("@sale_min_price",row["sale_min_price"]),
                                         new SQLiteParameter("@vip_acc_flag",row["vip_acc_flag"]),
                                         new SQLiteParameter("@vip_acc_num",row["vip_acc_num"]),
                                         new SQLiteParameter("@dpfm_type",row["dpfm_type"]),
                                         new SQLiteParameter("@return_rate",row["return_rate"]),
                                         new SQLiteParameter("@scheme_price",row["scheme_price"]),
                                         new SQLiteParameter("@vip_price2",row["vip_price2"]),
                                         new SQLiteParameter("@vip_price3",row["vip_price3"]),
                                         new SQLiteParameter("@vip_price4",row["vip_price4"]),
                                         new SQLiteParameter("@vip_price5",row["vip_price5"]),
                                         new SQLiteParameter("@valid_days",SIString.TryDec(row["valid_days"])),
                                         new SQLiteParameter("@product_area",row["product_area"]),
                                         new SQLiteParameter("@memo",row["memo"]),
                                         new SQLiteParameter("@base_price1",row["base_price1"]),
                                         new SQLiteParameter("@base_price2",row["base_price2"]),
                                         new SQLiteParameter("@base_price3",row["base_price3"]),
                                         new SQLiteParameter("@base_price4",row["base_price4"]),
                                         new SQLiteParameter("@base_price5",row["base_price5"]),
                                         new SQLiteParameter("@base_price6",row["base_price6"]),
                                         new SQLiteParameter("@base_price7",row["base_price7"]),
                                         new SQLiteParameter("@base_price8",row["base_price8"]),
                                         new SQLiteParameter("@base_sn_flag",row["base_sn_flag"]),
                                         new SQLiteParameter("@stock_type",row["stock_type"]),
                                         new SQLiteParameter("@pro_code1",row["pro_code1"]),
                                         new SQLiteParameter("@pro_code2",row["pro_code2"]),
                                         new SQLiteParameter("@pro_code3",row["pro_code3"]),
                                         new SQLiteParameter("@pro_code4",row["pro_code4"]),
                                         new SQLiteParameter("@pro_code5",row["pro_code5"]),
                                         new SQLiteParameter("@pro_code6",row["pro_code6"])
                                };
                        }
                        else
                        {
                            param.param = new SQLiteParameter[] {
                                         new SQLiteParameter("@item_no",row["item_no"]),
                                         new SQLiteParameter("@item_subno",row["item_subno"]),
                                         new SQLiteParameter("@item_name",row["item_name"]),
                                         new SQLiteParameter("@item_subname",row["item_subname"]),
                                         new SQLiteParameter("@item_clsno",row["item_clsno"]),
                                         new SQLiteParameter("@item_brand",row["item_brand"]),
                                         new SQLiteParameter("@item_brandname",row["item_brandname"]),
                                         new SQLiteParameter("@unit_no",row["unit_no"]),
                                         new SQLiteParameter("@item_size",row["item_size"]),
                                         new SQLiteParameter("@price",row["price"]),
                                         new SQLiteParameter("@base_price",row["base_price"]),
                                         new SQLiteParameter("@sale_price",row["sale_price"]),
                                         new SQLiteParameter("@vip_price",row["vip_price"]),
                                         new SQLiteParameter("@combine_sta",row["combine_sta"]),
                                         new SQLiteParameter("@measure_flag",row["measure_flag"]),
                                         new SQLiteParameter("@status",row["status"]),
                                         new SQLiteParameter("@sale_flag",row["sale_flag"]),
                                         new SQLiteParameter("@display_flag",row["display_flag"]),
                                         new SQLiteParameter("@po_cycle",row["po_cycle"]),
                                         new SQLiteParameter("@so_cycle",row["so_cycle"]),
                                         new SQLiteParameter("@automin_flag",row["automin_flag"]),
                                         new SQLiteParameter("@en_gift",row["en_gift"]),
                                         new SQLiteParameter("@change_price",row["change_price"]),
                                         new SQLiteParameter("@en_dis",row["en_dis"]),
                                         new SQLiteParameter("@branch_price",row["branch_price"]),
                                         new SQLiteParameter("@item_com",row["item_com"]),
                                         new SQLiteParameter("@purchase_tax",row["purchase_tax"]),
                                         new SQLiteParameter("@sale_tax",row["sale_tax"]),
                                         new SQLiteParameter("@purchase_spec",row["purchase_spec"]),
                                         new SQLiteParameter("@shipment_spec",row["shipment_spec"]),
                                         new SQLiteParameter("@item_supcust",row["item_supcust"]),
                                         new SQLiteParameter("@main_supcust",row["main_supcust"]),
                                         new SQLiteParameter("@item_sup_flag",row["item_sup_flag"]),
                                         new SQLiteParameter("@sup_rate",row["sup_rate"]),
                                         new SQLiteParameter("@item_stock",row["item_stock"]),
                                         new SQLiteParameter("@build_date",row["build_date"]),
                                         new SQLiteParameter("@abc",row["abc"]),
                                         new SQLiteParameter("@item_rem",row["item_rem"]),
                                         new SQLiteParameter("@sale_min_price",row["sale_min_price"]),
                                         new SQLiteParameter("@vip_acc_flag",row["vip_acc_flag"]),
                                         new SQLiteParameter("@vip_acc_num",row["vip_acc_num"]),
                                         new SQLiteParameter("@dpfm_type",row["dpfm_type"]),
                                         new SQLiteParameter("@return_rate",row["return_rate"]),
                                         new SQLiteParameter("@scheme_price",row["scheme_price"]),
                                         new SQLiteParameter("@vip_price2",row["vip_price2"]),
                                         new SQLiteParameter("@vip_price3",row["vip_price3"]),
                                         new SQLiteParameter("@vip_price4",row["vip_price4"]),
                                         new SQLiteParameter("@vip_price5",row["vip_price5"]),
                                         new SQLiteParameter("@valid_days",SIString.TryDec(row["valid_days"])),
                                         new SQLiteParameter("@product_area",row["product_area"]),
                                         new SQLiteParameter("@memo",row["memo"]),
                                         new SQLiteParameter("@base_price1",row["base_price1"]),
                                         new SQLiteParameter("@base_price2",row["base_price2"]),
                                         new SQLiteParameter("@base_price3",row["base_price3"]),
                                         new SQLiteParameter("@base_price4",row["base_price4"]),
                                         new SQLiteParameter("@base_price5",row["base_price5"]),
                                         new SQLiteParameter("@base_price6",row["base_price6"]),
                                         new SQLiteParameter("@base_price7",row["base_price7"]),
                                         new SQLiteParameter("@base_price8",row["base_price8"]),
                                         new SQLiteParameter("@base_sn_flag",row["base_sn_flag"]),
                                         new SQLiteParameter("@stock_type",row["stock_type"])
                                };
                        }
                        // Rows build up across pages. Whenever 50000 are pending they are written
                        // and a fresh list is started, so at most 50000 parameter sets are held at
                        // once. With 120000 rows, writes happen at 50000 and at 100000, and the
                        // last 20000 wait for the call after the loop.
                        paramList.Add(param);
                        //不能一次性处理太多的时候,容易引起内存溢出
                        if (paramList.Count >= 50000)
                        {
                            sqlite.ExecuteSqlTran(paramList);
                            // A new list is created instead of clearing the old one, so the list
                            // just passed to ExecuteSqlTran is not reused.
                            paramList = new List<SqlLiteTranParam>();
                        }
                    }
                }
                // Moves to the next page whether or not the previous page returned rows.
                runIndex++;
            }
            //上面可能还有少部分没有插入,继续插入
            if (paramList.Count > 0)
            {
                // Writes the remainder below 50000 left after the last page. When the total is an
                // exact multiple of 50000, the list is empty and this call is skipped.
                sqlite.ExecuteSqlTran(paramList);
            }

            if (paramList != null)
            {
                paramList.Clear();
                paramList = null;
            }
            if (dt != null)
            {
                dt.Dispose();
            }
            strSql = null;
            sql = null;
        }
        #endregion

        #region 商品门店价格表 t_pc_branch_price
        /// <summary>
        /// 创建商品门店价格表
        /// </summary>
        public void Create_t_pc_branch_price(SqlLiteHelper sqlite)
        {
            // Keyed on (branch_no, item_no), so each branch has one price row per product.
            string sql = @"create table t_pc_branch_price (
                                        branch_no  varchar(8),
                                        item_no    varchar(40),
                                        price      numeric(16,4) default(0),
                                        base_price numeric(16,4) default(0),
                                        sale_price numeric(16,4) default(0),
                                        vip_price  numeric(16,4) default(0),
                                        scheme_price numeric(16,4) default(0),
                                        vip_price2  numeric(16,4) default(0),
                                        vip_price3  numeric(16,4) default(0),
                                        vip_price4  numeric(16,4) default(0),
                                        vip_price5  numeric(16,4) default(0),
                                        price_list  varchar(20),
                                        sale_flag   varchar(1),
                                        constraint pk_t_pc_branch_price primary key(branch_no,item_no) )";
            sqlite.ExecuteSql(sql);
        }
        #endregion

        #region 下载门店 商品门店价格表
        /// <summary>
        /// 下载门店 商品门店价格表
        /// </summary>
        /// <param name="branch_no"></param>
        public void Down_t_pc_branch_price(SqlLiteHelper sqlite, string branch_no)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from t_pc_branch_price a where 1=1 and branch_no = @branch_no ");
            StringBuilder sql = new StringBuilder();
            // Thirteen columns, in the same order as the parameters below. A product that already
            // has a price row for the branch in the file keeps its old row.
            sql.Append("insert or ignore into t_pc_branch_price (branch_no,item_no,price,base_price,sale_price,vip_price,scheme_price,vip_price2,vip_price3,vip_price4,vip_price5,price_list,sale_flag) ");
            sql.Append("values (@branch_no,@item_no,@price,@base_price,@sale_price,@vip_price,@scheme_price,@vip_price2,@vip_price3,@vip_price4,@vip_price5,@price_list,@sale_flag)");

            // The count query is made from the select text by replacing "*" with "count(*)"; this
            // works because the text has no other asterisk. The branch number is passed as a
            // parameter, with null sent as "".
            int totalCount = SIString.TryInt(DBCommon.db.GetSingle(strSql.ToString().Replace("*", "count(*)"), new SqlParameter[] { new SqlParameter("@branch_no", branch_no ?? "") }), 0);
            int pageSize = 100000;
            int runIndex = 0;
            // Same ceiling division as for products: 100001 rows gives 100001 % 100000 = 1, so 1 +
            // 1 = 2 pages.
            int pageCount = totalCount % pageSize == 0 ? totalCount / pageSize : totalCount / pageSize + 1;
            // The subquery limits the numbering to the branch, so ids count only that branch's
            // rows and the paging lines up with totalCount above.
            string queryStr = @"SELECT top {1} pc.* FROM (SELECT ROW_NUMBER() OVER(ORDER BY branch_no,item_no) AS id,* FROM t_pc_branch_price where 1=1 and branch_no=@branch_no) AS pc WHERE pc.id>={0}";

            DataTable dt = null;
            List<SqlLiteTranParam> paramList = new List<SqlLiteTranParam>();
            while (runIndex < pageCount)
            {
                // Page runIndex covers ids from runIndex * 100000 onward. The branch parameter is
                // supplied again on every page because the numbering subquery filters on it.
                dt = DBCommon.db.GetData(string.Format(queryStr, runIndex * pageSize, pageSize), new SqlParameter[] { new SqlParameter("@branch_no", branch_no ?? "") });
                if (dt != null && dt.Rows.Count > 0)
                {
                    SqlLiteTranParam param;
                    foreach (DataRow row in dt.Rows)
                    {
                        param = new SqlLiteTranParam();
                        param.sql = sql.ToString();
                        param.param = new SQLiteParameter[] {
                                             new SQLiteParameter("@branch_no",row["branch_no"]),
                                             new SQLiteParameter("@item_no",row["item_no"]),
                                             new SQLiteParameter("@price",row["price"]),
                                             new SQLiteParameter("@base_price",row["base_price"]),
                                             new SQLiteParameter("@sale_price",row["sale_price"]),
                                             new SQLiteParameter("@vip_price",row["vip_price"]),
                                             new SQLiteParameter("@scheme_price",row["scheme_price"]),
                                             new SQLiteParameter("@vip_price2",row["vip_price2"]),
                                             new SQLiteParameter("@vip_price3",row["vip_price3"]),
                                             new SQLiteParameter("@vip_price4",row["vip_price4"]),
                                             new SQLiteParameter("@vip_price5",row["vip_price5"]),
                                             new SQLiteParameter("@price_list",row["price_list"]),
                                             new SQLiteParameter("@sale_flag",row["sale_flag"])
                                };
                        // The same 50000-row flushing as in the product download keeps the pending
                        // list bounded across pages.
                        paramList.Add(param);
                        //不能一次性处理太多的时候,容易引起内存溢出
                        if (paramList.Count >= 50000)
                        {
                            sqlite.ExecuteSqlTran(paramList);
                            paramList = new List<SqlLiteTranParam>();
                        }
                    }
                }
                runIndex++;
            }
            //上面可能还有少部分没有插入,继续插入
            if (paramList.Count > 0)
            {
                // Writes whatever is left below the 50000 threshold once all pages have been read.
                sqlite.ExecuteSqlTran(paramList);
            }

            if (paramList != null)
            {
                paramList.Clear();
                paramList = null;
            }
            if (dt != null)
            {
                dt.Dispose();
            }
            strSql = null;
            sql = null;
        }
        #endregion

        #region 商品条码表 t_bd_item_barcode
        /// <summary>
        /// 创建商品条码表
        /// </summary>
        public void Create_t_bd_item_barcode(SqlLiteHelper sqlite)
        {
            // The key is the pair, so one product can have several barcodes, and one barcode can
            // appear under several products.
            string sql = @"create table t_bd_item_barcode(
                                        item_no      varchar(40),
                                        item_barcode varchar(40),
                                        constraint pk_t_bd_item_barcode primary key(item_no,item_barcode) )";
            sqlite.ExecuteSql(sql);
        }
        #endregion

        #region 下载商品条码表 t_bd_item_barcode
        /// <summary>
        /// 下载商品条码表
        /// </summary>
        public void Down_t_bd_item_barcode(SqlLiteHelper sqlite)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select a.item_no, a.item_barcode from t_bd_item_barcode a where 1=1 ");
            StringBuilder sql = new StringBuilder();
            // Every barcode row on the server is copied. An (item_no, item_barcode) pair already
            // in the file is kept.
            sql.Append("insert or ignore into t_bd_item_barcode (item_no, item_barcode)");
            sql.Append("values (@item_no, @item_barcode)");

            // No branch filter; the query has no placeholders, so no parameters are sent.
            DataTable dt = DBCommon.db.GetData(strSql.ToString());
            List<SqlLiteTranParam> paramList = new List<SqlLiteTranParam>();
            if (dt != null && dt.Rows.Count > 0)
            {
                SqlLiteTranParam param;
                foreach (DataRow row in dt.Rows)
                {
                    param = new SqlLiteTranParam();
                    param.sql = sql.ToString();
                    param.param = new SQLiteParameter[] {
                                             new SQLiteParameter("@item_no",row["item_no"]),
                                             new SQLiteParameter("@item_barcode",row["item_barcode"])
                                };
                    paramList.Add(param);
                }
                sqlite.ExecuteSqlTran(paramList);
            }

            if (paramList != null)
            {
                paramList.Clear();
                paramList = null;
            }
            if (dt != null)
            {
                dt.Dispose();
            }

            strSql = null;
            sql = null;
        }
        #endregion

        #region //组合商品明细表 t_bd_item_combsplit
        /// <summary>
        /// 创建组合商品明细表
        /// </summary>
        public void Create_t_bd_item_combsplit(SqlLiteHelper sqlite)
        {
            // The (comb_item_no, item_no) key lists each component product once per combined
            // product.
            string sql = @"create table t_bd_item_combsplit (
                                 comb_item_no varchar(40),
                                 item_no varchar(40),
                                 item_qty numeric(16,4),
        			             relation_px varchar(1),
                                 constraint pk_t_bd_item_combsplit primary key(comb_item_no,item_no) )";
            sqlite.ExecuteSql(sql);
        }
        #endregion

        #region //下载 组合商品明细表 t_bd_item_combsplit
        /// <summary>
        /// 下载组合商品明细表
        /// </summary>
        public void Down_t_bd_item_combsplit(SqlLiteHelper sqlite)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from t_bd_item_combsplit a where 1=1 ");
            StringBuilder sql = new StringBuilder();
            // All combination rows are copied, and pairs already present are skipped.
            sql.Append("insert or ignore into t_bd_item_combsplit (comb_item_no,item_no,item_qty,relation_px) ");
            sql.Append("values (@comb_item_no,@item_no,@item_qty,@relation_px)");

            DataTable dt = DBCommon.db.GetData(strSql.ToString());
            List<SqlLiteTranParam> paramList = new List<SqlLiteTranParam>();
            if (dt != null && dt.Rows.Count > 0)
            {
                SqlLiteTranParam param;
                foreach (DataRow row in dt.Rows)
                {
                    param = new SqlLiteTranParam();
                    param.sql = sql.ToString();
                    param.param = new SQLiteParameter[] {
                                             new SQLiteParameter("@comb_item_no",row["comb_item_no"]),
                                             new SQLiteParameter("@item_no",row["item_no"]),
                                             new SQLiteParameter("@item_qty",row["item_qty"]),
                                             new SQLiteParameter("@relation_px",row["relation_px"])
                                };
                    paramList.Add(param);
                }
                sqlite.ExecuteSqlTran(paramList);
            }
            if (paramList != null)
            {
                paramList.Clear();
                paramList = null;
            }
            if (dt != null)
            {
                dt.Dispose();
            }
            strSql = null;
            sql = null;
        }
        #endregion

        #region 专柜活动  促销规则 t_rm_plan_rule
        /// <summary>
        /// 创建促销规则 t_rm_plan_rule
        /// </summary>
        public void Create_t_rm_plan_rule(SqlLiteHelper sqlite)
        {
            // One rule per (rule_no, range_flag) pair.
            string sql = @"create table t_rm_plan_rule(
                                rule_no varchar(2) NOT NULL,
	                            range_flag varchar(1) NOT NULL,
	                            rule_describe varchar(200) NOT NULL,
	                            rule_condition varchar(100) NULL,
	                            rule_result varchar(100) NOT NULL,
	                            plu_flag varchar(1) NOT NULL,
                                constraint PK_T_RM_PLAN_RULE primary key(rule_no,range_flag)
                                )";
            sqlite.ExecuteSql(sql);
        }
        #endregion

        #region 专柜活动  促销单主档 t_rm_plan_master
        /// <summary>
        /// 创建促销单主档 t_rm_plan_master
        /// </summary>
        public void Create_t_rm_plan_master(SqlLiteHelper sqlite)
        {
            // plan_no is the key. rule_no and range_flag refer to t_rm_plan_rule by value, with no
            // declared foreign key.
            string sql = @"create table t_rm_plan_master(
                                plan_no varchar(20) NOT NULL,
                                plan_name varchar(50) NOT NULL,
                                plan_memo varchar(200) NOT NULL,
                                begin_date datetime NOT NULL,
                                end_date datetime NOT NULL,
                                week varchar(7) NOT NULL,
                                vip_type varchar(6) NULL,
                                oper_date datetime NOT NULL,
                                oper_man varchar(6) NULL,
                                confirm_date datetime NULL,
                                confirm_man varchar(6) NULL,
                                stop_date datetime NULL,
                                stop_man varchar(6) NULL,
                                approve_flag varchar(1) NOT NULL,
                                rule_no varchar(2) NOT NULL,
                                range_flag varchar(1) NOT NULL,
                                constraint PK_T_RM_PLAN_MASTER primary key(plan_no)
                                )";
            sqlite.ExecuteSql(sql);
        }
        #endregion

        #region 专柜活动  促销单明细 t_rm_plan_detail
        /// <summary>
        /// 创建促销单明细 t_rm_plan_detail
        /// </summary>
        public void Create_t_rm_plan_detail(SqlLiteHelper sqlite)
        {
            // The key allows one value per plan, row and rule parameter.
            string sql = @"create table t_rm_plan_detail(
                                plan_no varchar(20) NOT NULL,
                                row_id numeric(14, 0) NOT NULL,
                                rule_para varchar(10) NOT NULL,
                                rule_val varchar(50) NULL,
                                constraint PK_T_RM_PLAN_MASTER primary key(plan_no,row_id,rule_para)
                                )";
            sqlite.ExecuteSql(sql);
        }
        #endregion

        #region 下载促销单主档 t_rm_plan_master
        /// <summary>
        /// 下载促销单主档 t_rm_plan_master
        /// </summary>
        /// <param name="branch_no"></param>
        public void Down_t_rm_plan_master(SqlLiteHelper sqlite, string branch_no)
        {
            // Finds the plan with the latest oper_date on the server, whatever its approval state.
            // That plan number is added to the filter below, so this plan is downloaded even when
            // approve_flag is not '1'.
            string strSqlz = @"select top 1 plan_no from t_rm_plan_master order by oper_date desc ";
            object obResult = DBCommon.db.GetSingle(strSqlz);
            // When no plan exists, the value becomes "". The plan_no test then matches only a plan
            // whose number is empty, which leaves approved plans as the effective selection.
            if (obResult == null || obResult == DBNull.Value)
            {
                obResult = "";
            }
            StringBuilder strSqlx = new StringBuilder();
            StringBuilder strWhere = new StringBuilder();
            strSqlx.AppendFormat("select * from t_rm_plan_master ");
            // A plan is taken when it is approved or is the latest plan. It must also satisfy two
            // more tests: the current server time is not later than the value dbo.fn_get_time
            // returns for its end_date, and t_rm_plan_branch assigns the plan to the branch.
            strWhere.Append(" where 1=1 and (approve_flag = '1' or plan_no=@plan_no) and getdate()<=dbo.fn_get_time(end_date,1) " +
                                  "and plan_no in (select plan_no from t_rm_plan_branch where branch_no =@branch_no) ");
            // Both values travel as parameters. The latest plan number is converted to text with
            // ToString.
            SqlParameter[] parameters = {
                    new SqlParameter("@branch_no", branch_no ?? ""),
                    new SqlParameter("@plan_no", obResult.ToString())
            };
            // The select text and the WHERE text are joined directly; the WHERE text starts with a
            // space, so the two parts stay separated.
            DataTable dtData = DBCommon.db.GetData(strSqlx.ToString() + strWhere.ToString(), parameters);
            // Sixteen columns, in the order of the parameters below. A plan_no already present in
            // the file keeps its row.
            string strInsertSql = @" INSERT OR IGNORE INTO t_rm_plan_master(plan_no,plan_name,plan_memo,begin_date,end_date,week,vip_type,oper_date,oper_man,confirm_date,confirm_man,stop_date,stop_man,approve_flag,rule_no,range_flag)
                                     VALUES (@plan_no,@plan_name,@plan_memo,@begin_date,@end_date,@week,@vip_type,@oper_date,@oper_man,@confirm_date,@confirm_man,@stop_date,@stop_man,@approve_flag,@rule_no,@range_flag)";
            List<SqlLiteTranParam> lstTranData = new List<SqlLiteTranParam>();
            if (dtData != null && dtData.Rows.Count > 0)
            {
                SqlLiteTranParam data;
                foreach (DataRow row in dtData.Rows)
                {
                    data = new SqlLiteTranParam();
                    data.sql = strInsertSql;
                    // Text fields are trimmed, so trailing padding from fixed-width server columns
                    // does not reach the file. Each date goes through SIString.TryDateTime with
                    // DateTime.Now supplied as the fallback, so whenever the fallback applies, the
                    // stored date is the moment of download, not NULL.
                    data.param = new SQLiteParameter[]{
                                            new SQLiteParameter("@plan_no",SIString.TryStr(row["plan_no"]).Trim()),
                                            new SQLiteParameter("@plan_name",SIString.TryStr(row["plan_name"]).Trim()),
                                            new SQLiteParameter("@plan_memo",SIString.TryStr(row["plan_memo"]).Trim()),
                                            new SQLiteParameter("@begin_date",SIString.TryDateTime(row["begin_date"],DateTime.Now)),
                                            new SQLiteParameter("@end_date",SIString.TryDateTime(row["end_date"],DateTime.Now)),
                                            new SQLiteParameter("@week",SIString.TryStr(row["week"]).Trim()),
                                            new SQLiteParameter("@vip_type",SIString.TryStr(row["vip_type"]).Trim()),
                                            new SQLiteParameter("@oper_date",SIString.TryDateTime(row["oper_date"],DateTime.Now)),
                                            new SQLiteParameter("@oper_man",SIString.TryStr(row["oper_man"]).Trim()),
                                            new SQLiteParameter("@confirm_date",SIString.TryDateTime(row["confirm_date"],DateTime.Now)),
                                            new SQLiteParameter("@confirm_man",SIString.TryStr(row["confirm_man"]).Trim()),
                                            new SQLiteParameter("@stop_date",SIString.TryDateTime(row["stop_date"],DateTime.Now)),
                                            new SQLiteParameter("@stop_man",SIString.TryStr(row["stop_man"]).Trim()),
                                            new SQLiteParameter("@approve_flag",SIString.TryStr(row["approve_flag"]).Trim()),
                                            new SQLiteParameter("@rule_no",SIString.TryStr(row["rule_no"]).Trim()),
                                            new SQLiteParameter("@range_flag",SIString.TryStr(row["range_flag"]).Trim())
                            };
                    lstTranData.Add(data);
                }
                // All selected plans are written in one ExecuteSqlTran call.
                sqlite.ExecuteSqlTran(lstTranData);
            }

            if (lstTranData != null)
            {
                lstTranData.Clear();
                lstTranData = null;
            }
            if (dtData != null)
            {
                dtData.Dispose();
            }

            strSqlx = null;
        }
        #endregion

        #region 下载促销单明细 t_rm_plan_detail
        /// <summary>
        /// 下载促销单明细 t_rm_plan_detail
        /// </summary>
        /// <param name="branch_no"></param>
        public void Down_t_rm_plan_detail(SqlLiteHelper sqlite, string branch_no)
        {
            // Same latest-plan lookup as in Down_t_rm_plan_master, so the detail rows follow the
            // same plan set, provided both methods run against the same server state.
            string strSqlz = @"select top 1 plan_no from t_rm_plan_master order by oper_date desc ";
            object obResult = DBCommon.db.GetSingle(strSqlz);
            if (obResult == null || obResult == DBNull.Value)
            {
                obResult = "";
            }
            StringBuilder strWhere = new StringBuilder();
            // The master filter is repeated word for word and used as a subquery. It must stay
            // identical to the one in Down_t_rm_plan_master; otherwise details would be copied for
            // plans whose master rows were not.
            strWhere.Append(" where 1=1 and (approve_flag = '1' or plan_no=@plan_no) and getdate()<=dbo.fn_get_time(end_date,1) " +
                                  "and plan_no in (select plan_no from t_rm_plan_branch where branch_no =@branch_no) ");

            StringBuilder strSqlx = new StringBuilder();
            // The WHERE text comes from the line above, not from any input. Its @plan_no and
            // @branch_no placeholders are filled from the parameters below. Detail rows must also
            // have stop_flag '0'.
            strSqlx.AppendFormat("select * from t_rm_plan_detail where plan_no in (select plan_no from t_rm_plan_master {0}) and stop_flag = '0'", strWhere.ToString());
            SqlParameter[] parameters = {
                    new SqlParameter("@branch_no", branch_no ?? ""),
                    new SqlParameter("@plan_no", obResult.ToString())
            };
            DataTable dtData = DBCommon.db.GetData(strSqlx.ToString(), parameters);
            // Four columns. A row whose (plan_no, row_id, rule_para) is already in the file keeps
            // its values.
            string strInsertSql = @" INSERT OR IGNORE INTO t_rm_plan_detail(plan_no,row_id,rule_para,rule_val) VALUES (@plan_no,@row_id,@rule_para,@rule_val) ";
            List<SqlLiteTranParam> lstTranData = new List<SqlLiteTranParam>();
            if (dtData != null && dtData.Rows.Count > 0)
            {
                SqlLiteTranParam data;
                foreach (DataRow row in dtData.Rows)
                {
                    data = new SqlLiteTranParam();
                    data.sql = strInsertSql;
                    // row_id is converted with SIString.TryInt before binding, and the text fields
                    // are trimmed, as for the master rows.
                    data.param = new SQLiteParameter[]{
                                            new SQLiteParameter("@plan_no",SIString.TryStr(row["plan_no"]).Trim()),
                                            new SQLiteParameter("@row_id",SIString.TryInt(row["row_id"])),
                                            new SQLiteParameter("@rule_para",SIString.TryStr(row["rule_para"]).Trim()),
                                            new SQLiteParameter("@rule_val",SIString.TryStr(row["rule_val"]).Trim())
                            };
                    lstTranData.Add(data);
                }
                // All detail rows are written in one call.
                sqlite.ExecuteSqlTran(lstTranData);
            }

            if (lstTranData != null)
            {
                lstTranData.Clear();
                lstTranData = null;
            }
            if (dtData != null)
            {
                dtData.Dispose();
            }

            strSqlx = null;
        }
        #endregion

        #region 下载促销规则 t_rm_plan_rule
        /// <summary>
        /// 下载促销规则 t_rm_plan_rule
        /// </summary>
        public void Down_t_rm_plan_rule(SqlLiteHelper sqlite)
        {
            // Every rule on the server is copied; there is no branch filter.
            StringBuilder strSqlx = new StringBuilder();
            strSqlx.AppendFormat(" select * from t_rm_plan_rule ");
            DataTable dtData = DBCommon.db.GetData(strSqlx.ToString());
            string strInsertSql = @" INSERT OR IGNORE INTO t_rm_plan_rule(rule_no,range_flag,rule_describe,rule_condition,rule_result,plu_flag) VALUES (@rule_no,@range_flag,@rule_describe,@rule_condition,@rule_result,@plu_flag) ";
            List<SqlLiteTranParam> lstTranData = new List<SqlLiteTranParam>();
            if (dtData != null && dtData.Rows.Count > 0)
            {
                SqlLiteTranParam data;
                foreach (DataRow row in dtData.Rows)
                {
                    data = new SqlLiteTranParam();
                    data.sql = strInsertSql;
                    // All six fields are converted to text and trimmed before binding.
                    data.param = new SQLiteParameter[]{
                                        new SQLiteParameter("@rule_no",SIString.TryStr(row["rule_no"]).Trim()),
                                        new SQLiteParameter("@range_flag",SIString.TryStr(row["range_flag"]).Trim()),
                                        new SQLiteParameter("@rule_describe",SIString.TryStr(row["rule_describe"]).Trim()),
                                        new SQLiteParameter("@rule_condition",SIString.TryStr(row["rule_condition"]).Trim()),
                                        new SQLiteParameter("@rule_result",SIString.TryStr(row["rule_result"]).Trim()),
                                        new SQLiteParameter("@plu_flag",SIString.TryStr(row["plu_flag"]).Trim())
                            };
                    lstTranData.Add(data);
                }
                sqlite.ExecuteSqlTran(lstTranData);
            }

            if (lstTranData != null)
            {
                lstTranData.Clear();
                lstTranData = null;
            }
            if (dtData != null)
            {
                dtData.Dispose();
            }
            strSqlx = null;
            strInsertSql = null;
        }
        #endregion

        #region 支付方式表 t_bd_payment_info
        /// <summary>
        /// 支付方式表 t_bd_payment_info
        /// </summary>
        public void Create_t_bd_payment_info(SqlLiteHelper sqlite)
        {
            // The key is (pay_way, pay_flag), so one payment way can appear under several flags.
            string sql = @"CREATE TABLE t_bd_payment_info(
	                                pay_way varchar(3) NOT NULL,
	                                pay_flag varchar(1) NOT NULL DEFAULT ('0'),
	                                pay_name varchar(20) NOT NULL,
	                                rate numeric(10, 4) NULL DEFAULT ((1)),
	                                default_amt numeric(16, 4) NULL DEFAULT ((0)),
	                                acc_flag varchar(1) NULL,
	                                jf_flag varchar(1) NULL,
	                                pay_memo varchar(30) NULL,
                                 CONSTRAINT PK_T_BD_PAYMENT_INFO PRIMARY KEY (pay_way,pay_flag)
                                ) ";
            sqlite.ExecuteSql(sql);
        }
        #endregion

        #region 下载 支付方式表 t_bd_payment_info
        /// <summary>
        /// 下载 支付方式表 t_bd_payment_info
        /// </summary>
        public void Down_t_bd_payment_info(SqlLiteHelper sqlite)
        {
            StringBuilder strSql = new StringBuilder();
            // Eight columns are copied by name. An existing (pay_way, pay_flag) pair keeps its
            // row.
            strSql.Append("insert or ignore into t_bd_payment_info (pay_way,pay_flag,pay_name,rate,default_amt,acc_flag,jf_flag,pay_memo) ");
            strSql.Append(" values (@pay_way,@pay_flag,@pay_name,@rate,@default_amt,@acc_flag,@jf_flag,@pay_memo) ");
            StringBuilder sql = new StringBuilder();
            sql.AppendFormat("select * from t_bd_payment_info where 1=1 ");
            // Reads every payment method, with no branch filter.
            DataTable dt = DBCommon.db.GetData(sql.ToString());
            List<SqlLiteTranParam> paramList = new List<SqlLiteTranParam>();
            if (dt != null && dt.Rows.Count > 0)
            {
                SqlLiteTranParam param;
                foreach (DataRow row in dt.Rows)
                {
                    param = new SqlLiteTranParam();
                    param.sql = strSql.ToString();
                    param.param = new SQLiteParameter[] {
                                             new SQLiteParameter("@pay_way",row["pay_way"]),
                                             new SQLiteParameter("@pay_flag",row["pay_flag"]),
                                             new SQLiteParameter("@pay_name",row["pay_name"]),
                                             new SQLiteParameter("@rate",row["rate"]),
                                             new SQLiteParameter("@default_amt",row["default_amt"]),
                                             new SQLiteParameter("@acc_flag",row["acc_flag"]),
                                             new SQLiteParameter("@jf_flag",row["jf_flag"]),
                                             new SQLiteParameter("@pay_memo",row["pay_memo"])
                                };
                    paramList.Add(param);
                }
                sqlite.ExecuteSqlTran(paramList);
            }

            if (paramList != null)
            {
                paramList.Clear();
                paramList = null;
            }
            if (dt != null)
            {
                dt.Dispose();
            }
        }
        #endregion

        #region 基本代码表 t_bd_base_code
        /// <summary>
        /// 创建基本代码表 t_bd_base_code
        /// </summary>
        public void Create_t_bd_base_code(SqlLiteHelper sqlite)
        {
            // Each code is unique per (type_no, code_id).
            string sql = @"create table t_bd_base_code (
                                type_no	varchar(2),
                                code_id	varchar(4),
                                code_name varchar(30),
                                english_name varchar(30),
                                code_type varchar(20),
                                memo varchar(255),
                                constraint pk_t_bd_base_code primary key(type_no,code_id) )";
            sqlite.ExecuteSql(sql);
        }
        #endregion

        #region 下载基本代码表 t_bd_base_code
        /// <summary>
        /// 下载基本代码表 t_bd_base_code
        /// </summary>
        public void Down_t_bd_base_code(SqlLiteHelper sqlite)
        {
            StringBuilder strSql = new StringBuilder();
            // Copies every code row, and pairs already in the file are kept.
            strSql.Append("insert or ignore into t_bd_base_code (type_no,code_id,code_name,english_name,code_type,memo) ");
            strSql.Append("values (@type_no,@code_id,@code_name,@english_name,@code_type,@memo)");

            StringBuilder sql = new StringBuilder();
            sql.AppendFormat("select * from t_bd_base_code where 1=1 ");
            DataTable dt = DBCommon.db.GetData(sql.ToString());
            List<SqlLiteTranParam> paramList = new List<SqlLiteTranParam>();
            if (dt != null && dt.Rows.Count > 0)
            {
                SqlLiteTranParam param;
                foreach (DataRow row in dt.Rows)
                {
                    param = new SqlLiteTranParam();
                    param.sql = strSql.ToString();
                    param.param = new SQLiteParameter[] {
                                             new SQLiteParameter("@type_no",row["type_no"]),
                                             new SQLiteParameter("@code_id",row["code_id"]),
                                             new SQLiteParameter("@code_name",row["code_name"]),
                                             new SQLiteParameter("@english_name",row["english_name"]),
                                             new SQLiteParameter("@code_type",row["code_type"]),
                                             new SQLiteParameter("@memo",row["memo"])
                                };
                    paramList.Add(param);
                }
                sqlite.ExecuteSqlTran(paramList);
            }

            strSql = null;
            sql = null;
            if (paramList != null)
            {
                paramList.Clear();
                paramList = null;
            }
            if (dt != null)
            {
                dt.Dispose();
            }
        }
        #endregion

        #region 会员类型表 t_rm_vip_type
        /// <summary>
        /// 创建会员类型表 t_rm_vip_type
        /// </summary>
        public void Create_t_rm_vip_type(SqlLiteHelper sqlite)
        {
            // No key is declared, so the "or ignore" clause in Down_t_rm_vip_type has no key
            // conflict to skip on.
            string sql = @"create table t_rm_vip_type (
                                type_id              varchar(2)           null,
                                type_name            varchar(30)          null,
                                sale_way             varchar(1)           null,
                                discount             numeric(5,4)         null,
                                oper_id              varchar(6)           null,
                                oper_date            datetime             null,
                                acc_flag             varchar(1)           null,
                                acc_amt              numeric(16,4)        null,
                                sale_amt             numeric(16,4)        null,
                                limit_times          numeric(16)          null,
                                card_type            varchar(40)          null,
                                ic_type              varchar(40)          null,
                                saving_flag          varchar(1)           null,
                                memo                 varchar(60)          null,
                                price_type           integer              null,
                                item_flag            varchar(1)           null,
                                update_acc           numeric(16,4)        null,
                                update_amt           numeric(16,4)        null
                  )";
            sqlite.ExecuteSql(sql);
        }
        #endregion

        #region 下载会员类型表 t_rm_vip_type
        /// <summary>
        /// 下载会员类型表 t_rm_vip_type
        /// </summary>
        public void Down_t_rm_vip_type(SqlLiteHelper sqlite)
        {
            StringBuilder strSql = new StringBuilder();
            // Eighteen columns, in the order of the parameters below.
            strSql.Append("insert or ignore into t_rm_vip_type (");
            strSql.Append("type_id,type_name,sale_way,discount,oper_id,oper_date,acc_flag,acc_amt,sale_amt,limit_times,");
            strSql.Append("card_type,ic_type,saving_flag,memo,price_type,item_flag,update_acc,update_amt)");
            strSql.Append("values (@type_id,@type_name,@sale_way,@discount,@oper_id,@oper_date,@acc_flag,@acc_amt,@sale_amt,@limit_times,");
            strSql.Append("@card_type,@ic_type,@saving_flag,@memo,@price_type,@item_flag,@update_acc,@update_amt)");

            StringBuilder sql = new StringBuilder();
            sql.AppendFormat("select * from t_rm_vip_type where 1=1 ");
            DataTable dt = DBCommon.db.GetData(sql.ToString());
            List<SqlLiteTranParam> paramList = new List<SqlLiteTranParam>();
            if (dt != null && dt.Rows.Count > 0)
            {
                SqlLiteTranParam param;
                foreach (DataRow row in dt.Rows)
                {
                    param = new SqlLiteTranParam();
                    param.sql = strSql.ToString();
                    param.param = new SQLiteParameter[] {
                                             new SQLiteParameter("@type_id",row["type_id"]),
                                             new SQLiteParameter("@type_name",row["type_name"]),
                                             new SQLiteParameter("@sale_way",row["sale_way"]),
                                             new SQLiteParameter("@discount",row["discount"]),
                                             new SQLiteParameter("@oper_id",row["oper_id"]),
                                             new SQLiteParameter("@oper_date",row["oper_date"]),
                                             new SQLiteParameter("@acc_flag",row["acc_flag"]),
                                             new SQLiteParameter("@acc_amt",row["acc_amt"]),
                                             new SQLiteParameter("@sale_amt",row["sale_amt"]),
                                             new SQLiteParameter("@limit_times",row["limit_times"]),
                                             new SQLiteParameter("@card_type",row["card_type"]),
                                             new SQLiteParameter("@ic_type",row["ic_type"]),
                                             new SQLiteParameter("@saving_flag",row["saving_flag"]),
                                             new SQLiteParameter("@memo",row["memo"]),
                                             new SQLiteParameter("@price_type",row["price_type"]),
                                             new SQLiteParameter("@item_flag",row["item_flag"]),
                                             new SQLiteParameter("@update_acc",row["update_acc"]),
                                             new SQLiteParameter("@update_amt",row["update_amt"])
                                };
                    paramList.Add(param);
                }
                sqlite.ExecuteSqlTran(paramList);
            }

            strSql = null;
            sql = null;
            if (paramList != null)
            {
                paramList.Clear();
                paramList = null;
            }
            if (dt != null)
            {
                dt.Dispose();
            }
        }
        #endregion

        #region 会员类型折扣表 t_rm_vip_discount
        /// <summary>
        /// 创建会员类型折扣表 t_rm_vip_discount
        /// </summary>
        public void Create_t_rm_vip_discount(SqlLiteHelper sqlite)
        {
            // Stores acc_num and acc_disc per vip_type, with no key declared.
            string sql = @"create table t_rm_vip_discount (
                                vip_type varchar(2),
                                acc_num  numeric(6),
                                acc_disc numeric(3,2)
                 )";
            sqlite.ExecuteSql(sql);
        }
        #endregion

        #region 下载会员类型折扣表 t_rm_vip_discount
        /// <summary>
        /// 下载会员类型折扣表 t_rm_vip_discount
        /// </summary>
        public void Down_t_rm_vip_discount(SqlLiteHelper sqlite)
        {
            StringBuilder strSql = new StringBuilder();
            // A plain insert with no conflict clause. The table has no key, so nothing can
            // conflict, and every server row is appended on each call.
            strSql.Append("insert into t_rm_vip_discount (vip_type,acc_num,acc_disc) ");
            strSql.Append("values (@vip_type,@acc_num,@acc_disc)");

            StringBuilder sql = new StringBuilder();
            sql.AppendFormat("select * from t_rm_vip_discount where 1=1 ");
            DataTable dt = DBCommon.db.GetData(sql.ToString());
            List<SqlLiteTranParam> paramList = new List<SqlLiteTranParam>();
            if (dt != null && dt.Rows.Count > 0)
            {
                SqlLiteTranParam param;
                foreach (DataRow row in dt.Rows)
                {
                    param = new SqlLiteTranParam();
                    param.sql = strSql.ToString();
                    param.param = new SQLiteParameter[] {
                                             new SQLiteParameter("@vip_type",row["vip_type"]),
                                             new SQLiteParameter("@acc_num",row["acc_num"]),
                                             new SQLiteParameter("@acc_disc",row["acc_disc"])
                                };
                    paramList.Add(param);
                }
                sqlite.ExecuteSqlTran(paramList);
            }

            strSql = null;
            sql = null;
            if (paramList != null)
            {
                paramList.Clear();
                paramList = null;
            }
            if (dt != null)
            {
                dt.Dispose();
            }
        }
        #endregion

        #region 获取门店是否设定为仅允许vip购物的门店
        /// <summary>
        /// 获取门店是否设定为仅允许vip购物的门店。
        /// </summary>
        /// <param name="branchNo">门店编号</param>
        /// <returns>是否仅vip购物门店，1表示仅vip，0表示不是</returns>
        public static string GetIsVipOnly(string branchNo)
        {
            // Both an empty and a NULL isviponly come back as '0', so the caller sees either '0'
            // or the stored flag. Because of the len = 4 test, a branch number of any other length
            // finds no row.
            string strSql = @" select (case when isnull(isviponly,'0')='' then '0' else isnull(isviponly,'0') end) from t_bd_branch_info where branch_no = @branchNo and len(branch_no) = 4 ";
            // The parameter is declared as VarChar, and its value is set separately below.
            SqlParameter[] parameters = { 
                    new SqlParameter("@branchNo", SqlDbType.VarChar),
            };
            parameters[0].Value = branchNo;
            // When no row matches, TryStr is given "0" as the fallback. The result is trimmed
            // before the caller compares it with "0".
            return SIString.TryStr(DBCommon.db.GetSingle(strSql, parameters), "0").Trim();
        }
        #endregion

        #region 会员信息表 t_rm_vip_info
        /// <summary>
        /// 创建会员信息表 t_rm_vip_info
        /// </summary>
        public void Create_t_rm_vip_info(SqlLiteHelper sqlite)
        {
            // Default member layout. No key is declared, so the "or ignore" clause in
            // Down_t_rm_vip_info has no key to act on.
            string sql = @"create table t_rm_vip_info (
                                card_id              varchar(20)          null,
                                card_no              varchar(20)          null,
                                card_type            varchar(2)           null,
                                vip_name             nvarchar(20)           null,
                                vip_sex              varchar(2)           null,
                                vip_tel              varchar(20)          null,
                                mobile               varchar(20)          null,
                                vip_email            varchar(30)          null,
                                social_id            varchar(18)          null,
                                bth_flag             varchar(1)           null,
                                birthday             datetime             null,
                                vip_add              varchar(80)          null,
                                vip_zip              varchar(10)          null,
                                vip_tax              numeric(12,2)        null,
                                vip_start_date       datetime             null,
                                vip_end_date         datetime             null,
                                sav_start_date       datetime             null,
                                sav_end_date         datetime             null,
                                use_num              int                  null,
                                save_amt             numeric(12,2)        null,
                                residual_amt         varchar(40)          null,
                                consum_amt           numeric(12,2)        null,
                                consum_count         int                  null,
                                card_status          varchar(1)           null,
                                now_acc_num          numeric(10,2)        null,
                                acc_num              numeric(10,2)        null,
                                dec_num              numeric(10,2)        null,
                                branch_no            varchar(6)           null,
                                oper_date            datetime             null,
                                pass                 varchar(40)          null,
                                father_card          varchar(20)          null,
                                item_amt             numeric(12,2)        null,
                                source_card_id       varchar(20)          null,
                                marriage             varchar(20)          null,
                                duty                 varchar(20)          null,
                                degree               varchar(20)          null,
                                vip_credentials      varchar(1)           null,
                                vip_work             varchar(1)           null,
                                vip_intent           varchar(1)           null,
                                photo                varchar(128)         null,
                                picture_type         varchar(4)           null,
                                vip_add1             varchar(128)         null,
                                memo                 varchar(60)          null,
                                vip_add2             varchar(128)         null,
                                vip_spec_date1       datetime             null,
                                vip_spec_date2       datetime             null,
                                vip_spec_date3       datetime             null,
                                oper_id              varchar(6)           null,
                                modify_date          datetime             null,
                                com_flag             varchar(1)           null,
	                            homeplace            varchar(20)          NULL,
	                            reg_place            varchar(20)          NULL,
	                            live_place            varchar(20)         NULL,
	                            company varchar(40) NULL,
                                favor varchar(50) NULL,
                                change_amt numeric(16,4) default(0)
                                )";
            // Same version test as elsewhere; the wider layout adds sale_id at the end.
            if (version == "eShop5" || version.ToLower()=="ESXN6".ToLower())
            {
                sql = @"create table t_rm_vip_info (
                                card_id              varchar(20)          null,
                                card_no              varchar(20)          null,
                                card_type            varchar(2)           null,
                                vip_name             nvarchar(20)           null,
                                vip_sex              varchar(2)           null,
                                vip_tel              varchar(20)          null,
                                mobile               varchar(20)          null,
                                vip_email            varchar(30)          null,
                                social_id            varchar(18)          null,
                                bth_flag             varchar(1)           null,
                                birthday             datetime             null,
                                vip_add              varchar(80)          null,
                                vip_zip              varchar(10)          null,
                                vip_tax              numeric(12,2)        null,
                                vip_start_date       datetime             null,
                                vip_end_date         datetime             null,
                                sav_start_date       datetime             null,
                                sav_end_date         datetime             null,
                                use_num              int                  null,
                                save_amt             numeric(12,2)        null,
                                residual_amt         varchar(40)          null,
                                consum_amt           numeric(12,2)        null,
                                consum_count         int                  null,
                                card_status          varchar(1)           null,
                                now_acc_num          numeric(10,2)        null,
                                acc_num              numeric(10,2)        null,
                                dec_num              numeric(10,2)        null,
                                branch_no            varchar(6)           null,
                                oper_date            datetime             null,
                                pass                 varchar(40)          null,
                                father_card          varchar(20)          null,
                                item_amt             numeric(12,2)        null,
                                source_card_id       varchar(20)          null,
                                marriage             varchar(20)          null,
                                duty                 varchar(20)          null,
                                degree               varchar(20)          null,
                                vip_credentials      varchar(1)           null,
                                vip_work             varchar(1)           null,
                                vip_intent           varchar(1)           null,
                                photo                varchar(128)         null,
                                picture_type         varchar(4)           null,
                                vip_add1             varchar(128)         null,
                                memo                 varchar(60)          null,
                                vip_add2             varchar(128)         null,
                                vip_spec_date1       datetime             null,
                                vip_spec_date2       datetime             null,
                                vip_spec_date3       datetime             null,
                                oper_id              varchar(6)           null,
                                modify_date          datetime             null,
                                com_flag             varchar(1)           null,
	                            homeplace            varchar(20)          NULL,
	                            reg_place            varchar(20)          NULL,
	                            live_place            varchar(20)         NULL,
	                            company varchar(40) NULL,
                                favor varchar(50) NULL,
                                change_amt numeric(16,4) default(0),
                                sale_id varchar(6) null
                                )";
            }
            sqlite.ExecuteSql(sql);
        }
        #endregion

        #region 下载会员信息表 t_rm_vip_info
        /// <summary>
        /// 下载会员信息表 t_rm_vip_info
        /// </summary>
        /// <param name="branch_no"></param>
        public void Down_t_rm_vip_info(SqlLiteHelper sqlite, string branch_no)
        {
            // sale_id is in the column list only on the wider path, matching the layout chosen by
            // Create_t_rm_vip_info. Columns such as father_card, modify_date and change_amt are
            // not copied, so they stay NULL or take their default.
            StringBuilder strSql = new StringBuilder();
            if (version == "eShop5" || version.ToLower() == "ESXN6".ToLower())
            {
                strSql.Append("insert or ignore into t_rm_vip_info (card_id,card_no,card_type,vip_name,vip_sex,vip_tel,mobile,vip_email,social_id,bth_flag,birthday, ");
                strSql.Append("vip_add,vip_zip,vip_tax,vip_start_date,vip_end_date,sav_start_date,sav_end_date,use_num,save_amt,residual_amt,consum_amt,consum_count,");
                strSql.Append("card_status,now_acc_num,acc_num,dec_num,branch_no,oper_date,pass,homeplace,reg_place,live_place,company,favor,memo,sale_id)");
                strSql.Append(" values (@card_id,@card_no,@card_type,@vip_name,@vip_sex,@vip_tel,@mobile,@vip_email,@social_id,@bth_flag,@birthday, ");
                strSql.Append("@vip_add,@vip_zip,@vip_tax,@vip_start_date,@vip_end_date,@sav_start_date,@sav_end_date,@use_num,@save_amt,@residual_amt,@consum_amt,@consum_count,");
                strSql.Append("@card_status,@now_acc_num,@acc_num,@dec_num,@branch_no,@oper_date,@pass,@homeplace,@reg_place,@live_place,@company,@favor,@memo,@sale_id)");
            }
            else
            {
                strSql.Append("insert or ignore into t_rm_vip_info (card_id,card_no,card_type,vip_name,vip_sex,vip_tel,mobile,vip_email,social_id,bth_flag,birthday, ");
                strSql.Append("vip_add,vip_zip,vip_tax,vip_start_date,vip_end_date,sav_start_date,sav_end_date,use_num,save_amt,residual_amt,consum_amt,consum_count,");
                strSql.Append("card_status,now_acc_num,acc_num,dec_num,branch_no,oper_date,pass,homeplace,reg_place,live_place,company,favor,memo)");
                strSql.Append(" values (@card_id,@card_no,@card_type,@vip_name,@vip_sex,@vip_tel,@mobile,@vip_email,@social_id,@bth_flag,@birthday, ");
                strSql.Append("@vip_add,@vip_zip,@vip_tax,@vip_start_date,@vip_end_date,@sav_start_date,@sav_end_date,@use_num,@save_amt,@residual_amt,@consum_amt,@consum_count,");
                strSql.Append("@card_status,@now_acc_num,@acc_num,@dec_num,@branch_no,@oper_date,@pass,@homeplace,@reg_place,@live_place,@company,@favor,@memo)");
            }

            StringBuilder sql = new StringBuilder();
            // The left join brings in the member's home branch so its isviponly flag can be
            // tested. WITH(NOLOCK) lets SQL Server read t_rm_vip_info without shared locks, so
            // rows from uncommitted work can appear in the result.
            sql.AppendFormat("select t_rm_vip_info.* from t_rm_vip_info WITH(NOLOCK)  left join t_bd_branch_info c on t_rm_vip_info.branch_no = c.branch_no where 1=1 ");
            // The flag is read before the filter is chosen. For a branch with no qualifying row,
            // the fallback "0" selects the ordinary filter.
            string isVipOnly = GetIsVipOnly(branch_no);
            // Branch "0000" receives every member, with no filter added.
            if (branch_no != "0000")
            {
                if (isVipOnly == "0")
                {
                    // An ordinary branch gets members whose home branch is not VIP-only. Because
                    // of the left join, a member whose branch has no row in t_bd_branch_info gets
                    // a NULL flag; the <> test is then unknown, and that member is left out.
                    sql.Append(" and c.isviponly<>'1' ");
                }
                else
                {
                    // A VIP-only branch gets only the members registered to it, and only while its
                    // own flag is '1'.
                    sql.Append(" and c.isviponly='1' and t_rm_vip_info.branch_no=@branch_no ");
                }
            }
            // The branch parameter is always supplied. When the chosen filter does not use
            // @branch_no, SQL Server ignores the extra parameter.
            DataTable dt = DBCommon.db.GetData(sql.ToString(), new SqlParameter[] { new SqlParameter("@branch_no", branch_no ?? "") });
            List<SqlLiteTranParam> paramList = new List<SqlLiteTranParam>();
            if (dt != null && dt.Rows.Count > 0)
            {
                SqlLiteTranParam param;
                foreach (DataRow row in dt.Rows)
                {
                    param = new SqlLiteTranParam();
                    param.sql = strSql.ToString();
                    // The parameter set is chosen per row so its names match the insert text;
                    // @sale_id is bound only on the wider path.
                    if (version == "eShop5" || version.ToLower() == "ESXN6".ToLower())
                    {
                        param.param = new SQLiteParameter[] {
                                         new SQLiteParameter("@card_id",row["card_id"]),
                                         new SQLiteParameter("@card_no",row["card_no"]),
                                         new SQLiteParameter("@card_type",row["card_type"]),
                                         new SQLiteParameter("@vip_name",row["vip_name"]),
                                         new SQLiteParameter("@vip_sex",row["vip_sex"]),
                                         new SQLiteParameter("@vip_tel",row["vip_tel"]),
                                         new SQLiteParameter("@mobile",row["mobile"]),
                                         new SQLiteParameter("@vip_email",row["vip_email"]),
                                         new SQLiteParameter("@social_id",row["social_id"]),
                                         new SQLiteParameter("@bth_flag",row["bth_flag"]),
                                         new SQLiteParameter("@birthday",row["birthday"]),
                                         new SQLiteParameter("@vip_add",row["vip_add"]),
                                         new SQLiteParameter("@vip_zip",row["vip_zip"]),
                                         new SQLiteParameter("@vip_tax",row["vip_tax"]),
                                         new SQLiteParameter("@vip_start_date",row["vip_start_date"]),
                                         new SQLiteParameter("@vip_end_date",row["vip_end_date"]),
                                         new SQLiteParameter("@sav_start_date",row["sav_start_date"]),
                                         new SQLiteParameter("@sav_end_date",row["sav_end_date"]),
                                         new SQLiteParameter("@use_num",row["use_num"]),
                                         new SQLiteParameter("@save_amt",row["save_amt"]),
                                         new SQLiteParameter("@residual_amt",row["residual_amt"]),                         
                                         new SQLiteParameter("@consum_amt",row["consum_amt"]),
                                         new SQLiteParameter("@consum_count",row["consum_count"]),
                                         new SQLiteParameter("@card_status",row["card_status"]),
                                         new SQLiteParameter("@now_acc_num",row["now_acc_num"]),
                                         new SQLiteParameter("@acc_num",row["acc_num"]),
                                         new SQLiteParameter("@dec_num",row["dec_num"]),
                                         new SQLiteParameter("@branch_no",row["branch_no"]),
                                         new SQLiteParameter("@oper_date",row["oper_date"]),
                                         new SQLiteParameter("@pass",row["pass"]),
                                         new SQLiteParameter("@homeplace",row["homeplace"]),
                                         new SQLiteParameter("@reg_place",row["reg_place"]),
                                         new SQLiteParameter("@live_place",row["live_place"]),
                                         new SQLiteParameter("@company",row["company"]),
                                         new SQLiteParameter("@favor",row["favor"]),
                                         new SQLiteParameter("@memo",row["memo"]),
                                         new SQLiteParameter("@sale_id",row["sale_id"])
                                };
                    }
                    else
                    {
                        param.param = new SQLiteParameter[] {
                                     new SQLiteParameter("@card_id",row["card_id"]),
                                             new SQLiteParameter("@card_no",row["card_no"]),
                                             new SQLiteParameter("@card_type",row["card_type"]),
                                             new SQLiteParameter("@vip_name",row["vip_name"]),
                                             new SQLiteParameter("@vip_sex",row["vip_sex"]),
                                             new SQLiteParameter("@vip_tel",row["vip_tel"]),
                                             new SQLiteParameter("@mobile",row["mobile"]),
                                             new SQLiteParameter("@vip_email",row["vip_email"]),
                                             new SQLiteParameter("@social_id",row["social_id"]),
                                             new SQLiteParameter("@bth_flag",row["bth_flag"]),
                                             new SQLiteParameter("@birthday",row["birthday"]),
                                             new SQLiteParameter("@vip_add",row["vip_add"]),
                                             new SQLiteParameter("@vip_zip",row["vip_zip"]),
                                             new SQLiteParameter("@vip_tax",row["vip_tax"]),
                                             new SQLiteParameter("@vip_start_date",row["vip_start_date"]),
                                             new SQLiteParameter("@vip_end_date",row["vip_end_date"]),
                                             new SQLiteParameter("@sav_start_date",row["sav_start_date"]),
                                             new SQLiteParameter("@sav_end_date",row["sav_end_date"]),
                                             new SQLiteParameter("@use_num",row["use_num"]),
                                             new SQLiteParameter("@save_amt",row["save_amt"]),
                                             new SQLiteParameter("@residual_amt",row["residual_amt"]),                         
                                             new SQLiteParameter("@consum_amt",row["consum_amt"]),
                                             new SQLiteParameter("@consum_count",row["consum_count"]),
                                             new SQLiteParameter("@card_status",row["card_status"]),
                                             new SQLiteParameter("@now_acc_num",row["now_acc_num"]),
                                             new SQLiteParameter("@acc_num",row["acc_num"]),
                                             new SQLiteParameter("@dec_num",row["dec_num"]),
                                             new SQLiteParameter("@branch_no",row["branch_no"]),
                                             new SQLiteParameter("@oper_date",row["oper_date"]),
                                             new SQLiteParameter("@pass",row["pass"]),
                                             new SQLiteParameter("@homeplace",row["homeplace"]),
                                             new SQLiteParameter("@reg_place",row["reg_place"]),
                                             new SQLiteParameter("@live_place",row["live_place"]),
                                             new SQLiteParameter("@company",row["company"]),
                                             new SQLiteParameter("@favor",row["favor"]),
                                             new SQLiteParameter("@memo",row["memo"])
                                };
                    }
                    // Every 50000 members, the pending list is written and replaced, so memory
                    // stays bounded for large member tables. For example, 130000 rows produce
                    // writes at 50000 and at 100000, then a final write of 30000 below.
                    paramList.Add(param);
                    //不能一次性处理太多的时候,容易引起内存溢出
                    if (paramList.Count >= 50000)
                    {
                        sqlite.ExecuteSqlTran(paramList);
                        paramList = new List<SqlLiteTranParam>();
                    }
                }
                //上面可能还有少部分没有插入,继续插入
                if (paramList.Count > 0)
                {
                    // Runs only inside the non-empty branch, so an empty result never calls
                    // ExecuteSqlTran.
                    sqlite.ExecuteSqlTran(paramList);
                }
            }

            strSql = null;
            if (paramList != null)
            {
                paramList.Clear();
                paramList = null;
            }
            if (dt != null)
            {
                dt.Dispose();
            }
        }
        #endregion

        #region 下载POS主键表 t_sys_plukey
        /// <summary>
        /// 创建POS主键表
        /// </summary>
        public void Create_t_sys_plukey_item(SqlLiteHelper sqlite)
        {
            // Only the "eShop5" and "ESXN6" versions get this table. For any other version the
            // method creates nothing.
            if (version == "eShop5" || version.ToLower() == "ESXN6".ToLower())
            {
                string sql = @"CREATE TABLE t_sys_plukey_item(
		                        item_no varchar(20) NOT NULL PRIMARY KEY,
		                        item_name varchar(50) NULL,
		                        memo varchar(50) NULL   )";
                sqlite.ExecuteSql(sql);
            }
        }
        #endregion

        #region 称 t_rm_balance
        /// <summary>
        /// 创建称 t_rm_balance
        /// </summary>
        public void Create_t_rm_balance(SqlLiteHelper sqlite)
        {
            // Brackets quote the column names, which SQLite accepts. item_no is the key and is
            // declared as thirteen characters, but SQLite does not enforce varchar lengths.
            string sql = @"CREATE TABLE t_rm_balance (
                            [flow] varchar(6)      NULL ,
                            [partno] varchar(6)    NULL ,
                            [id] varchar(6)        NULL ,
                            [item_no] varchar(13)  NOT NULL ,
                            [weighing] varchar(1)  NULL ,
                            [usedate] varchar(3)  NULL ,
                            [bartype] varchar(2)  NULL ,
                            [unit] varchar(1)  NULL ,
                            [tare] decimal(14, 4) NULL ,
                            [packtype] varchar(1)  NULL ,
                            [packweight] decimal(14, 4) NULL ,
                            [packerror] varchar(2)  NULL ,
                            [account] varchar(10)  NULL ,
                            [other1] varchar(10)  NULL ,
                            [other2] varchar(10)  NULL ,
                            [other3] varchar(10)  NULL ,
                            [other4] varchar(10)  NULL ,
                            [other5] varchar(10)  NULL ,
                            [other6] varchar(10)  NULL ,
                            [other7] varchar(10)  NULL ,
                            [other8] varchar(10)  NULL ,
                            constraint pk_t_sys_plukey primary key(item_no)
                            )";
            sqlite.ExecuteSql(sql);
        }
        #endregion

        #region 直销员功能控制 t_rm_function
        /// <summary>
        /// 创建直销员功能控制 t_rm_function
        /// </summary>
        public void Create_t_rm_function(SqlLiteHelper sqlite)
        {
            // func_id is the only key and cannot be NULL.
            string sql = @"CREATE TABLE t_rm_function (
                                func_id	varchar(4) not null,
                                func_name varchar(20),
                                func_udname varchar(20),
                                pos_key	varchar(10),
                                flag	varchar(1),
                                type	varchar(1),
                                memo	varchar(255),
                                constraint pk_t_rm_function primary key(func_id) )";
            sqlite.ExecuteSql(sql);
        }
        #endregion

        #region 错误信息表 t_sys_error_info
        /// <summary>
        /// 错误信息表 t_sys_error_info
        /// </summary>
        public void Create_t_sys_error_info(SqlLiteHelper sqlite)
        {
            // flow_id is declared int, not INTEGER, so in SQLite it is an ordinary primary key
            // rather than an alias for the row id.
            string sql = @"CREATE TABLE t_sys_error_info(
                           flow_id int, 
                           error_no varchar(20),
                           error_info varchar(255),
                           constraint pk_t_sys_error_info primary key(flow_id))";
            sqlite.ExecuteSql(sql);
        }
        #endregion

        #region 信息发送表 t_sys_mailmsg_info
        /// <summary>
        /// 信息发送表 t_sys_mailmsg_info
        /// </summary>
        public void Create_t_sys_mailmsg_info(SqlLiteHelper sqlite)
        {
            // An INTEGER primary key is an alias for SQLite's row id, so an insert that leaves
            // flow_id out gets the next number automatically.
            string sql = @"CREATE TABLE t_sys_mailmsg_info (
                            flow_id       INTEGER  primary key NOT NULL,
                            msg_from      varchar(6) null,
                            msg_branch    varchar(512) null,
                            msg_oper      varchar(512) null,
                            msg_subject   varchar(30) not null,
                            msg_detail    varchar(1024) null,
                            msg_type      varchar(1) not null,
                            msg_flag      varchar(1) not null,
                            oper_id       varchar(4) not null,
                            oper_date     datetime null,
                            com_flag      varchar(1) null )";
            sqlite.ExecuteSql(sql);
        }
        #endregion

        #region 下载商品主键对应表 t_sys_plukey
        /// <summary>
        /// 商品主键对应表 t_sys_plukey
        /// </summary>
        public void Create_t_sys_plukey(SqlLiteHelper sqlite)
        {
            // The key allows one row per item_no, and plu_key is declared as a single character.
            string sql = @"CREATE TABLE t_sys_plukey (
                            item_no varchar(20) not null,
                            item_name varchar(50) null,
                            plu_key varchar(1) null,
                            memo varchar(50) null,
                            constraint pk_t_sys_plukey primary key(item_no)
                            )";
            sqlite.ExecuteSql(sql);
        }
        #endregion

        #region 电子称配置表 t_sys_pos_display
        /// <summary>
        /// 称配置表 t_sys_pos_display
        /// </summary>
        public void Create_t_sys_pos_display(SqlLiteHelper sqlite)
        {
            // flowid, as an INTEGER primary key, becomes the row id. dev_name, dev_std and
            // port_type are the only required fields.
            string sql = @"CREATE TABLE t_sys_pos_display (
                                flowid      INTEGER primary key NOT NULL,
                                dev_name    varchar(60) not null,
                                dev_std     smallint  not null,
                                port_type   varchar(3) not null,
                                baudrate    numeric(8) null,
                                parity      varchar(1) null,
                                databit     smallint null,
                                stopbit     smallint null,
                                flag_dtr    smallint null,
                                flag_rts    smallint null,
                                disp_lines  smallint null,
                                disp_lang   varchar(4) null,
                                disp_length smallint null,
                                init_cmd    varchar(30) null,
                                disp_cmd_10 varchar(30) null,
                                disp_cmd_11 varchar(30) null,
                                disp_cmd_12 varchar(30) null,
                                disp_cmd_20 varchar(30) null,
                                disp_cmd_21 varchar(30) null,
                                disp_cmd_22 varchar(30) null,
                                disp_light  smallint default(0),
                                disp_black  varchar(40) null,
                                disp_price  varchar(40) null,
                                disp_total  varchar(40) null,
                                disp_paid   varchar(40) null,
                                disp_chge   varchar(40) null,
                                func_sound  smallint null,
                                sound_cmd1  varchar(40) null,
                                sound_cmd2  varchar(40) null,
                                sound_cmd3  varchar(40) null
                                )";
            sqlite.ExecuteSql(sql);
        }
        #endregion

        #region 小票打印机配置表 t_sys_pos_printer
        /// <summary>
        /// 小票打印机配置表 t_sys_pos_printer
        /// </summary>
        public void Create_t_sys_pos_printer(SqlLiteHelper sqlite)
        {
            // Uses the same row-id key as the display table. Only dev_name, dev_std and port_type
            // must be filled; every other setting may stay NULL.
            string sql = @"CREATE TABLE t_sys_pos_printer (
                            flowid        INTEGER primary key NOT NULL,
                            dev_name      varchar(60) not null,
                            dev_std       smallint    not null,
                            port_type     varchar(3)  not null,
                            baudrate      numeric(8)  null,
                            parity        varchar(1)  null,
                            databit       smallint null,
                            stopbit       smallint null,
                            flag_dtr      smallint null,
                            flag_rts      smallint null,
                            printer_hz    varchar(1)  null,
                            printer_type  integer  null,
                            printer_delay integer  null,
                            printer_init  varchar(40) null,
                            printer_big   varchar(40) null,
                            printer_cut   varchar(40) null )";
            sqlite.ExecuteSql(sql);
        }
        #endregion
    }
}
