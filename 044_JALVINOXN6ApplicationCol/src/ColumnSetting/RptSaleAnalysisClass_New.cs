/*
 * Supplies fixed grid column definitions for three variants of a category-level sales analysis
 * report. Each class implements IColumnSettings, and its Get builds a new
 * List<t_sys_grid_column_setting> on every call, with no shared state and no required call order.
 * Every variant has the same eleven columns: region code and name, branch code and name,
 * item_clsno and item_clsname, then sale_qty, ret_qty, giv_qty, pre_amt and sum_qty. The variants
 * differ only in the flag literal, in sortable ("1" only in the NoGroup variant) and in the
 * formatter on item_clsno, which the L variant leaves empty.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Column set tagged RptSaleAnalysisClass. It follows the brand report's layout, with
    /// item_clsno and item_clsname at positions 4 and 5 in place of the brand fields. All rows are
    /// visible, printable and marked non-sortable. The flag is a literal, so it does not follow a
    /// rename of the class.
    /// </summary>
    public class RptSaleAnalysisClass : IColumnSettings
    {
        /// <summary>
        /// Reads no input and returns a new list each time, never null and never empty, so a caller
        /// may reorder or edit it freely.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex takes the values 0–6, 8, 10, 13 and 14. They are unique and increase in
            // list order, with 7, 9, 11 and 12 unused, so a column can be inserted between
            // existing ones without renumbering. item_clsno carries the formatter "item_clsno",
            // quantity columns use "qty" and pre_amt uses "amount"; the other columns have an
            // empty formatter. Text columns are left-aligned and numeric ones right-aligned, all
            // under centred headers.
            List<t_sys_grid_column_setting> bindLisst = new List<t_sys_grid_column_setting>()
            {
                 new t_sys_grid_column_setting() { flag="RptSaleAnalysisClass",@field="branch_clsno",title="区域编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                         new t_sys_grid_column_setting() { flag="RptSaleAnalysisClass",@field="branch_clsname",title="区域名称",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                         new t_sys_grid_column_setting() { flag="RptSaleAnalysisClass",@field="branch_no",title="分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                         new t_sys_grid_column_setting() { flag="RptSaleAnalysisClass",@field="branch_name",title="分店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},

                         new t_sys_grid_column_setting() { flag="RptSaleAnalysisClass",@field="item_clsno",title="类别编码",width=80,align="left",halign="center",formatter="item_clsno",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                         new t_sys_grid_column_setting() { flag="RptSaleAnalysisClass",@field="item_clsname",title="类别名称",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},

                         new t_sys_grid_column_setting() { flag="RptSaleAnalysisClass",@field="sale_qty",title="销售数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                         new t_sys_grid_column_setting() { flag="RptSaleAnalysisClass",@field="ret_qty",title="退货数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                         new t_sys_grid_column_setting() { flag="RptSaleAnalysisClass",@field="giv_qty",title="赠送数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},

                         new t_sys_grid_column_setting() { flag="RptSaleAnalysisClass",@field="pre_amt",title="让利金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""},

                         new t_sys_grid_column_setting() { flag="RptSaleAnalysisClass",@field="sum_qty",title="数量小计",width=80,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId=""},
            };
            // Returns the list just built; no reference to it is kept on the instance.
            return bindLisst;
        }
    }

    /// <summary>
    /// Variant tagged RptSaleAnalysisClassL. It matches RptSaleAnalysisClass in columns, titles,
    /// widths, alignment and sortable "0", except that item_clsno has an empty formatter instead of
    /// "item_clsno".
    /// </summary>
    public class RptSaleAnalysisClassL : IColumnSettings
    {
        /// <summary>
        /// Builds and returns a new eleven-row list on every call, taking no input.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Widths follow the same pattern as the sibling variants: 80 for most code and name
            // columns and for sum_qty, 120 for branch_name, 90 for sale_qty, and 100 for ret_qty,
            // giv_qty and pre_amt. Each variant holds its own copy of every row, so a width or
            // title changed here is not carried to the others.
            List<t_sys_grid_column_setting> bindLisst = new List<t_sys_grid_column_setting>()
            {
                 new t_sys_grid_column_setting() { flag="RptSaleAnalysisClassL",@field="branch_clsno",title="区域编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                         new t_sys_grid_column_setting() { flag="RptSaleAnalysisClassL",@field="branch_clsname",title="区域名称",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                         new t_sys_grid_column_setting() { flag="RptSaleAnalysisClassL",@field="branch_no",title="分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                         new t_sys_grid_column_setting() { flag="RptSaleAnalysisClassL",@field="branch_name",title="分店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},

                         new t_sys_grid_column_setting() { flag="RptSaleAnalysisClassL",@field="item_clsno",title="类别编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                         new t_sys_grid_column_setting() { flag="RptSaleAnalysisClassL",@field="item_clsname",title="类别名称",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},

                         new t_sys_grid_column_setting() { flag="RptSaleAnalysisClassL",@field="sale_qty",title="销售数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                         new t_sys_grid_column_setting() { flag="RptSaleAnalysisClassL",@field="ret_qty",title="退货数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                         new t_sys_grid_column_setting() { flag="RptSaleAnalysisClassL",@field="giv_qty",title="赠送数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},

                         new t_sys_grid_column_setting() { flag="RptSaleAnalysisClassL",@field="pre_amt",title="让利金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""},

                         new t_sys_grid_column_setting() { flag="RptSaleAnalysisClassL",@field="sum_qty",title="数量小计",width=80,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId=""},
            };
            // The returned list is independent of any earlier call's result.
            return bindLisst;
        }
    }

    /// <summary>
    /// Variant tagged RptSaleAnalysisClassNoGroup. It has the same columns, widths and formatters
    /// as RptSaleAnalysisClass, including "item_clsno" on item_clsno, but with sortable "1" on
    /// every row. It is the only variant in this file whose columns are marked sortable.
    /// </summary>
    public class RptSaleAnalysisClassNoGroup : IColumnSettings
    {
        /// <summary>
        /// Takes no input and returns a fresh list, built the same way as RptSaleAnalysisClass.Get.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Only flag and sortable differ from the RptSaleAnalysisClass rows. Keeping the
            // remaining properties in step between the two lists is manual, because neither list
            // is built from the other.
            List<t_sys_grid_column_setting> bindLisst = new List<t_sys_grid_column_setting>()
            {
                 new t_sys_grid_column_setting() { flag="RptSaleAnalysisClassNoGroup",@field="branch_clsno",title="区域编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                         new t_sys_grid_column_setting() { flag="RptSaleAnalysisClassNoGroup",@field="branch_clsname",title="区域名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                         new t_sys_grid_column_setting() { flag="RptSaleAnalysisClassNoGroup",@field="branch_no",title="分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                         new t_sys_grid_column_setting() { flag="RptSaleAnalysisClassNoGroup",@field="branch_name",title="分店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},

                         new t_sys_grid_column_setting() { flag="RptSaleAnalysisClassNoGroup",@field="item_clsno",title="类别编码",width=80,align="left",halign="center",formatter="item_clsno",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                         new t_sys_grid_column_setting() { flag="RptSaleAnalysisClassNoGroup",@field="item_clsname",title="类别名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},

                         new t_sys_grid_column_setting() { flag="RptSaleAnalysisClassNoGroup",@field="sale_qty",title="销售数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                         new t_sys_grid_column_setting() { flag="RptSaleAnalysisClassNoGroup",@field="ret_qty",title="退货数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                         new t_sys_grid_column_setting() { flag="RptSaleAnalysisClassNoGroup",@field="giv_qty",title="赠送数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},

                         new t_sys_grid_column_setting() { flag="RptSaleAnalysisClassNoGroup",@field="pre_amt",title="让利金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""},

                         new t_sys_grid_column_setting() { flag="RptSaleAnalysisClassNoGroup",@field="sum_qty",title="数量小计",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId=""},
            };
            // Returns the newly built list; the rows are not cached, so each caller gets separate
            // objects.
            return bindLisst;
        }
    }
}
