/*
 * Defines the grid column layouts for four customer sales report views. Each view pairs the
 * customer with a different second key: brand, category, item, or salesperson. Each class
 * implements IColumnSettings with a parameterless Get that builds and returns a new list of
 * t_sys_grid_column_setting rows. Nothing is cached or shared between calls or between classes, so
 * the calls have no required order. Every row carries a flag equal to its class name and a field
 * naming the value that column shows. The classes repeat the same customer and measure columns, so
 * a change to one shared column has to be made in each class.
 */
using System.Collections.Generic;
using JALVINO.XN6.Domain;
using JALVINO.XN6.Infrastructure;
using JALVINO.XN6.Service.CloudVip;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Layout for the customer-by-brand view. Customer code and name come first, then brand_no and
    /// brand_name as the second key, then the shared quantity, amount, tax and margin columns. Text
    /// columns align left and numeric columns align right, while every header is centered.
    /// </summary>
    public class RptCustSaleQueryCusBrand : IColumnSettings
    {
        /// <summary>
        /// Builds the list from scratch on each call, so a caller that edits or reorders the
        /// returned rows does not change what the next call returns.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 through 13 and then jumps to 16 for profit_per, so a column placed
            // before the margin could take 14 or 15 without renumbering the others. Flags such as
            // sortable, hidden and isPrint hold the strings "0" and "1", not booleans. The
            // formatter follows the data kind: "qty" for quantities, "amount" for money, "percent"
            // for the margin and an empty string for plain text.
            List<t_sys_grid_column_setting> toGridJson = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusBrand", field="sup_no", title="客户编码", width=90, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=0, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusBrand", field="sup_name", title="客户名称", width=120, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=1, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusBrand", field="brand_no", title="品牌编码", width=90, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=2, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusBrand", field="brand_name", title="品牌名称", width=120, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=3, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusBrand", field="sml_qty", title="小计数量", width=90, align="right", halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="", isPrint="1", styler="",  orderIndex=4, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusBrand", field="sml_amt", title="小计金额", width=90, align="right", halign="center", formatter="amount", editor="", sortable="1", hidden="0", checkbox="", isPrint="1", styler="",  orderIndex=5, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusBrand", field="sub_amt_tax", title="不含税售价金额", width=100, align="right", halign="center", formatter="amount", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=6, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusBrand", field="tax_amt", title="税额", width=90, align="right", halign="center", formatter="amount", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=7, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusBrand", field="real_qty", title="销售数量", width=90, align="right", halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=8, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusBrand", field="sub_amt", title="销售金额", width=90, align="right", halign="center", formatter="amount", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=9, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusBrand", field="return_qty", title="退货数量", width=90, align="right", halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=10, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusBrand", field="return_amt", title="退货金额", width=90, align="right", halign="center", formatter="amount", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=11, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusBrand", field="send_qty", title="赠送数量", width=90, align="right", halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=12, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusBrand", field="send_amt", title="赠送金额", width=90, align="right", halign="center", formatter="amount", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=13, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusBrand", field="profit_per", title="毛利率", width=90, align="right", halign="center", formatter="percent", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=16, editable="", operId=""}
            };

            // Returns all 15 rows that were just built; the list is never empty and holds no null
            // entries.
            return toGridJson;
        }
    }

    /// <summary>
    /// Layout for the customer-by-category view. It matches the brand layout column for column,
    /// except that item_clsno and item_clsname take positions 2 and 3. The flag string is the only
    /// other difference, and it keeps these rows apart from the brand rows even though their fields
    /// and indexes mostly coincide.
    /// </summary>
    public class RptCustSaleQueryCusCls : IColumnSettings
    {
        /// <summary>
        /// Creates a fresh list on every call, as the brand layout does, so no state carries over
        /// between requests.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The measure columns keep the same orderIndex values as the brand layout: sml_qty at
            // 4, sub_amt_tax at 6 and profit_per at 16. This holds because both layouts have
            // exactly two key columns after the customer pair. Changing the number of key columns
            // here would shift these indexes.
            List<t_sys_grid_column_setting> toGridJson = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusCls", field="sup_no", title="客户编码", width=90, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=0, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusCls", field="sup_name", title="客户名称", width=120, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=1, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusCls", field="item_clsno", title="类别编码", width=90, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=2, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusCls", field="item_clsname", title="类别名称", width=120, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=3, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusCls", field="sml_qty", title="小计数量", width=90, align="right", halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="", isPrint="1", styler="",  orderIndex=4, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusCls", field="sml_amt", title="小计金额", width=90, align="right", halign="center", formatter="amount", editor="", sortable="1", hidden="0", checkbox="", isPrint="1", styler="",  orderIndex=5, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusCls", field="sub_amt_tax", title="不含税售价金额", width=100, align="right", halign="center", formatter="amount", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=6, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusCls", field="tax_amt", title="税额", width=90, align="right", halign="center", formatter="amount", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=7, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusCls", field="real_qty", title="销售数量", width=90, align="right", halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=8, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusCls", field="sub_amt", title="销售金额", width=90, align="right", halign="center", formatter="amount", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=9, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusCls", field="return_qty", title="退货数量", width=90, align="right", halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=10, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusCls", field="return_amt", title="退货金额", width=90, align="right", halign="center", formatter="amount", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=11, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusCls", field="send_qty", title="赠送数量", width=90, align="right", halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=12, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusCls", field="send_amt", title="赠送金额", width=90, align="right", halign="center", formatter="amount", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=13, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusCls", field="profit_per", title="毛利率", width=90, align="right", halign="center", formatter="percent", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=16, editable="", operId=""}
            };

            // Returns the 15 category rows; the count equals the brand layout because only the key
            // columns differ.
            return toGridJson;
        }
    }

    /// <summary>
    /// Layout for the customer-by-item view, the widest of the four. After item_no and item_name it
    /// adds four item detail columns: item_sub, item_barcode, produce_date and valid_date. The two
    /// date columns use the "date" formatter. It also appends sale_tax with the "rate" formatter
    /// after the margin column, a column no other layout here has.
    /// </summary>
    public class RptCustSaleQueryCusItem : IColumnSettings
    {
        /// <summary>
        /// Returns a newly built list on each call. The item layout therefore carries no shared
        /// state with the other three, even though several field names repeat.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The four extra detail columns push every shared measure column four places later
            // than in the brand layout. For example, sml_qty moves from 4 to 8, send_amt from 13
            // to 17 and profit_per from 16 to 20. sale_tax then takes 21, so indexes 18 and 19 are
            // left open between send_amt and the margin. Inserting another detail column would
            // require raising each later orderIndex by one.
            List<t_sys_grid_column_setting> toGridJson = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusItem", field="sup_no", title="客户编码", width=90, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=0, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusItem", field="sup_name", title="客户名称", width=120, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=1, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusItem", field="item_no", title="货号", width=120, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=2, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusItem", field="item_name", title="品名", width=120, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=3, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusItem", field="item_sub", title="自编码", width=120, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=4, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusItem", field="item_barcode", title="批次号", width=120, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=5, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusItem", field="produce_date", title="生产日期", width=90, align="left", halign="center", formatter="date", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=6, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusItem", field="valid_date", title="有效期", width=90, align="left", halign="center", formatter="date", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=7, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusItem", field="sml_qty", title="小计数量", width=90, align="right", halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="", isPrint="1", styler="",  orderIndex=8, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusItem", field="sml_amt", title="小计金额", width=90, align="right", halign="center", formatter="amount", editor="", sortable="1", hidden="0", checkbox="", isPrint="1", styler="",  orderIndex=9, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusItem", field="sub_amt_tax", title="不含税售价金额", width=100, align="right", halign="center", formatter="amount", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=10, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusItem", field="tax_amt", title="税额", width=90, align="right", halign="center", formatter="amount", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=11, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusItem", field="real_qty", title="销售数量", width=90, align="right", halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=12, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusItem", field="sub_amt", title="销售金额", width=90, align="right", halign="center", formatter="amount", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=13, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusItem", field="return_qty", title="退货数量", width=90, align="right", halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=14, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusItem", field="return_amt", title="退货金额", width=90, align="right", halign="center", formatter="amount", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=15, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusItem", field="send_qty", title="赠送数量", width=90, align="right", halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=16, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusItem", field="send_amt", title="赠送金额", width=90, align="right", halign="center", formatter="amount", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=17, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusItem", field="profit_per", title="毛利率", width=90, align="right", halign="center", formatter="percent", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=20, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusItem", field="sale_tax", title="税率", width=90, align="right", halign="center", formatter="rate", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=21, editable="", operId=""}
            };

            // Returns 20 rows: the customer pair, six item columns, ten quantity and amount
            // columns, the margin and the tax rate.
            return toGridJson;
        }
    }

    /// <summary>
    /// Layout for the customer-by-salesperson view, keyed by order_man and oper_name. Unlike the
    /// other three, it has no sub_amt_tax or tax_amt column. As a result, sales, return and gift
    /// columns sit two places earlier than in the brand and category layouts.
    /// </summary>
    public class RptCustSaleQueryCusOper : IColumnSettings
    {
        /// <summary>
        /// Like the other layouts, it builds and returns a new list on each call, with no caching
        /// and no dependence on earlier calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // With the two tax columns absent, real_qty lands at orderIndex 6 instead of 8 and
            // send_amt at 11 instead of 13. profit_per sits at 14, leaving 12 and 13 free between
            // the gift amount and the margin. Adding the tax columns back would mean giving them
            // slots after sml_amt and moving every later index up.
            List<t_sys_grid_column_setting> toGridJson = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusOper", field="sup_no", title="客户编码", width=90, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=0, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusOper", field="sup_name", title="客户名称", width=120, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=1, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusOper", field="order_man", title="业务员编码", width=90, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=2, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusOper", field="oper_name", title="业务员名称", width=120, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=3, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusOper", field="sml_qty", title="小计数量", width=90, align="right", halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="", isPrint="1", styler="",  orderIndex=4, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusOper", field="sml_amt", title="小计金额", width=90, align="right", halign="center", formatter="amount", editor="", sortable="1", hidden="0", checkbox="", isPrint="1", styler="",  orderIndex=5, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusOper", field="real_qty", title="销售数量", width=90, align="right", halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=6, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusOper", field="sub_amt", title="销售金额", width=90, align="right", halign="center", formatter="amount", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=7, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusOper", field="return_qty", title="退货数量", width=90, align="right", halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=8, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusOper", field="return_amt", title="退货金额", width=90, align="right", halign="center", formatter="amount", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=9, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusOper", field="send_qty", title="赠送数量", width=90, align="right", halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=10, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusOper", field="send_amt", title="赠送金额", width=90, align="right", halign="center", formatter="amount", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=11, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptCustSaleQueryCusOper", field="profit_per", title="毛利率", width=90, align="right", halign="center", formatter="percent", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",  orderIndex=14, editable="", operId=""}
            };

            // Returns the 13 salesperson rows, the smallest of the four layouts.
            return toGridJson;
        }
    }
}
