using System.Collections.Generic;
using System.Linq;
using Dapper;
using JALVINO.XN6.Infrastructure;

namespace JALVINO.XN6.Domain.Admin.Contract
{
    /// <summary>
    /// 操作权限 of one menu: its name and the buttons (t_sys_menu_grant.buttons) the operator may use.
    /// </summary>
    public class OperationRights
    {
        public string menuId { get; set; }
        public string menuName { get; set; }
        public string buttons { get; set; }
    }

    /// <summary>
    /// The branches an operator may see on the sheet lists.
    /// </summary>
    public class GrantBranch
    {
        public GrantBranch()
        {
            BranchNos = new List<string>();
        }

        public List<string> BranchNos { get; set; }

        public List<string> GrantBranchNoList()
        {
            return BranchNos.Distinct().ToList();
        }
    }

    /// <summary>数据权限类型 (t_sys_oper_data_grant.data_type)</summary>
    public enum DataRightType
    {
        /// <summary>全部 ("0")</summary>
        All = 0,
        /// <summary>类别 ("1"), as listed by the item search</summary>
        Category = 1,
        /// <summary>品牌 ("2")</summary>
        Brand = 2,
        /// <summary>类别 ("3"), matched by class prefix</summary>
        Cls = 3
    }

    /// <summary>
    /// One data right of an operator: the kind and the granted codes.
    /// </summary>
    public class DataRight
    {
        public DataRight()
        {
            typeList = new List<string>();
        }

        public DataRightType dataRightType { get; set; }

        public List<string> typeList { get; set; }
    }

    /// <summary>
    /// A row of the procedure pr_get_sheet_status: error flag, approval flag and approval-flow status.
    /// </summary>
    public class AuditTabResult
    {
        public string err { get; set; }
        public string approve_flag { get; set; }
        public string audit_status { get; set; }
    }

    /// <summary>
    /// Menu, branch and data rights of an operator (t_sys_menu, t_sys_menu_grant, t_sys_oper_data_grant,
    /// t_bd_branch_info). The administrator 1001 holds every right.
    /// </summary>
    public static class OperGrantServiceExtensions
    {
        private const string Admin = "1001";

        /// <summary>The menu's name and the operator's buttons on it; null when the menu does not exist.</summary>
        public static OperationRights GetOperationRight(this IOperGrantService srv, string menuId, string operId, string tradeType)
        {
            return srv.GetOperationRights(new List<string> { menuId }, operId, tradeType).FirstOrDefault();
        }

        public static List<OperationRights> GetOperationRights(this IOperGrantService srv, List<string> menuIds, string operId, string tradeType)
        {
            using (var conn = XN6Db.Open())
            {
                var rights = conn.Query<OperationRights>(
                    "select m.menu_id as menuId, m.menu_name as menuName, g.buttons from t_sys_menu m " +
                    "left join t_sys_menu_grant g on g.menu_id=m.menu_id and g.grant_id=@oper_id where m.menu_id in @menu_ids",
                    new { oper_id = operId, menu_ids = menuIds }).ToList();
                if (operId == Admin)
                {
                    rights.ForEach(r => r.buttons = r.buttons ?? "all");
                }
                return rights;
            }
        }

        /// <summary>
        /// The branches of the sheet lists: for an area login every branch of the area (branch_clsno starting
        /// with areaNo), else the login branch and the branches it heads.
        /// </summary>
        public static GrantBranch GetGrantBranchForSheet(this IOperGrantService srv, string operId, string branchNo, bool isAreaLogin, string areaNo)
        {
            var grant = new GrantBranch();
            using (var conn = XN6Db.Open())
            {
                if (isAreaLogin && !string.IsNullOrEmpty(areaNo))
                {
                    grant.BranchNos.AddRange(conn.Query<string>(
                        "select branch_no from t_bd_branch_info where branch_clsno like @area",
                        new { area = areaNo.Trim() + "%" }));
                }
                else
                {
                    grant.BranchNos.Add(branchNo);
                    grant.BranchNos.AddRange(conn.Query<string>(
                        "select branch_no from t_bd_branch_info where branch_header=@branch_no",
                        new { branch_no = branchNo }));
                }
            }
            grant.BranchNos = grant.BranchNos.Where(b => !string.IsNullOrEmpty(b)).Select(b => b.Trim()).ToList();
            return grant;
        }

        /// <summary>
        /// The data rights of t_sys_oper_data_grant (data_grant = "1"), one per data_type with its codes
        /// (data_no). The administrator gets All.
        /// </summary>
        public static List<DataRight> GetDataRights(this IOperGrantService srv, string operId)
        {
            if (operId == Admin)
            {
                return new List<DataRight> { new DataRight { dataRightType = DataRightType.All } };
            }
            using (var conn = XN6Db.Open())
            {
                var rows = conn.Query("select data_type, data_no from t_sys_oper_data_grant where oper_id=@oper_id and data_grant='1'",
                    new { oper_id = operId });
                return rows.GroupBy(r => ((string)r.data_type).Trim())
                    .Select(g => new DataRight
                    {
                        dataRightType = (DataRightType)int.Parse(g.Key),
                        typeList = g.Select(r => ((string)r.data_no).Trim()).Where(v => v.Length > 0).ToList()
                    }).ToList();
            }
        }
    }
}

namespace JALVINO.XN6.Common
{
    using JALVINO.XN6.Domain.Admin.Contract;

    /// <summary>
    /// The system parameters the business sheets read (t_sys_system).
    /// </summary>
    public static class SysSettingServiceExtensions
    {
        public static string GetDateFormat(this ISysSettingService srv) => srv.GetSystemValByVarId("date_format", "yyyy-MM-dd", true);

        public static string GetQtyFormat(this ISysSettingService srv) => srv.GetSystemValByVarId("qty_format", "0.00", true);

        public static string GetPriceFormat(this ISysSettingService srv) => srv.GetSystemValByVarId("price_format", "0.00", true);

        public static string GetAmountFormat(this ISysSettingService srv) => srv.GetSystemValByVarId("amount_format", "0.00", true);

        public static string GetRateFormat(this ISysSettingService srv) => srv.GetSystemValByVarId("rate_format", "0.00", true);

        /// <summary>打印演示水印 (print_demo_use = "1")</summary>
        public static bool PrintDemoUse(this ISysSettingService srv) => srv.ShowSysVarId("print_demo_use");

        /// <summary>数据库版本 (DataBaseVersion)</summary>
        public static string DataBaseVersion(this ISysSettingService srv) => srv.GetSystemValByVarId("DataBaseVersion", string.Empty, true);

        /// <summary>按机构税率 (tax_show = "1")</summary>
        public static bool TaxShow(this ISysSettingService srv) => srv.ShowSysVarId("tax_show");
    }
}
