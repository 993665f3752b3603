/*
 * Defines two report column layouts, tagged "RptWsmSaleSummary" and "RptWsmSaleSummaryNoGroup",
 * that match entry for entry in field, title, width, alignment, formatter, visibility and order;
 * only the flag string differs. Each class implements IColumnSettings with a Get that builds a new
 * list of 24 columns per call. The first 18 are descriptive columns for branch, item, category,
 * brand and supplier, and the last six are numeric columns for quantities, a discount amount and a
 * tax rate. Nothing is shared between the classes or between calls, so no call order matters.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Holds no state; its only member returns the column list for the flag "RptWsmSaleSummary".
    /// Its entries are repeated literally in RptWsmSaleSummaryNoGroup below, so a column edited
    /// here stays as it was there unless that list is edited too.
    /// </summary>
    public class RptWsmSaleSummary : IColumnSettings 
    {
        /// <summary>
        /// Returns the 24 columns in the order they are written. Every entry sets sortable and
        /// checkbox to "0" and isPrint to "1", and none names an editor or styler. So no column is
        /// editable, and every column carries the print flag, even a hidden one.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Descriptive columns take orderIndex 0 to 17, are left aligned and have no formatter.
            // Only item_clsno and item_brand have hidden="1", while their name columns
            // item_clsname and item_brandname stay visible. Numeric columns are right aligned and
            // use the qty formatter for the four quantities, amount for pre_amt and rate for
            // sale_tax. Their orderIndex values jump to 22 to 25, 27 and 30, leaving 18 to 21, 26,
            // 28 and 29 unused, so a column placed in those gaps can take a free index without
            // renumbering the rest.
            var list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting() { flag="RptWsmSaleSummary",field="branch_clsno",title="区域编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptWsmSaleSummary",field="branch_clsname",title="区域名称",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptWsmSaleSummary",field="branch_no",title="分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptWsmSaleSummary",field="branch_name",title="分店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptWsmSaleSummary",field="item_no",title="货号",width=130,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptWsmSaleSummary",field="item_name",title="品名",width=130,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptWsmSaleSummary",field="item_subno",title="自编码",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptWsmSaleSummary",field="item_subname",title="简称",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptWsmSaleSummary",field="unit_no",title="单位",width=60,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptWsmSaleSummary",field="item_clsno",title="类别编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="1",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptWsmSaleSummary",field="sale_flag",title="商品状态",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptWsmSaleSummary",field="item_clsname",title="类别名称",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptWsmSaleSummary",field="item_size",title="规格",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptWsmSaleSummary",field="item_brand",title="品牌编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="1",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptWsmSaleSummary",field="item_brandname",title="品牌名称",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptWsmSaleSummary",field="combine_sta",title="商品类型",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=15,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptWsmSaleSummary",field="main_supcust",title="供应商编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=16,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptWsmSaleSummary",field="sup_name",title="供应商名称",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=17,editable="",operId=""},
                
                new t_sys_grid_column_setting() { flag="RptWsmSaleSummary",field="sale_qty",title="销售数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=22,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptWsmSaleSummary",field="ret_qty",title="退货数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=23,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptWsmSaleSummary",field="giv_qty",title="赠送数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=24,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptWsmSaleSummary",field="pre_amt",title="让利金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=25,editable="",operId=""},

                new t_sys_grid_column_setting() { flag="RptWsmSaleSummary",field="sum_qty",title="数量小计",width=80,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=27,editable="",operId=""},

                new t_sys_grid_column_setting() { flag="RptWsmSaleSummary",field="sale_tax",title="税率",width=80,align="right",halign="center",formatter="rate",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=30,editable="",operId=""}

            };

            // A new list is built on each call, so callers may reorder or change entries without
            // affecting the next call or the twin class.
            return list;
        }
    }
    /// <summary>
    /// Produces the same 24 columns as RptWsmSaleSummary, differing only in the flag value
    /// "RptWsmSaleSummaryNoGroup", the string that tags each entry with this layout. As a separate
    /// IColumnSettings implementation it has its own Get and shares no list or field with the class
    /// above.
    /// </summary>
    public class RptWsmSaleSummaryNoGroup : IColumnSettings
    {
        /// <summary>
        /// Like RptWsmSaleSummary.Get, this returns columns with sortable and checkbox set to "0",
        /// isPrint set to "1" and no editors. Any difference wanted between the two layouts has to
        /// be written into this list directly.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Field, title, width, alignment, formatter and orderIndex match the list above row
            // for row. For example, branch_name is 120 wide at index 3 in both, and sale_tax uses
            // the rate formatter at index 30. Widths run from 60 for unit_no to 130 for item_no
            // and item_name. As above, item_clsno at index 9 and item_brand at index 13 are
            // hidden, and the same indexes 18 to 21, 26, 28 and 29 go unused.
            var list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting() { flag="RptWsmSaleSummaryNoGroup",field="branch_clsno",title="区域编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptWsmSaleSummaryNoGroup",field="branch_clsname",title="区域名称",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptWsmSaleSummaryNoGroup",field="branch_no",title="分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptWsmSaleSummaryNoGroup",field="branch_name",title="分店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptWsmSaleSummaryNoGroup",field="item_no",title="货号",width=130,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptWsmSaleSummaryNoGroup",field="item_name",title="品名",width=130,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptWsmSaleSummaryNoGroup",field="item_subno",title="自编码",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptWsmSaleSummaryNoGroup",field="item_subname",title="简称",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptWsmSaleSummaryNoGroup",field="unit_no",title="单位",width=60,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptWsmSaleSummaryNoGroup",field="item_clsno",title="类别编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="1",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptWsmSaleSummaryNoGroup",field="sale_flag",title="商品状态",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptWsmSaleSummaryNoGroup",field="item_clsname",title="类别名称",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptWsmSaleSummaryNoGroup",field="item_size",title="规格",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptWsmSaleSummaryNoGroup",field="item_brand",title="品牌编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="1",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptWsmSaleSummaryNoGroup",field="item_brandname",title="品牌名称",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptWsmSaleSummaryNoGroup",field="combine_sta",title="商品类型",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=15,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptWsmSaleSummaryNoGroup",field="main_supcust",title="供应商编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=16,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptWsmSaleSummaryNoGroup",field="sup_name",title="供应商名称",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=17,editable="",operId=""},
                
                new t_sys_grid_column_setting() { flag="RptWsmSaleSummaryNoGroup",field="sale_qty",title="销售数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=22,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptWsmSaleSummaryNoGroup",field="ret_qty",title="退货数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=23,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptWsmSaleSummaryNoGroup",field="giv_qty",title="赠送数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=24,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptWsmSaleSummaryNoGroup",field="pre_amt",title="让利金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=25,editable="",operId=""},

                new t_sys_grid_column_setting() { flag="RptWsmSaleSummaryNoGroup",field="sum_qty",title="数量小计",width=80,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=27,editable="",operId=""},

                new t_sys_grid_column_setting() { flag="RptWsmSaleSummaryNoGroup",field="sale_tax",title="税率",width=80,align="right",halign="center",formatter="rate",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=30,editable="",operId=""}

            };

            // Returns the freshly built list; each call allocates all 24 entries again.
            return list;
        }
    }
}
