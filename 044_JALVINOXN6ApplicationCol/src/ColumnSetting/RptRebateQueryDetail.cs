/*
 * Supplies the column layout for the grid tagged RptRebateQueryDetail, one row per sale. The
 * columns are area, branch, sale number and time, and sale amount, followed by the big-region,
 * region and store rebates and their total. Get creates eleven records on each call and returns
 * them in declaration order, which matches orderIndex 0 to 10.
 */
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting {
    /// <summary>
    /// Each record's flag repeats the class name as a plain string literal, so renaming the class
    /// does not update it.
    /// </summary>
    public class RptRebateQueryDetail : IColumnSettings {
        /// <summary>
        /// All eleven records share halign center, sortable 1, hidden 0, checkbox 0 and isPrint 1,
        /// with empty editor, styler, editable and operId. Only field, title, width, align,
        /// formatter and orderIndex tell them apart.
        /// </summary>
        public List<Entity.t_sys_grid_column_setting> Get() {
            // flowoper_date is the only centre-aligned column and the only one with the date
            // formatter. The five money columns from sale_amt to all_amt use amount and align
            // right, while codes, names and flow_no align left. flow_no gets the widest slot at
            // 150.
            var settings = new List<Entity.t_sys_grid_column_setting> {
                new Entity.t_sys_grid_column_setting { flag="RptRebateQueryDetail",field = "area_no", title = "区域编号", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new Entity.t_sys_grid_column_setting { flag="RptRebateQueryDetail",field = "area_name", title = "区域名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
                new Entity.t_sys_grid_column_setting { flag="RptRebateQueryDetail",field = "branch_no", title = "分店编号", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" },
                new Entity.t_sys_grid_column_setting { flag="RptRebateQueryDetail",field = "branch_name", title = "分店名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
                new Entity.t_sys_grid_column_setting { flag="RptRebateQueryDetail",field = "flow_no", title = "销售单号", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" },
                new Entity.t_sys_grid_column_setting { flag="RptRebateQueryDetail",field = "flowoper_date", title = "销售时间", width = 120, align = "center", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
                new Entity.t_sys_grid_column_setting { flag="RptRebateQueryDetail",field = "sale_amt", title = "销售金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" },
                new Entity.t_sys_grid_column_setting { flag="RptRebateQueryDetail",field = "bigReg_amt", title = "大区返利", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" },
                new Entity.t_sys_grid_column_setting { flag="RptRebateQueryDetail",field = "reg_amt", title = "区域返利", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" },
                new Entity.t_sys_grid_column_setting { flag="RptRebateQueryDetail",field = "branch_amt", title = "门店返利", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "" },
                new Entity.t_sys_grid_column_setting { flag="RptRebateQueryDetail",field = "all_amt", title = "返利合计", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, editable = "", operId = "" },
            };

            // Compared with RptRebateQuerySummary, this list adds flow_no and flowoper_date after
            // the branch columns and ends with all_amt, where the summary has profit and
            // profit_amt instead. Each class builds its own records, so editing a shared field
            // here does not change it there.
            return settings;
        }
    }
}
