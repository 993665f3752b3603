/*
 * Decides whether the branch selection grid shows the contact person and telephone columns. It
 * combines the branchselect_hidden_contactinfo system value with the trade_type of the operator's
 * branch. That trade_type comes from a parameterized SQL join of t_bd_branch_info and
 * t_sys_operator on branch_no.
 */
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.DCM.Implement;
using JALVINO.XN6.Entity;
using System.Collections.Generic;
using JALVINO.XN6.Infrastructure.Repositories;
using System.Data.SqlClient;
using System.Linq;

namespace JALVINO.XN6.Application.Col.DCM
{
    public class BaseSelectBranchGridCtrl : IGridColumnCtrl
    {
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            SysSettingService settingSrv = new SysSettingService();
            string contactInfo = settingSrv.GetSystemValByVarId("branchselect_hidden_contactinfo", "0",true);
            EvmetorRepository repo = new EvmetorRepository();
            string sql = @"SELECT trade_type  FROM dbo.t_bd_branch_info bi
                        INNER JOIN t_sys_operator op ON bi.branch_no=op.branch_no
                        WHERE oper_id=@oper_id ";
            // FirstOrDefault yields null when no row matches the operator id. Null is not equal to
            // "8", so the contact columns are then added.
            var tradeType = repo.Database.SqlQuery<string>(sql, new SqlParameter[] { new SqlParameter("@oper_id", operId) }).FirstOrDefault();
            // The columns are left out only when trade_type is "8" and the setting is "1". For
            // example, trade_type "8" with setting "0", or any other trade_type with setting "1",
            // still adds both.
            if (tradeType != "8" || contactInfo != "1")
            {
                var manCol = new t_sys_grid_column_setting
                              {
                                  flag = "BaseSelectBranchGrid",
                                  field = "man",
                                  title = "联系人",
                                  width = 60,
                                  align = "left",
                                  halign = "center",
                                  formatter = "",
                                  editor = "",
                                  sortable = "",
                                  hidden = "0",
                                  checkbox = "",
                                  isPrint = "1",
                                  styler = "",
                                  orderIndex = 2,
                                  editable = "",
                                  operId = "",
                              };
                var telCol = new t_sys_grid_column_setting
                    {
                        flag = "BaseSelectBranchGrid",
                        field = "tel",
                        title = "电话",
                        width = 60,
                        align = "left",
                        halign = "center",
                        formatter = "",
                        editor = "",
                        sortable = "",
                        hidden = "0",
                        checkbox = "",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 3,
                        editable = "",
                        operId = "",
                    };
                // man and tel are appended together with orderIndex 2 and 3; one is never added
                // without the other.
                cols.Add(manCol);
                cols.Add(telCol);
            }
        }
    }
}
