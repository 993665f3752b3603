using System.Data;
using System.Data.Common;
using AutoPosProAPIImpl.DAL.DALHelper;
using System.Data.SQLite;

namespace AutoPosDAL
{
    /// <summary>
    /// Thin wrapper over stored procedures; every call runs inside the caller's transaction and
    /// returns whatever result sets the procedure produces.
    /// </summary>
    public class AccountDal
    {
        public DataSet GetLastTime(DbTransaction trans, params DbParameter[] cmdParms)
        {
            return DbHelper.ExecuteQuery(trans, CommandType.StoredProcedure,
              "pr_auto_pos_controller_lastaccounttime", cmdParms);
        }
        public DataSet GetAccountData(DbTransaction trans, params DbParameter[] cmdParms)
        {
            return DbHelper.ExecuteQuery(trans, CommandType.StoredProcedure,
              "pr_auto_pos_controller_getaccountdata", cmdParms);
        }
        /// <summary>
        /// Goes through the query path rather than a non-query call, so any rows the procedure
        /// returns come back in the DataSet.
        /// </summary>
        public DataSet SaveAccount(DbTransaction trans, params DbParameter[] cmdParms)
        {
            return DbHelper.ExecuteQuery(trans, CommandType.StoredProcedure,
              "pr_auto_pos_controller_account", cmdParms);
        }
    }
}
