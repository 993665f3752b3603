/*
 * Supplies fixed grid column definitions for three variants of a brand-level sales analysis
 * report. Each variant is a class implementing IColumnSettings, and its Get builds a new
 * List<t_sys_grid_column_setting> on every call. No state is shared between the classes and no
 * call order is required; a caller can edit the returned rows without affecting later calls. Each
 * row's flag repeats its class name as a string literal. The variants differ only in sortable, in
 * whether a giv_qty column is present, and in the formatter on item_brand.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Column set tagged RptSaleAnalysisBrand, with eleven columns: region code and name, branch
    /// code and name, item_brand and item_brandname, then sale_qty, ret_qty, giv_qty, pre_amt and
    /// sum_qty. Every row is visible (hidden "0"), printable (isPrint "1") and not sortable
    /// (sortable "0"). The flag is a literal rather than derived from the type, so renaming the
    /// class leaves it unchanged.
    /// </summary>
    public class RptSaleAnalysisBrand : IColumnSettings
    {
        /// <summary>
        /// Takes no input and fills the list with a collection initializer in display order. The
        /// result is never null and never empty.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex takes the values 0–6, 8, 10, 13 and 14. They are unique and rise with
            // list position, leaving 7, 9, 11 and 12 free, so a column placed between sale_qty and
            // ret_qty can take 7 without renumbering the rest. Code and name columns are
            // left-aligned, quantity and amount columns are right-aligned, and every header is
            // centred. Widths are 80 except branch_name at 120, sale_qty at 90, and ret_qty,
            // giv_qty and pre_amt at 100.
            List<t_sys_grid_column_setting> bindLisst = new List<t_sys_grid_column_setting>()
            {
                 new t_sys_grid_column_setting() { flag="RptSaleAnalysisBrand",@field="branch_clsno",title="区域编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                     new t_sys_grid_column_setting() { flag="RptSaleAnalysisBrand",@field="branch_clsname",title="区域名称",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                     new t_sys_grid_column_setting() { flag="RptSaleAnalysisBrand",@field="branch_no",title="分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                     new t_sys_grid_column_setting() { flag="RptSaleAnalysisBrand",@field="branch_name",title="分店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},

                     new t_sys_grid_column_setting() { flag="RptSaleAnalysisBrand",@field="item_brand",title="品牌编码",width=80,align="left",halign="center",formatter="item_brand",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                     new t_sys_grid_column_setting() { flag="RptSaleAnalysisBrand",@field="item_brandname",title="品牌名称",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},

                     new t_sys_grid_column_setting() { flag="RptSaleAnalysisBrand",@field="sale_qty",title="销售数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                     new t_sys_grid_column_setting() { flag="RptSaleAnalysisBrand",@field="ret_qty",title="退货数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                     new t_sys_grid_column_setting() { flag="RptSaleAnalysisBrand",@field="giv_qty",title="赠送数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},

                     new t_sys_grid_column_setting() { flag="RptSaleAnalysisBrand",@field="pre_amt",title="让利金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""},

                     new t_sys_grid_column_setting() { flag="RptSaleAnalysisBrand",@field="sum_qty",title="数量小计",width=80,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId=""},
            };
            // The caller receives the only reference to this list, so sorting or removing rows
            // changes nothing for the next Get call.
            return bindLisst;
        }
    }

    /// <summary>
    /// Same eleven columns, titles, widths and formatters as RptSaleAnalysisBrand, but tagged
    /// RptSaleAnalysisBrandNoGroup and with sortable set to "1" on every row. It is the only
    /// variant in this file whose columns are marked sortable.
    /// </summary>
    public class RptSaleAnalysisBrandNoGroup : IColumnSettings
    {
        /// <summary>
        /// Builds and returns a new list on each call, in the same way as RptSaleAnalysisBrand.Get.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Only flag and sortable differ from the first variant. Neither list is derived from
            // the other, so any change to a width, title or formatter has to be repeated here by
            // hand to keep the two alike.
            List<t_sys_grid_column_setting> bindLisst = new List<t_sys_grid_column_setting>()
            {
                 new t_sys_grid_column_setting() { flag="RptSaleAnalysisBrandNoGroup",@field="branch_clsno",title="区域编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                     new t_sys_grid_column_setting() { flag="RptSaleAnalysisBrandNoGroup",@field="branch_clsname",title="区域名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                     new t_sys_grid_column_setting() { flag="RptSaleAnalysisBrandNoGroup",@field="branch_no",title="分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                     new t_sys_grid_column_setting() { flag="RptSaleAnalysisBrandNoGroup",@field="branch_name",title="分店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},

                     new t_sys_grid_column_setting() { flag="RptSaleAnalysisBrandNoGroup",@field="item_brand",title="品牌编码",width=80,align="left",halign="center",formatter="item_brand",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                     new t_sys_grid_column_setting() { flag="RptSaleAnalysisBrandNoGroup",@field="item_brandname",title="品牌名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},

                     new t_sys_grid_column_setting() { flag="RptSaleAnalysisBrandNoGroup",@field="sale_qty",title="销售数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                     new t_sys_grid_column_setting() { flag="RptSaleAnalysisBrandNoGroup",@field="ret_qty",title="退货数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                     new t_sys_grid_column_setting() { flag="RptSaleAnalysisBrandNoGroup",@field="giv_qty",title="赠送数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},

                     new t_sys_grid_column_setting() { flag="RptSaleAnalysisBrandNoGroup",@field="pre_amt",title="让利金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""},

                     new t_sys_grid_column_setting() { flag="RptSaleAnalysisBrandNoGroup",@field="sum_qty",title="数量小计",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId=""},
            };
            // As in the first variant, nothing is kept on the instance between calls.
            return bindLisst;
        }
    }

    /// <summary>
    /// Ten-column variant tagged RptSaleAnalysisBrandWeixin. It has no giv_qty column, and its
    /// item_brand row has an empty formatter where the other two variants use "item_brand". All
    /// rows keep sortable "0".
    /// </summary>
    public class RptSaleAnalysisBrandWeixin : IColumnSettings
    {
        /// <summary>
        /// Takes no input and returns a fresh list holding the ten rows in display order.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Rows keep the same orderIndex values as in the other variants (pre_amt stays 13 and
            // sum_qty 14), so leaving out giv_qty does not shift the remaining indices. The
            // sequence here is 0–6, 8, 13 and 14.
            List<t_sys_grid_column_setting> bindLisst = new List<t_sys_grid_column_setting>()
            {
                 new t_sys_grid_column_setting() { flag="RptSaleAnalysisBrandWeixin",@field="branch_clsno",title="区域编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                     new t_sys_grid_column_setting() { flag="RptSaleAnalysisBrandWeixin",@field="branch_clsname",title="区域名称",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                     new t_sys_grid_column_setting() { flag="RptSaleAnalysisBrandWeixin",@field="branch_no",title="分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                     new t_sys_grid_column_setting() { flag="RptSaleAnalysisBrandWeixin",@field="branch_name",title="分店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},

                     new t_sys_grid_column_setting() { flag="RptSaleAnalysisBrandWeixin",@field="item_brand",title="品牌编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                     new t_sys_grid_column_setting() { flag="RptSaleAnalysisBrandWeixin",@field="item_brandname",title="品牌名称",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},

                     new t_sys_grid_column_setting() { flag="RptSaleAnalysisBrandWeixin",@field="sale_qty",title="销售数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                     new t_sys_grid_column_setting() { flag="RptSaleAnalysisBrandWeixin",@field="ret_qty",title="退货数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},

                     new t_sys_grid_column_setting() { flag="RptSaleAnalysisBrandWeixin",@field="pre_amt",title="让利金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""},
                     new t_sys_grid_column_setting() { flag="RptSaleAnalysisBrandWeixin",@field="sum_qty",title="数量小计",width=80,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId=""},
            };
            // Returns the newly built list. Each call produces separate row objects, so edits by
            // one caller are not seen by another.
            return bindLisst;
        }
    }
}
