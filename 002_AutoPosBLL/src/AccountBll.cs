using System.Data;
using System.Data.Common;
using AutoPosDAL;

namespace AutoPosBLL
{
    /// <summary>
    /// Each method builds a new AccountDal per call and passes the caller's transaction and
    /// parameters through unchanged, so the caller owns the transaction and its commit or rollback.
    /// </summary>
    public class AccountBll
    {
        /// <summary>
        /// 获取上次交班信息
        /// </summary>
        /// <param name="trans"></param>
        /// <param name="cmdParms"></param>
        /// <returns></returns>
        public DataSet GetLastTime(DbTransaction trans, params DbParameter[] cmdParms)
        {
            return new AccountDal().GetLastTime(trans, cmdParms);
        }

        /// <summary>
        /// 获取交接班数据
        /// </summary>
        /// <param name="trans"></param>
        /// <param name="cmdParms"></param>
        /// <returns></returns>
        public DataSet GetAccountData(DbTransaction trans, params DbParameter[] cmdParms)
        {
            return new AccountDal().GetAccountData(trans, cmdParms);
        }

        /// <summary>
        /// 保存交接班信息
        /// </summary>
        /// <param name="trans"></param>
        /// <param name="cmdParms"></param>
        /// <returns></returns>
        public DataSet SaveAccount(DbTransaction trans, params DbParameter[] cmdParms)
        {
            return new AccountDal().SaveAccount(trans, cmdParms);
        }
    }
}
