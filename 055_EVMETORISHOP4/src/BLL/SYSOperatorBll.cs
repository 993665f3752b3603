using System.Data;
using EVMETOR.ISHOP4.WEBSERVICE;

namespace EVMETOR.ISHOP4.BLL
{
    /// <summary>操作员 (t_sys_operator).</summary>
    public class SYSOperatorBll
    {
        /// <summary>The operator's row (with sale_flag and the salesman sale_id it is bound to); null when unknown.</summary>
        public DataTable SelectOperatorById(string operId)
        {
            var dt = PosDb.Query("select * from t_sys_operator where oper_id=@oper_id", "@oper_id", operId);
            return dt.Rows.Count == 0 ? null : dt;
        }
    }
}
