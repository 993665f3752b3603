using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text;

namespace PubConsole
{
    /// <summary>
    /// 数据库访问：方案编辑用到的事务、批量语句、分页、存储过程和文件读取
    /// </summary>
    public partial class DBHelper
    {
        /// <summary>
        /// 打开一个连接并开始事务；提交或回滚后连接在下一次开始事务时关闭
        /// </summary>
        public SqlTransaction BeginSQLTrans()
        {
            // Only one transaction per DBHelper can be open at a time. Starting another closes the
            // earlier connection, and any transaction still open on it is lost.
            if (_conn != null && _conn.State != ConnectionState.Closed)
                _conn.Close();
            _conn = new SqlConnection(ConnectString);
            _conn.Open();
            return _conn.BeginTransaction();
        }

        private SqlCommand NewCommand(string sql, IEnumerable<SqlParameter> parms, IDbTransaction trans)
        {
            // trans must be a SqlTransaction, or the cast throws. The command runs on that
            // transaction's connection.
            SqlTransaction tran = (SqlTransaction)trans;
            SqlCommand cmd = new SqlCommand(sql, tran.Connection, tran);
            cmd.CommandTimeout = CommandTimeout;
            if (parms != null)
            {
                foreach (SqlParameter p in parms)
                {
                    // Null values are replaced with DBNull on the caller's own parameter objects.
                    if (p.Value == null)
                        p.Value = DBNull.Value;
                    cmd.Parameters.Add(p);
                }
            }
            return cmd;
        }

        /// <summary>
        /// 在事务中执行语句，返回影响行数
        /// </summary>
        public int ExecuteSql(string sql, SqlParameter[] parms, IDbTransaction trans)
        {
            using (SqlCommand cmd = NewCommand(sql, parms, trans))
            {
                int rows = cmd.ExecuteNonQuery();
                // Clearing releases the parameters, since an SqlParameter can belong to only one
                // command at a time. This lets the same objects be reused.
                cmd.Parameters.Clear();
                return rows;
            }
        }

        /// <summary>
        /// 执行语句（参数逐个给出），返回影响行数
        /// </summary>
        public int ExecuteSql(string sql, SqlParameter parm, params SqlParameter[] parms)
        {
            // parm goes first, followed by parms in the order given.
            List<SqlParameter> all = new List<SqlParameter>() { parm };
            all.AddRange(parms);
            return ExecuteSql(sql, all.ToArray());
        }

        /// <summary>
        /// 在事务中执行一条语句（文本和参数在 SqlServerParam 中），result 为首行首列
        /// </summary>
        public int ExecuteSql(SqlServerParam param, IDbTransaction trans, ref object result)
        {
            using (SqlCommand cmd = NewCommand(param.CommandText, param.SqlParam, trans))
            {
                int rows = cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                result = rows;
                return rows;
            }
        }

        /// <summary>
        /// 在事务中执行多条拼接的语句（参数列表）
        /// </summary>
        public int ExecuteSqlEx(string sql, List<SqlParameter> parms, IDbTransaction trans)
        {
            using (SqlCommand cmd = NewCommand(sql, parms, trans))
            {
                int rows = cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                return rows;
            }
        }

        /// <summary>
        /// 查询数据，isProc 为 true 时 sql 为存储过程名
        /// </summary>
        public DataTable GetData(string sql, SqlParameter[] parms, bool isProc)
        {
            using (SqlConnection conn = NewConnection())
            using (SqlCommand cmd = NewCommand(conn, sql, parms))
            using (SqlDataAdapter da = new SqlDataAdapter(cmd))
            {
                // The command type is set after NewCommand so the same builder serves both text
                // and procedures.
                cmd.CommandType = isProc ? CommandType.StoredProcedure : CommandType.Text;
                DataTable dt = new DataTable();
                da.Fill(dt);
                cmd.Parameters.Clear();
                return dt;
            }
        }

        /// <summary>
        /// 能否连上数据库
        /// </summary>
        public bool DbConnect()
        {
            // Only SqlException means "cannot connect"; any other exception propagates.
            try
            {
                using (SqlConnection conn = NewConnection())
                {
                    conn.Open();
                    return true;
                }
            }
            catch (SqlException)
            {
                return false;
            }
        }

        /// <summary>
        /// 读取大字段（连接随读取器关闭）
        /// </summary>
        public SqlDataReader GetBlobReader(string sql)
        {
            SqlConnection conn = NewConnection();
            SqlCommand cmd = new SqlCommand(sql, conn);
            cmd.CommandTimeout = CommandTimeout;
            conn.Open();
            // CloseConnection makes disposing the reader close the connection. SequentialAccess
            // streams large values, so columns must be read in order with rising offsets.
            return cmd.ExecuteReader(CommandBehavior.CloseConnection | CommandBehavior.SequentialAccess);
        }

        /// <summary>
        /// 把查询结果首行第 column 列的二进制内容写到文件
        /// </summary>
        public void DownLoadFile(string fileName, string sql, int column)
        {
            using (SqlDataReader reader = GetBlobReader(sql))
            {
                // With no row or a null value, no file is created and any existing file is left
                // unchanged.
                if (!reader.Read() || reader.IsDBNull(column))
                    return;
                using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                {
                    byte[] buffer = new byte[8192];
                    long offset = 0;
                    long read;
                    // The value is copied in 8192-byte chunks until GetBytes returns 0. A
                    // 20000-byte value is read as 8192, 8192, 3616, then 0.
                    while ((read = reader.GetBytes(column, offset, buffer, 0, buffer.Length)) > 0)
                    {
                        fs.Write(buffer, 0, (int)read);
                        offset += read;
                    }
                }
            }
        }

        /// <summary>
        /// 全部数据（按 order 排序），dicSum 的键为要合计的列，值回填合计
        /// </summary>
        public DataTable GetAllDataTable(string sql, string where, SqlParameter[] parms, string order, Dictionary<string, decimal> dicSum, out int rowCount)
        {
            // where and order are appended as raw SQL and refer to the columns of the T_ALL
            // derived table.
            StringBuilder sb = new StringBuilder("select * from (" + sql + ") T_ALL");
            if (!string.IsNullOrEmpty(where))
                sb.Append(" where " + where);
            if (!string.IsNullOrEmpty(order))
                sb.Append(" order by " + order);
            DataTable dt = GetData(sb.ToString(), parms);
            rowCount = dt.Rows.Count;
            // Sums are taken in memory over every returned row. A key with no matching column is
            // set to 0.
            FillSum(dt, dicSum);
            return dt;
        }

        /// <summary>
        /// 分页数据：从第 start 行（0 起）取 pageSize 行，rowCount 为总行数，dicSum 回填整体合计
        /// </summary>
        public DataTable GetPagingDataTable(string sql, SqlParameter[] parms, string order, int start, int pageSize, Dictionary<string, decimal> dicSum, out int rowCount)
        {
            // Each query gets its own clone of the parameters, because the same objects cannot sit
            // in two commands' collections.
            rowCount = SISString.TryInt(GetSingle("select count(1) from (" + sql + ") T_CNT", Clone(parms)));
            if (dicSum != null && dicSum.Count > 0)
            {
                List<string> cols = new List<string>(dicSum.Keys);
                StringBuilder sum = new StringBuilder();
                foreach (string col in cols)
                    sum.Append(sum.Length == 0 ? "select " : ",").AppendFormat("sum([{0}]) as [{0}]", col.Replace("]", "]]"));
                sum.Append(" from (" + sql + ") T_SUM");
                DataTable dtSum = GetData(sum.ToString(), Clone(parms));
                foreach (string col in cols)
                    dicSum[col] = dtSum.Rows.Count > 0 ? SISString.TryDec(dtSum.Rows[0][col]) : 0;
            }
            // row_number requires an ORDER BY. "(select 0)" satisfies it but gives no stable
            // order, so pages may overlap or skip rows unless an order is given.
            string orderBy = string.IsNullOrEmpty(order) ? "(select 0)" : order;
            // page_row_no starts at 1. With start 20 and pageSize 10, the page is rows 21 to 30.
            string page = "select * from (select row_number() over(order by " + orderBy + ") as page_row_no, T_PAGE.* from (" + sql + ") T_PAGE) T_ROW"
                + " where page_row_no > " + start.ToString() + " and page_row_no <= " + (start + pageSize).ToString() + " order by page_row_no";
            return GetData(page, Clone(parms));
        }

        private static SqlParameter[] Clone(SqlParameter[] parms)
        {
            // A null array stays null, so queries without parameters pass through unchanged.
            if (parms == null)
                return null;
            SqlParameter[] copy = new SqlParameter[parms.Length];
            for (int i = 0; i < parms.Length; i++)
                copy[i] = (SqlParameter)((ICloneable)parms[i]).Clone();
            return copy;
        }

        private static void FillSum(DataTable dt, Dictionary<string, decimal> dicSum)
        {
            if (dicSum == null)
                return;
            foreach (string col in new List<string>(dicSum.Keys))
            {
                decimal total = 0;
                if (dt.Columns.Contains(col))
                    foreach (DataRow dr in dt.Rows)
                        total += SISString.TryDec(dr[col]);
                dicSum[col] = total;
            }
        }
    }

    /// <summary>
    /// 一条带参数的语句
    /// </summary>
    public class SqlServerParam
    {
        public string CommandText { get; set; }
        public List<SqlParameter> SqlParam { get; set; } = new List<SqlParameter>();
    }
}
