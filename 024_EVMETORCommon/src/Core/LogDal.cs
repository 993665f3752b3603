namespace EVMETOR.Common
{
    using System;
    using System.Data.SqlClient;

    /// <summary>
    /// 日志类型
    /// </summary>
    public enum LogType
    {
        All,
        Success,
        Error,
        Failure,
        RunLog,
        Normal,
        Info,
        LocalOper,
        Equipment,
        sys,
        SysProgramLog,
        DO,
        CommLog
    }

    /// <summary>
    /// 操作日志: rows of t_tool_operator_log (read back by the tools' log viewer), plus the trace
    /// log for run-time messages.
    /// </summary>
    public class LogDal
    {
        /// <summary>
        /// 建立日志表
        /// </summary>
        public static void CreateTable()
        {
            // The existence check lets this run on every start. An existing table is left
            // untouched, even if its columns differ.
            string sql = @"if not exists (select 1 from sysobjects where name = 't_tool_operator_log' and xtype = 'U')
                            create table t_tool_operator_log (
                                flow_id     int identity(1,1) not null primary key,
                                logtype     varchar(20)   null,
                                description nvarchar(max) null,
                                transno     nvarchar(100) null,
                                oper_flag   varchar(4)    null,
                                oper_id     varchar(20)   null,
                                source      nvarchar(100) null,
                                oper_date   datetime      not null default(getdate()) )";
            // Errors from ExecuteSql are not caught here and reach the caller.
            DBCommon.db.ExecuteSql(sql);
        }

        /// <summary>
        /// 写操作日志; a failure to reach the database goes to the file log instead.
        /// </summary>
        /// <param name="description">日志内容</param>
        /// <param name="logType">日志类型</param>
        /// <param name="transNo">操作类别</param>
        /// <param name="operFlag">操作标志</param>
        /// <param name="operId">操作员</param>
        /// <param name="source">来源</param>
        public static void SaveLog(string description, LogType logType, string transNo, string operFlag, string operId = "", string source = "")
        {
            try
            {
                // oper_date comes from getdate() on the server, so the times follow the server
                // clock rather than the client's.
                string sql = "insert into t_tool_operator_log (logtype, description, transno, oper_flag, oper_id, source, oper_date) "
                             + "values (@logtype, @description, @transno, @oper_flag, @oper_id, @source, getdate())";
                DBCommon.db.ExecuteSql(sql,
                    new SqlParameter("@logtype", logType.ToString()),
                    new SqlParameter("@description", (object)description ?? DBNull.Value),
                    new SqlParameter("@transno", (object)transNo ?? DBNull.Value),
                    new SqlParameter("@oper_flag", (object)operFlag ?? DBNull.Value),
                    new SqlParameter("@oper_id", (object)operId ?? DBNull.Value),
                    new SqlParameter("@source", (object)source ?? DBNull.Value));
            }
            catch (Exception ex)
            {
                // When the database cannot be reached, the entry and the error go to the file log
                // instead, so SaveLog never throws.
                FileOper.WriteLog(string.Format("[{0}] {1} {2} {3} ({4})", logType, transNo, description, source, ex.Message));
            }
        }

        public static void WriteLine(string format, params object[] args)
        {
            TraceHelper.WriteLine(format, args);
        }

        public static void WriteLine(string message)
        {
            TraceHelper.WriteLine(message);
        }

        public static void WriteLine(object o)
        {
            TraceHelper.WriteLine(o);
        }

        public static string ToJson(object o)
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(o);
        }
    }

    /// <summary>
    /// 单据状态 (its values are used nowhere in this code)
    /// </summary>
    public enum SheetState
    {
    }
}
