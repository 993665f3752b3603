using System;
using System.Data;

namespace EVMETOR.ISHOP4.WEBSERVICE
{
    /// <summary>
    /// 操作员与权限: t_sys_operator (cashier_flag "1" = may work the POS, area_no = area role, price_grant),
    /// t_sys_menu / t_sys_menu_grant (grant_id = operator), t_bd_branch_info, t_sys_operator_log.
    /// The administrator 1001 sees every branch.
    /// </summary>
    public partial class PosServiceBll
    {
        private const string AdminOperId = "1001";

        /// <summary>The operator as a cashier of the branch (branch "" = any; operators of every branch, "ALL", count).</summary>
        public DataTable GetCashierInfo(string operId, string branchNo)
        {
            var dt = PosDb.Query(@"select * from t_sys_operator where oper_id=@oper_id and cashier_flag='1'
 and (@branch_no='' or branch_no=@branch_no or branch_no='ALL' or oper_id=@admin)", "@oper_id", operId, "@branch_no", branchNo ?? string.Empty, "@admin", AdminOperId);
            dt.TableName = "t_sys_operator";
            return dt;
        }

        /// <summary>The branches the operator may log in to: all for the administrator or an operator of "ALL"/"0000", else its branch and those it heads.</summary>
        public DataTable GetBranchByOperId(string operId)
        {
            string branch = PosDb.Str(PosDb.Scalar("select branch_no from t_sys_operator where oper_id=@oper_id", "@oper_id", operId));
            bool all = operId == AdminOperId || branch == "ALL" || branch == "0000";
            var dt = PosDb.Query("select branch_no, branch_name, trade_type from t_bd_branch_info where @all=1 or branch_no=@branch_no or branch_header=@branch_no order by branch_no",
                "@all", all ? 1 : 0, "@branch_no", branch);
            dt.TableName = "t_bd_branch_info";
            return dt;
        }

        /// <summary>The operator's menus and buttons.</summary>
        public DataTable GetGrantByOperId(string operId)
        {
            var dt = PosDb.Query(@"select g.menu_id, m.menu_name, g.buttons from t_sys_menu_grant g left join t_sys_menu m on m.menu_id=g.menu_id
 where g.grant_id=@oper_id order by g.menu_id", "@oper_id", operId);
            dt.TableName = "t_sys_menu_grant";
            return dt;
        }

        /// <summary>true when the operator works for an area (area_no set).</summary>
        public bool IsAreaRoleByOperId(string operId)
        {
            return PosDb.Str(PosDb.Scalar("select area_no from t_sys_operator where oper_id=@oper_id", "@oper_id", operId)).Length > 0;
        }

        /// <summary>The operator's price rights (five "1"/"0" flags); "" for an unknown operator.</summary>
        public string GetPriceGrant(string operID)
        {
            return PosDb.Str(PosDb.Scalar("select price_grant from t_sys_operator where oper_id=@oper_id", "@oper_id", operID));
        }

        /// <summary>Records what a back-office tool did on the machine macAddr.</summary>
        public void WriteSysOperatorLog(string memo, string macAddr)
        {
            PosDb.Execute("insert into t_sys_operator_log(oper_type,mac_addr,memo,oper_date) values('TOOLS',@mac,@memo,@now)",
                "@mac", macAddr, "@memo", memo, "@now", DateTime.Now);
        }
    }
}
