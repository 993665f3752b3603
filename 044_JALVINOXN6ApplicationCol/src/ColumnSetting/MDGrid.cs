/*
 * Builds the column layout for the grid tagged "MDGrid". It has fourteen item-level columns, with
 * named editors on the identity, quantity and date columns. Apart from the flag, every column it
 * shares with KOGrid has identical settings. It adds send_qty and tax, and it has no item_supcust
 * column. Get allocates a new list on each call, so there is no shared state and no call order to
 * keep.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Has no fields and no constructor logic, and returns its settings only through Get. Rows
    /// copied between this class and KOGrid keep their old flag literal until it is changed to
    /// match.
    /// </summary>
    public class MDGrid : IColumnSettings
    {
        /// <summary>
        /// Returns fourteen rows. orderIndex runs 0 through 8 for the first nine columns, then 15,
        /// 16 and 17 for produce_date, valid_date and tax. After that comes 25 for memo and 20 for
        /// product_area, so those two appear in the list in the opposite order to their orderIndex
        /// values.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Flags are strings that mix "1", "0" and empty values. hidden is "0" on every row
            // except send_qty, and sortable and checkbox are empty on every row. isPrint is "1" on
            // all fourteen rows, including the hidden send_qty, so hiding a column here does not
            // also exclude it from printing. KOGrid's item_supcust, by contrast, sets both hidden
            // "1" and isPrint "0".
            List<t_sys_grid_column_setting> settings = new List<t_sys_grid_column_setting>()
        {
                    new t_sys_grid_column_setting()
                    {
                        // send_qty is configured as an editable quantity that starts out hidden.
                        // It uses edRealQtyNumber, the same editor key as real_qty, with the "qty"
                        // formatter and editable "1", but hidden is "1". tax pairs the "rate"
                        // formatter with the edNumberFormatSpan editor and an empty editable flag.
                        // As in KOGrid, item_no, item_barcode, large_qty, real_qty, produce_date
                        // and valid_date pair a named editor with editable "1", and valid_date is
                        // the only column using "outOfDate". The right-aligned columns are exactly
                        // large_qty, real_qty, send_qty and tax.
                        flag = "MDGrid",	//Tab类型
                        field = "item_no",	//列对应字段
                        title = "货号",	//列标题
                        width = 105,	//列宽
                        align = "left",	//单元格数据对齐方式
                        halign = "center",	//单元格表头对齐方式
                        formatter = "",	//格式化
                        editor = "edItemNoText",	//编辑
                        sortable = "",	//是否可排序
                        hidden = "0",	//是否隐藏
                        checkbox = "",	//是否是复选框
                        isPrint = "1",	//是否打印
                        styler = "",	//样式函数
                        orderIndex = 0,	//顺序
                        editable = "1",	//是否可以编辑
                        operId = ""
                    },
                    new t_sys_grid_column_setting()
                    {
                        flag = "MDGrid",	//Tab类型
                        field = "item_subno", //列对应字段
                        title = "自编码",	//列标题
                        width = 103,	//列宽
                        align = "left",	//单元格数据对齐方式
                        halign = "center",	//单元格表头对齐方式
                        formatter = "",	//格式化
                        editor = "span",	//编辑
                        sortable = "",	//是否可排序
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
                        flag = "MDGrid",	//Tab类型
                        field = "item_barcode",	//列对应字段
                        title = "批次",	//列标题
                        width = 130,	//列宽
                        align = "left",	//单元格数据对齐方式
                        halign = "center",	//单元格表头对齐方式
                        formatter = "",	//格式化
                        editor = "edBarcode",	//编辑
                        sortable = "",	//是否可排序
                        hidden = "0",	//是否隐藏
                        checkbox = "",	//是否是复选框
                        isPrint = "1",	//是否打印
                        styler = "",	//样式函数
                        orderIndex = 2,	//顺序
                        editable = "1",	//是否可以编辑
                        operId = ""
                    },
                    new t_sys_grid_column_setting()
                    {
                        flag = "MDGrid",	//Tab类型
                        field = "item_name",	//列对应字段
                        title = "品名",	//列标题
                        width = 196,	//列宽
                        align = "left",	//单元格数据对齐方式
                        halign = "center",	//单元格表头对齐方式
                        formatter = "",	//格式化
                        editor = "span",	//编辑
                        sortable = "",	//是否可排序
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
                        flag = "MDGrid",	//Tab类型
                        field = "unit_no",	//列对应字段
                        title = "单位",	//列标题
                        width = 44,	//列宽
                        align = "left",	//单元格数据对齐方式
                        halign = "center",	//单元格表头对齐方式
                        formatter = "",	//格式化
                        editor = "span",	//编辑
                        sortable = "",	//是否可排序
                        hidden = "0",	//是否隐藏
                        checkbox = "",	//是否是复选框
                        isPrint = "1",	//是否打印
                        styler = "",	//样式函数
                        orderIndex = 4, //顺序
                        editable = "",	//是否可以编辑
                        operId = ""
                    },
                    new t_sys_grid_column_setting()
                    {
                        flag = "MDGrid",	//Tab类型
                        field = "item_size",	//列对应字段
                        title = "规格",	//列标题
                        width = 75,	//列宽
                        align = "left",	//单元格数据对齐方式
                        halign = "center",	//单元格表头对齐方式
                        formatter = "",	//格式化
                        editor = "span",	//编辑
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
                        flag = "MDGrid",	//Tab类型
                        field = "large_qty",	//列对应字段
                        title = "箱数",	//列标题
                        width = 87,	//列宽
                        align = "right",	//单元格数据对齐方式
                        halign = "center",	//单元格表头对齐方式
                        formatter = "qty",	//格式化
                        editor = "edLargeQtyNumber",	//编辑
                        sortable = "",	//是否可排序
                        hidden = "0",	//是否隐藏
                        checkbox = "",	//是否是复选框
                        isPrint = "1",	//是否打印
                        styler = "",	//样式函数
                        orderIndex = 6,	//顺序
                        editable = "1",	//是否可以编辑
                        operId = ""
                    },
                    new t_sys_grid_column_setting()
                    {
                        flag = "MDGrid",	//Tab类型
                        field = "real_qty",	//列对应字段
                        title = "数量",	//列标题
                        width = 79,	//列宽
                        align = "right",	//单元格数据对齐方式
                        halign = "center",	//单元格表头对齐方式
                        formatter = "qty",	//格式化
                        editor = "edRealQtyNumber",	//编辑
                        sortable = "",	//是否可排序
                        hidden = "0",	//是否隐藏
                        checkbox = "",	//是否是复选框
                        isPrint = "1",	//是否打印
                        styler = "",	//样式函数
                        orderIndex = 7,	//顺序
                        editable = "1",	//是否可以编辑
                        operId = ""
                    },
                    new t_sys_grid_column_setting()
                    {
                        flag = "MDGrid",	//Tab类型
                        field = "send_qty",	//列对应字段
                        title = "赠送数量",	//列标题
                        width = 79,	//列宽
                        align = "right",	//单元格数据对齐方式
                        halign = "center",	//单元格表头对齐方式
                        formatter = "qty",	//格式化
                        editor = "edRealQtyNumber",	//编辑
                        sortable = "",	//是否可排序
                        hidden = "1",	//是否隐藏
                        checkbox = "",	//是否是复选框
                        isPrint = "1",	//是否打印
                        editable = "1",	//是否可以编辑
                        styler = "",	//样式函数
                        orderIndex = 8,	//顺序
                        operId = ""
                    },
                    new t_sys_grid_column_setting()
                    {
                        flag = "MDGrid",	//Tab类型
                        field = "produce_date",	//列对应字段
                        title = "生产日期",	//列标题
                        width = 120,	//列宽
                        align = "left",	//单元格数据对齐方式
                        halign = "center",	//单元格表头对齐方式
                        formatter = "",	//格式化
                        editor = "edProduceDate",	//编辑
                        sortable = "",	//是否可排序
                        hidden = "0",	//是否隐藏
                        checkbox = "",	//是否是复选框
                        isPrint = "1",	//是否打印
                        styler = "",	//样式函数
                        orderIndex = 15,	//顺序
                        editable = "1",	//是否可以编辑
                        operId = ""
                    },
                    new t_sys_grid_column_setting()
                    {
                        flag = "MDGrid",	//Tab类型
                        field = "valid_date",	//列对应字段
                        title = "有效日期",	//列标题
                        width = 103,	//列宽
                        align = "left",	//单元格数据对齐方式
                        halign = "center",	//单元格表头对齐方式
                        formatter = "outOfDate",	//格式化
                        editor = "edValidDate",	//编辑
                        sortable = "",	//是否可排序
                        hidden = "0",	//是否隐藏
                        checkbox = "",	//是否是复选框
                        isPrint = "1",	//是否打印
                        styler = "",	//样式函数
                        orderIndex = 16,	//顺序
                        editable = "1",	//是否可以编辑
                        operId = ""
                    },
                    new t_sys_grid_column_setting()
                    {
                        flag = "MDGrid",	//Tab类型
                        field = "tax",	//列对应字段
                        title = "税率",	//列标题
                        width = 52,	//列宽
                        align = "right",	//单元格数据对齐方式
                        halign = "center",	//单元格表头对齐方式
                        formatter = "rate",	//格式化
                        editor = "edNumberFormatSpan",	//编辑
                        sortable = "",	//是否可排序
                        hidden = "0",	//是否隐藏
                        checkbox = "",	//是否是复选框
                        isPrint = "1",	//是否打印
                        styler = "",	//样式函数
                        orderIndex = 17,	//顺序
                        editable = "",	//是否可以编辑
                        operId = ""
                    },
                    new t_sys_grid_column_setting()
                    {
                        flag = "MDGrid",	//Tab类型
                        field = "memo",	//列对应字段
                        title = "备注",	//列标题
                        width = 120,	//列宽
                        align = "left",	//单元格数据对齐方式
                        halign = "center",	//单元格表头对齐方式
                        formatter = "",	//格式化
                        editor = "edMemoText",	//编辑
                        sortable = "",	//是否可排序
                        hidden = "0",	//是否隐藏
                        checkbox = "",	//是否是复选框
                        isPrint = "1",	//是否打印
                        styler = "",	//样式函数
                        orderIndex = 25,	//顺序
                        editable = "",	//是否可以编辑
                        operId = ""
                    },
                    new t_sys_grid_column_setting()
                    {
                        flag = "MDGrid",	//Tab类型
                        field = "product_area",	//列对应字段
                        title = "产地",	//列标题
                        width = 120,	//列宽
                        align = "left",	//单元格数据对齐方式
                        halign = "center",	//单元格表头对齐方式
                        formatter = "",	//格式化
                        editor = "span",	//编辑
                        sortable = "",	//是否可排序
                        hidden = "0",	//是否隐藏
                        checkbox = "",	//是否是复选框
                        isPrint = "1",	//是否打印
                        styler = "",	//样式函数
                        orderIndex = 20,	//顺序
                        editable = "",	//是否可以编辑
                        operId = ""
                    },
        };
            // Returns the list just built. Each call yields new row objects, so a caller that
            // changes widths or flags, or removes columns, affects only its own copy and not later
            // calls.
            return settings;
        }
    }
}
