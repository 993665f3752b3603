/*
 * Supplies the fixed grid column layout for the report flagged "RptDeliveryStaffSummaryItem". Get
 * returns a new list of eleven t_sys_grid_column_setting rows on every call, with no shared state.
 * The rows start with area and person fields, then branch fields, then five right-aligned numeric
 * columns.
 */
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless. All column data sits in the literal list inside Get.
    /// </summary>
    public class RptDeliveryStaffSummaryItem : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex starts at 2, not 0, and 5 appears three times, on name, branch_no and
            // branch_name. List position is therefore the only order that separates those rows.
            // The five numeric rows, from real_qty to qty, set editable to "1" and checkbox to "".
            // The text rows use "" and "0" for those two settings. return_rate uses the "amount"
            // formatter, like sheet_amt and total_price, while real_qty and qty use "qty".
            List<t_sys_grid_column_setting> lst = new List<t_sys_grid_column_setting>() { 


            new t_sys_grid_column_setting{flag="RptDeliveryStaffSummaryItem",field="other",title="区域编号",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptDeliveryStaffSummaryItem",field="supcust_clsname",title="区域名称",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},

            new t_sys_grid_column_setting{flag="RptDeliveryStaffSummaryItem",field="order_man",title="送奶员编号",width=85,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptDeliveryStaffSummaryItem",field="name",title="送奶员名称",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},

            new t_sys_grid_column_setting{flag="RptDeliveryStaffSummaryItem",field="branch_no",title="仓库编号",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptDeliveryStaffSummaryItem",field="branch_name",title="仓库名称",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},

            new t_sys_grid_column_setting{flag="RptDeliveryStaffSummaryItem",field="real_qty",title="已派送数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="1",operId=""},
            new t_sys_grid_column_setting{flag="RptDeliveryStaffSummaryItem",field="sheet_amt",title="总金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="1",operId=""},
            new t_sys_grid_column_setting{flag="RptDeliveryStaffSummaryItem",field="return_rate",title="提成比率",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="1",operId=""},
            new t_sys_grid_column_setting{flag="RptDeliveryStaffSummaryItem",field="total_price",title="提成金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9,editable="1",operId=""},
            new t_sys_grid_column_setting{flag="RptDeliveryStaffSummaryItem",field="qty",title="派送总天数",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=10,editable="1",operId=""}
           
            };
            // Returned in build order, not sorted by orderIndex.
            return lst;
        }
    }
}
