/*
 * Builds the fixed column layout for the grid tagged "KOGrid". Each column is one
 * t_sys_grid_column_setting that carries its bound field, header title, pixel width, cell and
 * header alignment, formatter and editor keys, and string flags for sorting, hiding, checkbox,
 * printing and editing. The single Get method creates a new list on every call and returns it, so
 * there is no shared state and no call order to keep. Identity, quantity and date columns get
 * named editors with editable "1". One trailing column is both hidden and excluded from printing.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with a single Get method and no fields, so every instance returns
    /// the same values and creating one has no side effects. The "KOGrid" flag repeated in every
    /// row is the only thing that ties these rows to this class. Renaming the class does not change
    /// it, and a row copied from a sibling class keeps that class's flag until it is edited.
    /// </summary>
    public class KOGrid : IColumnSettings
    {
        /// <summary>
        /// Returns thirteen column definitions in this list order: identity and description
        /// columns, the two quantity columns, the two date columns, memo, product_area and the
        /// hidden item_supcust. List position and orderIndex disagree at the end. memo is eleventh
        /// in the list but carries 25, which is after product_area's 20 and item_supcust's 21. Code
        /// that sorts by orderIndex and code that keeps list order will therefore place those three
        /// columns differently.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Every flag is a string rather than a bool, and this list mixes "1", "0" and empty
            // strings, so a check written against one literal will not match the others. For
            // example, hidden is "0" on visible columns, but sortable and checkbox are left empty
            // on every row. orderIndex runs 0 through 7 for the first eight columns and then jumps
            // to 15, 16, 20, 21 and 25, leaving unused numbers between them.
            List<t_sys_grid_column_setting> settings = new List<t_sys_grid_column_setting>()
        {
                    new t_sys_grid_column_setting()
                    {
                        // Each row sets all sixteen properties explicitly, even the empty ones, so
                        // a column's whole setting is visible in one block. Editor and editable
                        // are set independently. item_no, item_barcode, large_qty, real_qty,
                        // produce_date and valid_date pair a named editor with editable "1".
                        // item_subno, item_name, unit_no, item_size and product_area use the
                        // "span" editor with editable left empty, and item_supcust has neither an
                        // editor nor an editable value. Only the two quantity columns are
                        // right-aligned, and both use the "qty" formatter; valid_date is the only
                        // column using "outOfDate".
                        flag = "KOGrid",	//Tab类型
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
                        flag = "KOGrid",	//Tab类型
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
                        flag = "KOGrid",	//Tab类型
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
                        flag = "KOGrid",	//Tab类型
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
                        flag = "KOGrid",	//Tab类型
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
                        flag = "KOGrid",	//Tab类型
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
                        flag = "KOGrid",	//Tab类型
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
                        flag = "KOGrid",	//Tab类型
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
                        flag = "KOGrid",	//Tab类型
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
                        flag = "KOGrid",	//Tab类型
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
                        flag = "KOGrid",	//Tab类型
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
                        flag = "KOGrid",	//Tab类型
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
                    new t_sys_grid_column_setting()
                    {
                        flag = "KOGrid",	//Tab类型
                        field = "item_supcust",	//列对应字段
                        title = "第三方编码",	//列标题
                        width = 120,	//列宽
                        align = "left",	//单元格数据对齐方式
                        halign = "center",	//单元格表头对齐方式
                        formatter = "",	//格式化
                        editor = "",	//编辑
                        sortable = "",	//是否可排序
                        hidden = "1",	//是否隐藏
                        checkbox = "",	//是否是复选框
                        isPrint = "0",	//是否打印
                        styler = "",	//样式函数
                        orderIndex = 21,	//顺序
                        editable = "",	//是否可以编辑
                        operId = ""
                    },
        };
            // Hands back the list just built. Get allocates a new list and new row objects on each
            // call, so a caller may reorder, filter or edit the result, for instance by setting
            // operId on each row, without affecting what the next call returns.
            return settings;
        }
    }
}
