using JALVINO.Mall.Service.Util;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace JALVINO.Mall.Service.Business
{
    public class PosBiz : BizBase
    {
        /// <summary>
        /// Reads the service parameters (MSConfig.ServiceParams) from t_sys_system into MSConfig.Settings; true when
        /// any was found.
        /// </summary>
        public bool LoadSystemParam()
        {
            SqlParameter[] parameters = MSConfig.ServiceParams.Select((name, i) => new SqlParameter("@p" + i, name)).ToArray();
            string sql = string.Format("select sys_var_id, sys_var_value from t_sys_system where sys_var_id in ({0})",
                string.Join(",", parameters.Select(p => p.ParameterName)));
            DataTable table = Access.Query(sql, parameters);
            foreach (DataRow row in table.Rows)
            {
                MSConfig.Settings[row["sys_var_id"].ToString().Trim()] = row["sys_var_value"].ToString().Trim();
            }
            return table.Rows.Count > 0;
        }
    }
}
