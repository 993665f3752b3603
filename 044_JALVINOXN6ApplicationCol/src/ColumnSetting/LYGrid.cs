/*
 * Supplies the column layout for the grid tagged "LYGrid". Its eleven columns pair item identity
 * and branch name with sales date, sales quantity and amount, a rate, a split amount, and two tax
 * columns. Get creates and returns a new list on each call, so nothing is shared between callers.
 * Every column is 120 wide, no column names an editor, and editable is empty throughout.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Carries no state and has Get as its only member. The "LYGrid" flag written into each row is
    /// what distinguishes these settings from those built by the sibling classes.
    /// </summary>
    public class LYGrid : IColumnSettings
    {
        /// <summary>
        /// Returns eleven rows in a fixed list order. orderIndex here starts at 1, while every
        /// other class in this document numbers its first column 0. Code that compares layouts
        /// across grids should therefore not assume the first column is numbered zero.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // sortable is written as "0" on the first four columns and left empty on the last
            // seven. These are different strings, so a test for one will not catch the other.
            // hidden is "0" and isPrint is "1" on every row, so none of the eleven columns is
            // marked hidden or excluded from printing.
            List<t_sys_grid_column_setting> settings = new List<t_sys_grid_column_setting>()
        {
                    new t_sys_grid_column_setting()
                    {
                        flag = "LYGrid",	//Tab类型
                        field = "item_no",	//列对应字段
                        title = "货号",	//列标题
                        width = 120,	//列宽
                        align = "left",	//单元格数据对齐方式
                        halign = "center",	//单元格表头对齐方式
                        formatter = "",	//格式化
                        editor = "",	//编辑
                        sortable = "0",	//是否可排序
                        hidden = "0",	//是否隐藏
                        checkbox = "",	//是否是复选框
                        isPrint = "1",	//是否打印
                        styler = "",	//样式函数
                        orderIndex = 1,	//顺序
                        editable = "",	//是否可以编辑
                        operId = ""
                    },
                    new t_sys_grid_column_setting()
                    {
                        flag = "LYGrid",	//Tab类型
                        field = "item_subno",	//列对应字段
                        title = "自编码",	//列标题
                        width = 120,	//列宽
                        align = "left",	//单元格数据对齐方式
                        halign = "center",	//单元格表头对齐方式
                        formatter = "",	//格式化
                        editor = "",	//编辑
                        sortable = "0",	//是否可排序
                        hidden = "0",	//是否隐藏
                        checkbox = "",	//是否是复选框
                        isPrint = "1",	//是否打印
                        styler = "",	//样式函数
                        orderIndex = 2,	//顺序
                        editable = "",	//是否可以编辑
                        operId = ""
                    },
                    new t_sys_grid_column_setting()
                    {
                        flag = "LYGrid",	//Tab类型
                        field = "item_name",	//列对应字段
                        title = "品名",	//列标题
                        width = 120,	//列宽
                        align = "left",	//单元格数据对齐方式
                        halign = "center",	//单元格表头对齐方式
                        formatter = "",	//格式化
                        editor = "",	//编辑
                        sortable = "0",	//是否可排序
                        hidden = "0",	//是否隐藏
                        checkbox = "",	//是否是复选框
                        isPrint = "1",	//是否打印
                        styler = "",	//样式函数
                        orderIndex = 2,	//顺序
                        editable = "",	//是否可以编辑
                        operId = ""
                    },
                    new t_sys_grid_column_setting()
                    {
                        flag = "LYGrid",	//Tab类型
                        field = "branch_name",	//列对应字段
                        title = "机构",	//列标题
                        width = 120,	//列宽
                        align = "left",	//单元格数据对齐方式
                        halign = "center",	//单元格表头对齐方式
                        formatter = "",	//格式化
                        editor = "",	//编辑
                        sortable = "0",	//是否可排序
                        hidden = "0",	//是否隐藏
                        checkbox = "",	//是否是复选框
                        isPrint = "1",	//是否打印
                        styler = "",	//样式函数
                        orderIndex = 3,	//顺序
                        editable = "",	//是否可以编辑
                        operId = ""
                    },
                    new t_sys_grid_column_setting()
                    {
                        flag = "LYGrid",	//Tab类型
                        field = "oper_date",	//列对应字段
                        title = "销售日期",	//列标题
                        width = 120,	//列宽
                        align = "left",	//单元格数据对齐方式
                        halign = "center",	//单元格表头对齐方式
                        formatter = "date",	//格式化
                        editor = "",	//编辑
                        sortable = "",	//是否可排序
                        hidden = "0",	//是否隐藏
                        checkbox = "",	//是否是复选框
                        isPrint = "1",	//是否打印
                        styler = "",	//样式函数
                        orderIndex = 4,	//顺序
                        editable = "",	//是否可以编辑
                        operId = ""
                    },
                    new t_sys_grid_column_setting()
                    {
                        flag = "LYGrid",	//Tab类型
                        field = "sale_qty",	//列对应字段
                        title = "销售数量",	//列标题
                        width = 120,	//列宽
                        align = "right",	//单元格数据对齐方式
                        halign = "center",	//单元格表头对齐方式
                        formatter = "qty",	//格式化
                        editor = "",	//编辑
                        sortable = "",	//是否可排序
                        hidden = "0",	//是否隐藏
                        checkbox = "",	//是否是复选框
                        isPrint = "1",	//是否打印
                        styler = "",	//样式函数
                        orderIndex = 5,	//顺序
                        editable = "",	//是否可以编辑
                        operId = ""
                    },
                    new t_sys_grid_column_setting()
                    {
                        flag = "LYGrid",	//Tab类型
                        field = "sale_amount",	//列对应字段
                        title = "销售金额",	//列标题
                        width = 120,	//列宽
                        align = "right",	//单元格数据对齐方式
                        halign = "center",	//单元格表头对齐方式
                        formatter = "amount",	//格式化
                        editor = "",	//编辑
                        sortable = "",	//是否可排序
                        hidden = "0",	//是否隐藏
                        checkbox = "",	//是否是复选框
                        isPrint = "1",	//是否打印
                        styler = "",	//样式函数
                        orderIndex = 6,	//顺序
                        editable = "",	//是否可以编辑
                        operId = ""
                    },
                    new t_sys_grid_column_setting()
                    {
                        flag = "LYGrid",	//Tab类型
                        field = "sup_ly_rate",	//列对应字段
                        title = "扣率",	//列标题
                        width = 120,	//列宽
                        align = "right",	//单元格数据对齐方式
                        halign = "center",	//单元格表头对齐方式
                        formatter = "rate",	//格式化
                        editor = "",	//编辑
                        sortable = "",	//是否可排序
                        hidden = "0",	//是否隐藏
                        checkbox = "",	//是否是复选框
                        isPrint = "1",	//是否打印
                        styler = "",	//样式函数
                        orderIndex = 7,	//顺序
                        editable = "",	//是否可以编辑
                        operId = ""
                    },
                    new t_sys_grid_column_setting()
                    {
                        flag = "LYGrid",	//Tab类型
                        field = "sup_ly_amount",	//列对应字段
                        title = "分成金额",	//列标题
                        width = 120,	//列宽
                        align = "right",	//单元格数据对齐方式
                        halign = "center",	//单元格表头对齐方式
                        formatter = "amount",	//格式化
                        editor = "",	//编辑
                        sortable = "",	//是否可排序
                        hidden = "0",	//是否隐藏
                        checkbox = "",	//是否是复选框
                        isPrint = "1",	//是否打印
                        styler = "",	//样式函数
                        orderIndex = 8,	//顺序
                        editable = "",	//是否可以编辑
                        operId = ""
                    },
                    new t_sys_grid_column_setting()
                    {
                        flag = "LYGrid",	//Tab类型
                        field = "tax",	//列对应字段
                        title = "税率",	//列标题
                        width = 120,	//列宽
                        align = "right",	//单元格数据对齐方式
                        halign = "center",	//单元格表头对齐方式
                        formatter = "amount",	//格式化
                        editor = "",	//编辑
                        sortable = "",	//是否可排序
                        hidden = "0",	//是否隐藏
                        checkbox = "",	//是否是复选框
                        isPrint = "1",	//是否打印
                        styler = "",	//样式函数
                        orderIndex = 9,	//顺序
                        editable = "",	//是否可以编辑
                        operId = ""
                    },
                    new t_sys_grid_column_setting()
                    {
                        flag = "LYGrid",	//Tab类型
                        field = "tax_amount",	//列对应字段
                        title = "税额",	//列标题
                        width = 120,	//列宽
                        align = "right",	//单元格数据对齐方式
                        halign = "center",	//单元格表头对齐方式
                        formatter = "amount",	//格式化
                        editor = "",	//编辑
                        sortable = "",	//是否可排序
                        hidden = "0",	//是否隐藏
                        checkbox = "",	//是否是复选框
                        isPrint = "1",	//是否打印
                        styler = "",	//样式函数
                        orderIndex = 9,	//顺序
                        editable = "",	//是否可以编辑
                        operId = ""
                    },
        };
            // Returns the list built above. Because the list is new on every call, a caller can
            // sort, trim or edit it without changing what other callers receive.
            return settings;
        }
    }
}
