/*
 * Builds the column layout for the same region, branch and item category profit grid as
 * RptProfitAnalysisNewTotalClass, under its own flag, "RptProfitAnalysisNewTotalClassNoGroup". Get
 * reads no state and allocates a new list on every call. Its eleven rows match the other class in
 * field, title, width, alignment, formatter and orderIndex. They differ only in the flag and in
 * which columns are sortable.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings, with the whole layout written as literal data inside Get.
    /// </summary>
    public class RptProfitAnalysisNewTotalClassNoGroup : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Here sortable is "1" on every column except branch_clsno and branch_clsname, whereas
            // RptProfitAnalysisNewTotalClass leaves all but profit_rate at "0". Nothing in the
            // code keeps the two lists in step, so a changed or added column has to be edited in
            // both by hand. Each row's flag must equal this class name. orderIndex runs 0 to 7,
            // then 9, 15 and 16, which leaves 8 and 10 to 14 free. Hidden is "0" and isPrint is
            // "1" on all rows, and editor, styler, editable and operId are empty strings.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting{flag = "RptProfitAnalysisNewTotalClassNoGroup",field = "branch_clsno",title = "区域编码",width= 80, align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 0,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptProfitAnalysisNewTotalClassNoGroup",field = "branch_clsname",title = "区域名称",width= 80, align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 1,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptProfitAnalysisNewTotalClassNoGroup",field = "branch_no",title = "分店编码",width= 80, align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 2,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptProfitAnalysisNewTotalClassNoGroup",field = "branch_name",title = "分店名称",width= 80, align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 3,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptProfitAnalysisNewTotalClassNoGroup",field = "item_clsno",title = "类别编码",width= 80, align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 4,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptProfitAnalysisNewTotalClassNoGroup",field = "item_clsname",title = "类别名称",width= 80, align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 5,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptProfitAnalysisNewTotalClassNoGroup",field = "sale_way",title = "经营方式",width= 60, align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 6,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptProfitAnalysisNewTotalClassNoGroup",field = "so_qty",title = "销售数量",width= 90, align = "right",halign = "center",formatter = "qty",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 7,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptProfitAnalysisNewTotalClassNoGroup",field = "rate_soamt",title = "销售金额占比",width= 90, align = "right",halign = "center",formatter = "percent",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 9,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptProfitAnalysisNewTotalClassNoGroup",field = "profit_rate",title = "毛利率",width= 90, align = "right",halign = "center",formatter = "percent",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 15,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptProfitAnalysisNewTotalClassNoGroup",field = "rate_profit",title = "毛利占比",width= 90, align = "right",halign = "center",formatter = "percent",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 16,editable = "",operId = ""},

            };

            // Returns the freshly built list of eleven rows, which is never null.
            return list;
        }
    }
}
