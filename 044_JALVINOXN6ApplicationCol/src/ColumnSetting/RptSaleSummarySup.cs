/*
 * Defines the default columns of a sales summary grid keyed by supplier region, main supplier and
 * branch, with every row flagged "RptSaleSummarySup". Get builds eight t_sys_grid_column_setting
 * rows and returns them. The six descriptive columns are left-aligned with no formatter, and the
 * two quantity columns are right-aligned and use the "qty" formatter.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptSaleSummarySup : IColumnSettings
    {
        /// <summary>
        /// Builds a new list on each call. The orderIndex values are 0, 1 and 2, then 3 on three
        /// rows (sup_name, branch_no, branch_name), then 13 and 20 for so_qty and pi_qty, so they
        /// neither match list positions nor run without gaps.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // main_sup is 60 wide while sup_name, branch_no and branch_name take 180 each, and
            // every row is sortable, visible and printable.
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){flag="RptSaleSummarySup" ,field="supcust_clsno",title="供应商区域",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleSummarySup" ,field="supcust_clsname",title="供应商区域名称",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleSummarySup" ,field="main_sup",title="主供应商",width=60,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleSummarySup" ,field="sup_name",title="主供应商名称",width=180,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleSummarySup" ,field="branch_no",title="分店编号",width=180,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleSummarySup" ,field="branch_name",title="分店名称",width=180,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},

                new t_sys_grid_column_setting(){flag="RptSaleSummarySup" ,field="so_qty",title="销售数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleSummarySup" ,field="pi_qty",title="采购数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=20,editable="",operId=""},

            };
            // Returned unsorted, in the order the initializer lists the rows.
            return columns;
        }
    }
}
