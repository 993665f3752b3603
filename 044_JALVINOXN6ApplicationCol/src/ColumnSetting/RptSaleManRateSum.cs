/*
 * Defines seven grid columns for the salesperson commission summary: branch code and name,
 * salesperson code and name, and three totals (sales commission, member share and combined
 * amount). Get returns a new list on each call. Every row carries the flag "RptSaleManRateSum",
 * and orderIndex runs 0 to 6.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptSaleManRateSum : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Code and name columns are left-aligned at width 100, and the three dpfm_amt columns
            // are right-aligned at width 120. All seven rows are sortable ("1"), not hidden and
            // printable.
            List<t_sys_grid_column_setting> columnList = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){flag="RptSaleManRateSum",field="branch_no", title = "分店编码", width =100,sortable="1",align="left",halign="center",formatter="",editor="",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex = 0,editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag="RptSaleManRateSum",field="branch_name", title = "分店名称", width =100,sortable="1",align="left",halign="center",formatter="",editor="",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex = 1,editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag="RptSaleManRateSum",field="sale_man", title = "营业员编号", width =100,sortable="1",align="left",halign="center",formatter="",editor="",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex = 2,editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag="RptSaleManRateSum",field="sale_name", title = "营业员名称", width =100,sortable="1",align="left",halign="center",formatter="",editor="",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex = 3,editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag="RptSaleManRateSum",field="dpfm_amt1", title = "销售提成", width =120,sortable="1",align="right",halign="center",formatter="qty",editor="",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex = 4,editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag="RptSaleManRateSum",field="dpfm_amt2", title = "会员分成", width =120,sortable="1",align="right",halign="center",formatter="qty",editor="",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex = 5,editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag="RptSaleManRateSum",field="dpfm_amt", title = "金额合计", width =120,sortable="1",align="right",halign="center",formatter="qty",editor="",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex = 6,editable = "", operId = "" }

            };
            // Returned as built, in declaration order.
            return columnList;
        }


    }
}
