/*
 * Returns the default columns for the grid flagged "CompleteMaterialPlanDetail". Its four rows
 * have headings describing coupons: coupon number, coupon type, face value and quantity. Get
 * builds them from literals on each call and keeps no state.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class CompleteMaterialPlanDetail : IColumnSettings
    {
        /// <summary>
        /// Every row here sets isPrint "0", while the CP and CR layouts set "1". Sortable, checkbox
        /// and hidden are "0" throughout, and orderIndex runs 0 to 3 in list order.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            var list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting()
                {
                    // cert_code is the widest column at 220. The heading of cert_amt names both
                    // yuan and discount as units, and the column uses the "amount" formatter with
                    // right alignment. send_num names the edSendnumNum editor but keeps editable
                    // empty and names no formatter.
                    flag = "CompleteMaterialPlanDetail",
                    field = "cert_code",
                    title = "券编号",
                    width = 220,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "0",
                    styler = "",
                    orderIndex = 0,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "CompleteMaterialPlanDetail",
                    field = "cert_type",
                    title = "券类型",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "0",
                    styler = "",
                    orderIndex = 1,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "CompleteMaterialPlanDetail",
                    field = "cert_amt",
                    title = "面值(元/折)",
                    width = 120,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "0",
                    styler = "",
                    orderIndex = 2,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "CompleteMaterialPlanDetail",
                    field = "send_num",
                    title = "数量",
                    width = 150,
                    align = "right",
                    halign = "center",
                    formatter = "",
                    editor = "edSendnumNum",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "0",
                    styler = "",
                    orderIndex = 3,
                    editable = "",
                    operId = ""
                }
            };
            // The four rows come back in the order written.
            return list;
        }
    }
}
