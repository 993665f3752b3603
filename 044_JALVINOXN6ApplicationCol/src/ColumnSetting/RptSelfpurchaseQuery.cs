/*
 * Supplies the default grid column layout for the supplier self-purchase statistics report. Get
 * builds fourteen column definitions flagged RptSelfpurchaseQuery and returns them without further
 * processing. The columns describe where and what was bought: branch, item, item sub-code, unit,
 * self-purchase supplier, sale way, rate, category and brand. No quantity or amount column is
 * defined, and the list is rebuilt on each call.
 */
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    using System.Collections.Generic;
    using JALVINO.XN6.Entity;

    /// <summary>
    /// 供应商自采进货统计表
    /// </summary>
    public class RptSelfpurchaseQuery: IColumnSettings
    {
        /// <summary>
        /// 获取供应商自采进货统计表列表
        /// </summary>
        /// <returns>返回供应商自采进货统计表列表</returns>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs from 0 through 13 in declaration order, and every column is visible
            // and printable. The sort switch takes three forms: "0" for the branch, item, item
            // sub-code and category columns, "1" for sale way and the two brand columns, and an
            // empty string for unit_no, supcust_no, supcust_name and sup_rate. Those same four
            // columns also leave checkbox empty, where the others use "0". sup_rate is the only
            // right-aligned column and the only one with a formatter, rate. Widths range from 80
            // for unit_no to 130 for branch_name and item_name.
            List<t_sys_grid_column_setting> returnValue = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting { flag = "RptSelfpurchaseQuery", field = "branch_no", title = "分店编号", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSelfpurchaseQuery", field = "branch_name", title = "分店名称", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSelfpurchaseQuery", field = "item_no", title = "货号", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSelfpurchaseQuery", field = "item_name", title = "品名", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSelfpurchaseQuery", field = "item_subno", title = "自编码", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSelfpurchaseQuery", field = "unit_no", title = "单位", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSelfpurchaseQuery", field = "supcust_no", title = "自采供应商编号", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSelfpurchaseQuery", field = "supcust_name", title = "自采供应商名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSelfpurchaseQuery", field = "sale_wayname", title = "经营方式", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSelfpurchaseQuery", field = "sup_rate", title = "扣率", width = 120, align = "right", halign = "center", formatter = "rate", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSelfpurchaseQuery", field = "item_clsno", title = "类别", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSelfpurchaseQuery", field = "item_clsname", title = "类别名称", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSelfpurchaseQuery", field = "item_brand", title = "品牌", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSelfpurchaseQuery", field = "item_brandname", title = "品牌名称", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 13, editable = "", operId = "" } };

            // The list is returned exactly as built, so any change to which columns sort, show or
            // print has to be made in the initializer above.
            return returnValue;
        }
    }
}
