/*
 * Builds a shorter column layout, flagged "RptProfitAnalysisNewTotalClassSum", that lists profit
 * figures by item category only, with no region or branch columns. Get reads no state and returns
 * a new list on each call.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptProfitAnalysisNewTotalClassSum : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // The five rows start at orderIndex 1 rather than 0 and skip values (1, 2, 4, 6, 12),
            // so an index is not the row's position in the list. Text columns are left aligned at
            // width 80. Number columns are right aligned at width 90 with the "qty" or "percent"
            // formatter. As in RptProfitAnalysisNewTotalClass, only profit_rate is sortable.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting{flag = "RptProfitAnalysisNewTotalClassSum",field = "item_clsno",title = "类别编码",width= 80, align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 1,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptProfitAnalysisNewTotalClassSum",field = "item_clsname",title = "类别名称",width= 80, align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 2,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptProfitAnalysisNewTotalClassSum",field = "so_qty",title = "销售数量",width= 90, align = "right",halign = "center",formatter = "qty",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 4,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptProfitAnalysisNewTotalClassSum",field = "rate_soamt",title = "销售金额占比",width= 90, align = "right",halign = "center",formatter = "percent",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 6,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptProfitAnalysisNewTotalClassSum",field = "profit_rate",title = "毛利率",width= 90, align = "right",halign = "center",formatter = "percent",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 12,editable = "",operId = ""},

            };

            // Returns the new five-row list, never null.
            return list;
        }
    }
}
