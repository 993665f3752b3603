/*
 * Reads operator log rows for a log type, a day range and operation text. ShowLogInfoBll forwards
 * its arguments unchanged to ShowLogInfoDal, which runs one parameterized query and returns the
 * result as a DataTable.
 */
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using EVMETOR.Common;

namespace EVMETOR.eShop.Tools.Dal
{
    public class ShowLogInfoBll
    {
        ShowLogInfoDal _dal = new ShowLogInfoDal();
        public DataTable GetLogInfo(string startTime, string endTime, string logType, string operType)
        {
            return _dal.GetLogInfo(startTime, endTime, logType, operType);
        }
    }
    public class ShowLogInfoDal
    {
        public DataTable GetLogInfo(string startTime, string endTime, string logType, string operType)
        {
            // Style 121 cuts oper_date to 'yyyy-mm-dd' text, so both bounds are compared as
            // strings and include whole days at each end; an empty operType matches every non-null
            // transno.
            string strSql = "select a.description,transno as operTypeName,a.oper_date,b.oper_name from t_tool_operator_log a "
            +" left outer join t_sys_operator b on a.oper_id=b.oper_id where a.logtype=@logType and "
                              + " CONVERT(varchar(10),a.oper_date,121)>=@startTime and CONVERT(varchar(10),a.oper_date,121)<=@endTime "
                            + " and a.transno not like '%储值数据%' and a.transno like '%' + @operType + '%' "
                            + " order by a.oper_date desc";
            // Null arguments become empty strings so that each parameter carries a value.
            SqlParameter[] parms = new SqlParameter[]
            {
                new SqlParameter("@logType", logType ?? string.Empty),
                new SqlParameter("@startTime", startTime ?? string.Empty),
                new SqlParameter("@endTime", endTime ?? string.Empty),
                new SqlParameter("@operType", operType ?? string.Empty)
            };
            return DBCommon.db.GetData(strSql, parms);
        }
    }

}
