using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace PubConsole
{
    /// <summary>
    /// SQL Server 数据库访问（连接串由 Init 的服务器、数据库、用户、密码组成）
    /// </summary>
    public partial class DBHelper
    {
        /// <summary>连接串</summary>
        public string ConnectString { get; set; } = string.Empty;

        /// <summary>
        /// Set only by SetSqlConn. The query methods open their own connection from ConnectString
        /// instead.
        /// </summary>
        private SqlConnection _conn;

        /// <summary>命令超时（秒）</summary>
        public int CommandTimeout { get; set; } = 60;

        /// <summary>
        /// 组成连接串
        /// </summary>
        /// <param name="serverName">服务器（可带 ",端口"）</param>
        /// <param name="port">端口，空表示默认或已写在服务器名中</param>
        /// <param name="database">数据库</param>
        /// <param name="logId">用户</param>
        /// <param name="logPass">密码（明文）</param>
        /// <param name="appId">应用名称</param>
        public string GetConnectString(string serverName, string port, string database, string logId, string logPass, string appId)
        {
            // The builder quotes each value, so a password containing ';' or '=' stays inside its
            // own keyword.
            SqlConnectionStringBuilder sb = new SqlConnectionStringBuilder();
            // With a port the data source becomes "server,port", e.g. "db01" and "1433" give
            // "db01,1433". When serverName already holds the port, port must be empty.
            sb.DataSource = string.IsNullOrEmpty(port) ? SISString.Str2Str(serverName) : SISString.Str2Str(serverName) + "," + port;
            sb.InitialCatalog = SISString.Str2Str(database);
            sb.UserID = SISString.Str2Str(logId);
            sb.Password = SISString.Str2Str(logPass);
            if (!string.IsNullOrEmpty(appId))
                sb.ApplicationName = appId;
            // 15 seconds to open the connection, separate from CommandTimeout, which applies to
            // each command.
            sb.ConnectTimeout = 15;
            return sb.ConnectionString;
        }

        /// <summary>
        /// 按连接串建立连接并检查能否打开
        /// </summary>
        public void SetSqlConn()
        {
            // Opening and closing at once makes a bad connection string or an unreachable server
            // throw here rather than on the first query.
            _conn = new SqlConnection(ConnectString);
            _conn.Open();
            _conn.Close();
        }

        private SqlConnection NewConnection()
        {
            return new SqlConnection(ConnectString);
        }

        private SqlCommand NewCommand(SqlConnection conn, string sql, SqlParameter[] parms)
        {
            SqlCommand cmd = new SqlCommand(sql, conn);
            cmd.CommandTimeout = CommandTimeout;
            if (parms != null)
            {
                foreach (SqlParameter p in parms)
                {
                    // A parameter whose Value is null counts as not supplied, so null is replaced
                    // by DBNull.Value. This also changes the caller's SqlParameter object.
                    if (p.Value == null)
                        p.Value = DBNull.Value;
                    cmd.Parameters.Add(p);
                }
            }
            return cmd;
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        public DataTable GetData(string sql)
        {
            return GetData(sql, null);
        }

        /// <summary>
        /// 查询数据（带参数）
        /// </summary>
        public DataTable GetData(string sql, SqlParameter[] parms)
        {
            // SqlDataAdapter.Fill opens and closes the connection itself, so no Open call is
            // needed here.
            using (SqlConnection conn = NewConnection())
            using (SqlCommand cmd = NewCommand(conn, sql, parms))
            using (SqlDataAdapter da = new SqlDataAdapter(cmd))
            {
                DataTable dt = new DataTable();
                da.Fill(dt);
                // A SqlParameter belongs to only one collection, so clearing lets the caller add
                // the same objects to another command.
                cmd.Parameters.Clear();
                return dt;
            }
        }

        /// <summary>
        /// 取第一行第一列
        /// </summary>
        public object GetSingle(string sql)
        {
            return GetSingle(sql, null);
        }

        /// <summary>
        /// 取第一行第一列（带参数）
        /// </summary>
        public object GetSingle(string sql, SqlParameter[] parms)
        {
            using (SqlConnection conn = NewConnection())
            using (SqlCommand cmd = NewCommand(conn, sql, parms))
            {
                conn.Open();
                object obj = cmd.ExecuteScalar();
                cmd.Parameters.Clear();
                // SQL NULL comes back as C# null. ExecuteScalar also gives null when there is no
                // row.
                if (obj == DBNull.Value)
                    return null;
                return obj;
            }
        }

        /// <summary>
        /// 执行语句，返回影响行数
        /// </summary>
        public int ExecuteSql(string sql)
        {
            return ExecuteSql(sql, (SqlParameter[])null);
        }

        /// <summary>
        /// 执行语句（带参数），返回影响行数
        /// </summary>
        public int ExecuteSql(string sql, SqlParameter[] parms)
        {
            using (SqlConnection conn = NewConnection())
            using (SqlCommand cmd = NewCommand(conn, sql, parms))
            {
                conn.Open();
                // -1 for statements that report no row count, e.g. under SET NOCOUNT ON.
                int rows = cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                return rows;
            }
        }

        /// <summary>
        /// 数据库对象是否存在（type: U 表，P 存储过程，FN 函数…）
        /// </summary>
        public bool DbObjectExists(string name, string type)
        {
            // Name and type are sent as parameters. A null name or type becomes an empty string
            // and matches no object.
            object obj = GetSingle("select count(1) from sysobjects where name=@name and type=@type",
                new SqlParameter[] { new SqlParameter("@name", name ?? ""), new SqlParameter("@type", type ?? "") });
            // count(1) yields a single number, so any value above 0 means at least one match.
            return SISString.TryInt(obj) > 0;
        }

        /// <summary>
        /// 表是否存在
        /// </summary>
        public bool TabExists(string tableName)
        {
            return DbObjectExists(tableName, "U");
        }

        /// <summary>
        /// 表的列是否存在
        /// </summary>
        public bool ColumnExists(string tableName, string columnName)
        {
            // object_id gives NULL for an unknown table, so the count is then 0 and the result is
            // false.
            object obj = GetSingle("select count(1) from syscolumns where id = object_id(@table) and name = @column",
                new SqlParameter[] { new SqlParameter("@table", tableName ?? ""), new SqlParameter("@column", columnName ?? "") });
            return SISString.TryInt(obj) > 0;
        }
    }

    /// <summary>
    /// 比较运算
    /// </summary>
    public enum ComparOperators
    {
        /// <summary>
        /// Equal is also the result of OperText for any value not listed there.
        /// </summary>
        Equal,
        NotEqual,
        Like,
        Greater,
        GreaterEqual,
        Less,
        LessEqual
    }

    /// <summary>
    /// 参数数据类型
    /// </summary>
    public enum ParamDataType
    {
        /// <summary>
        /// String maps to VarChar, which is also the fallback of DbType.
        /// </summary>
        String,
        Int,
        Decimal,
        DateTime
    }

    /// <summary>
    /// 查询条件集合，生成 where 子句 / 存储过程参数及 SqlParameter
    /// </summary>
    public partial class ListParams
    {
        private class ParamItem
        {
            public string Name;
            public ComparOperators Operator;
            public ParamDataType DataType;
            public object Value;
        }

        /// <summary>
        /// The order of adding sets the order of the where clauses, the procedure arguments and the
        /// SqlParms.
        /// </summary>
        private readonly List<ParamItem> _items = new List<ParamItem>();

        /// <summary>
        /// 增加一个条件，参数名为 @列名
        /// </summary>
        public void Add(string name, ComparOperators oper, ParamDataType dataType, object value)
        {
            // Name serves both as the column in the where clause and as the parameter name, so it
            // must be a bare column name. The same name added twice yields two parameters with one
            // name.
            _items.Add(new ParamItem() { Name = name, Operator = oper, DataType = dataType, Value = value });
        }

        private static string OperText(ComparOperators oper)
        {
            switch (oper)
            {
                case ComparOperators.NotEqual: return "<>";
                case ComparOperators.Like: return "like";
                case ComparOperators.Greater: return ">";
                case ComparOperators.GreaterEqual: return ">=";
                case ComparOperators.Less: return "<";
                case ComparOperators.LessEqual: return "<=";
                default: return "=";
            }
        }

        private static SqlDbType DbType(ParamDataType dataType)
        {
            switch (dataType)
            {
                case ParamDataType.Int: return SqlDbType.Int;
                case ParamDataType.Decimal: return SqlDbType.Decimal;
                case ParamDataType.DateTime: return SqlDbType.DateTime;
                default: return SqlDbType.VarChar;
            }
        }

        /// <summary>
        /// where 子句（无条件时为空串）
        /// </summary>
        public string GetWhereSentence()
        {
            StringBuilder sb = new StringBuilder();
            foreach (ParamItem item in _items)
            {
                // The first item opens with " where " and later ones join with " and ", e.g.
                // item_no Equal and price Greater give " where item_no = @item_no and price >
                // @price".
                sb.Append(sb.Length == 0 ? " where " : " and ");
                // Like adds no wildcards, so the value must carry its own '%'.
                sb.AppendFormat("{0} {1} @{0}", item.Name, OperText(item.Operator));
            }
            return sb.ToString();
        }

        /// <summary>
        /// 存储过程参数子句（@名=@名,...）
        /// </summary>
        public string GetProcSentence()
        {
            StringBuilder sb = new StringBuilder();
            foreach (ParamItem item in _items)
            {
                // Named arguments, e.g. " @a=@a,@b=@b", so the procedure's parameter order does
                // not matter.
                sb.Append(sb.Length == 0 ? " " : ",");
                sb.AppendFormat("@{0}=@{0}", item.Name);
            }
            return sb.ToString();
        }

        /// <summary>
        /// 条件对应的参数
        /// </summary>
        public SqlParameter[] SqlParms
        {
            get
            {
                // Each read builds new SqlParameter objects, so each command can be given its own
                // set.
                List<SqlParameter> parms = new List<SqlParameter>();
                foreach (ParamItem item in _items)
                {
                    // No size is given, so SqlClient infers the size of VarChar values from the
                    // value.
                    SqlParameter p = new SqlParameter("@" + item.Name, DbType(item.DataType));
                    p.Value = item.Value ?? DBNull.Value;
                    parms.Add(p);
                }
                return parms.ToArray();
            }
        }
    }
}
