/*
 * Runs three fixed database calls through DbHelper: it reads the database server's clock with a
 * text query, and reads branch and POS-machine data with stored procedures inside a transaction
 * the caller supplies.
 */
using System;
using System.Data;
using AutoPosProAPIImpl.DAL.DALHelper;
using System.Data.Common;
using EVMETOR.EShop.AutoPOS;


namespace AutoPosProAPIImpl.BLL
{
    /// <summary>
    /// POS服务的业务类
    /// </summary>
    public class BllPosServer
    {
        /// <summary>
        /// 返回数据服务器端的当前时间
        /// </summary>
        /// <returns></returns>
        public static DateTime GetServerDateTime()
        {
            // The time comes from the SQL getdate() of the database server, not the local machine
            // clock, so callers get one shared reference time.
            return Convert.ToDateTime(DbHelper.ExecuteScalar(CommandType.Text, "select getdate() as timeNow", null));
        }

        /// <summary>
        /// 服务器取门店信息，以判断是门店还是商城模式
        /// </summary>
        /// <param name="trans">事务对象</param>
        /// <returns>门店或是商城模式</returns>
        public static DataSet GetBranchInfo(DbTransaction trans)
        {
            // No parameters are sent, and the DataSet is returned as the procedure produced it.
            return DbHelper.ExecuteQuery(trans, CommandType.StoredProcedure, "pr_auto_pos_controller_branchinfo", null);
        }

        /// <summary>
        /// 机台登录接口
        /// </summary>
        /// <param name="trans">事务对象</param>
        /// <returns></returns>
        public static DataSet GetPosidInfo(DbTransaction trans, params DbParameter[] cmdParms)
        {
            // cmdParms go to the procedure unchanged, and trans ties this read to the caller's
            // unit of work.
            return DbHelper.ExecuteQuery(trans, CommandType.StoredProcedure, "pr_auto_pos_controller_posinfo", cmdParms);
        }
    }
}
