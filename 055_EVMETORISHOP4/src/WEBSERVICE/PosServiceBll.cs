using System;
using System.Data;
using EVMETOR.ISHOP4.BLL;
using JALVINO.XN6.PublicComponent;

namespace EVMETOR.ISHOP4.WEBSERVICE
{
    /// <summary>
    /// The POS web service's business layer: what the terminals, scales and back-office tools ask of the
    /// store database. One instance serves the whole program (PosService); the work is split by domain
    /// over the PosServiceBll.*.cs files.
    /// </summary>
    public partial class PosServiceBll
    {
        private static readonly PosServiceBll _posService = new PosServiceBll();

        /// <summary>The program's instance.</summary>
        public static PosServiceBll PosService
        {
            get { return _posService; }
        }

        #region 系统参数

        /// <summary>System parameter sys_var_id of t_sys_system; defaultValue when not set.</summary>
        public string GetSystemValue(string sysVarId, string defaultValue)
        {
            return CommonBLL.GetSystemValue(sysVarId, defaultValue);
        }

        /// <summary>All system parameters (t_sys_system).</summary>
        public DataTable GetSystemData()
        {
            var dt = PosDb.Query("select sys_var_id, sys_var_name, sys_var_value from t_sys_system order by sys_var_id");
            dt.TableName = "t_sys_system";
            return dt;
        }

        /// <summary>The product edition (TradeVersions) as a number; -1 when it is not numeric (e.g. "A").</summary>
        public int GetCurrentProductVersion()
        {
            int v;
            return int.TryParse(GetSystemValue("TradeVersions", "0").Trim(), out v) ? v : -1;
        }

        /// <summary>true when the member data of the cloud cannot be reached and members are read from the old card data.</summary>
        public bool isVipOffline()
        {
            return GlobalContext.Gvar.IsVipOffline;
        }

        #endregion

        #region 性能追踪

        /// <summary>
        /// The trace levels the API records (comma list of bit numbers of TraceLevel; "0" or empty = none,
        /// "28" = all): t_sys_system pos_trace_level.
        /// </summary>
        public string GetTraceLeval()
        {
            return GetSystemValue("pos_trace_level", "0");
        }

        /// <summary>Calls quicker than this many milliseconds are not recorded (t_sys_system pos_trace_time, 1000 when unset).</summary>
        public int GetTraceTimeThreshold()
        {
            int ms;
            return int.TryParse(GetSystemValue("pos_trace_time", "1000"), out ms) ? ms : 1000;
        }

        /// <summary>Records one slow API call in t_sys_pos_trace_log.</summary>
        public void AddPerformanceTranceLog(string traceType, string posId, string methodName, string timeConsume,
            string paramJson, string clientIp, string memo, string netConsume)
        {
            PosDb.Execute(@"insert into t_sys_pos_trace_log(trace_type,pos_id,method_name,time_consume,param_json,client_ip,memo,net_consume,oper_date)
values(@trace_type,@pos_id,@method_name,@time_consume,@param_json,@client_ip,@memo,@net_consume,@oper_date)",
                "@trace_type", traceType, "@pos_id", posId, "@method_name", methodName, "@time_consume", timeConsume,
                "@param_json", paramJson, "@client_ip", clientIp, "@memo", memo, "@net_consume", netConsume,
                "@oper_date", DateTime.Now);
        }

        #endregion

        #region 通用查询 (工具)

        /// <summary>Runs the tool's query as it is sent; its rows.</summary>
        public DataTable ExecuteQueryAsDataTable(string sqlString)
        {
            var dt = PosDb.Query(sqlString);
            dt.TableName = "ExecuteQueryAsDataTable";
            return dt;
        }

        /// <summary>Runs the tool's query as it is sent; the first column of its first row (null when none).</summary>
        public object GetSingelValue(string sql)
        {
            var value = PosDb.Scalar(sql);
            return value == DBNull.Value ? null : value;
        }

        #endregion
    }
}
