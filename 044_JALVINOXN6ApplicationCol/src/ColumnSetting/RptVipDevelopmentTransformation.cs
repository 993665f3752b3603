/*
 * Builds the fourteen-column layout for the member development and conversion report, tagged
 * "RptVipDevelopmentTransformation". After the branch code and name come four groups of three
 * columns, one group per field prefix: zh, yywxf, yx and zc. Each group holds a current value, a
 * contrast value and a rise-or-fall rate. Get has no input or shared state, creates a new list
 * each time, and always returns the same columns in the same order.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 会员发展转化列名配置
    /// </summary>
    public class RptVipDevelopmentTransformation : IColumnSettings
    {
        /// <summary>
        /// 获取列配置
        /// </summary>
        /// <returns></returns>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 to 13 and follows list position. The branch columns take 0 and 1,
            // then zh takes 2 to 4, yywxf 5 to 7, yx 8 to 10 and zc 11 to 13. A group's three
            // columns sit on consecutive indexes in current, contrast, rate order. Appending a
            // fifth group means adding indexes 14 to 16, while inserting one in the middle means
            // raising every later index by three. Widths are 80 for branch_no and 100 for the
            // other thirteen, 1380 in total.
            var sysGridStyles = new List<t_sys_grid_column_setting>
            {

                new t_sys_grid_column_setting
                {
                    // All fourteen entries share this flag and have sortable "0", hidden "0",
                    // checkbox "0" and isPrint "1", so none of the columns is marked sortable.
                    // Within each group, the titles repeat the same three labels: current,
                    // contrast and rise-or-fall rate. The field prefix is therefore the only thing
                    // in this list that tells the four groups apart. The branch columns are
                    // left-aligned, and every figure column is right-aligned.
                    flag = "RptVipDevelopmentTransformation",
                    field = "branch_no",
                    title = "分店编码",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 0,
                    editable = "",
                    operId = ""
                },

                new t_sys_grid_column_setting
                {
                    flag = "RptVipDevelopmentTransformation",
                    field = "branch_name",
                    title = "分店名称",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 1,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptVipDevelopmentTransformation",
                    field = "zh_current_num",
                    title = "当前",
                    width = 100,
                    align = "right",
                    halign = "center",
                    formatter = "percent",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 2,
                    editable = "",
                    operId = ""
                },

                new t_sys_grid_column_setting
                {
                    flag = "RptVipDevelopmentTransformation",
                    field = "zh_contrast_num",
                    title = "对比",
                    width = 100,
                    align = "right",
                    halign = "center",
                    formatter = "percent",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 3,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptVipDevelopmentTransformation",
                    field = "zh_ratio",
                    title = "升降率",
                    width = 100,
                    align = "right",
                    halign = "center",
                    formatter = "percent",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 4,
                    editable = "",
                    operId = ""
                },
                 new t_sys_grid_column_setting
                {
                    flag = "RptVipDevelopmentTransformation",
                    field = "yywxf_current_num",
                    title = "当前",
                    width = 100,
                    align = "right",
                    halign = "center",
                    formatter = "yywxf_current_num",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 5,
                    editable = "",
                    operId = ""
                },

                new t_sys_grid_column_setting
                {
                    flag = "RptVipDevelopmentTransformation",
                    field = "yywxf_contrast_num",
                    title = "对比",
                    width = 100,
                    align = "right",
                    halign = "center",
                    formatter = "yywxf_contrast_num",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 6,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptVipDevelopmentTransformation",
                    field = "yywxf_ratio",
                    title = "升降率",
                    width = 100,
                    align = "right",
                    halign = "center",
                    formatter = "percent",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 7,
                    editable = "",
                    operId = ""
                },

                new t_sys_grid_column_setting
                {
                    flag = "RptVipDevelopmentTransformation",
                    field = "yx_current_num",
                    title = "当前",
                    width = 100,
                    align = "right",
                    halign = "center",
                    formatter = "yx_current_num",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 8,
                    editable = "",
                    operId = ""
                },

                new t_sys_grid_column_setting
                {
                    flag = "RptVipDevelopmentTransformation",
                    field = "yx_contrast_num",
                    title = "对比",
                    width = 100,
                    align = "right",
                    halign = "center",
                    formatter = "yx_contrast_num",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 9,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptVipDevelopmentTransformation",
                    field = "yx_ratio",
                    title = "升降率",
                    width = 100,
                    align = "right",
                    halign = "center",
                    formatter = "percent",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 10,
                    editable = "",
                    operId = ""
                },

                 new t_sys_grid_column_setting
                {
                    flag = "RptVipDevelopmentTransformation",
                    field = "zc_current_num",
                    title = "当前",
                    width = 100,
                    align = "right",
                    halign = "center",
                    formatter = "zc_current_num",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 11,
                    editable = "",
                    operId = ""
                },

                new t_sys_grid_column_setting
                {
                    flag = "RptVipDevelopmentTransformation",
                    field = "zc_contrast_num",
                    title = "对比",
                    width = 100,
                    align = "right",
                    halign = "center",
                    formatter = "zc_contrast_num",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 12,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptVipDevelopmentTransformation",
                    field = "zc_ratio",
                    title = "升降率",
                    width = 100,
                    align = "right",
                    halign = "center",
                    formatter = "percent",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 13,
                    editable = "",
                    operId = ""
                }
            };
            // Returns the fourteen entries. The formatter differs by group: all three zh columns
            // and every _ratio column use "percent". The current and contrast columns of the
            // yywxf, yx and zc groups each set formatter to a string equal to their own field
            // name, for example "yx_current_num" on the yx_current_num column. A new group copied
            // from these entries keeps whichever convention its source column used.
            return sysGridStyles;
        }

    }
}
