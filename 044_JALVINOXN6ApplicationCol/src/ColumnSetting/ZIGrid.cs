/*
 * Defines the line-item column layout flagged "ZIGrid": twenty-two columns covering item identity,
 * batch, case and unit quantities, gift quantity, amounts, retail price and total, production and
 * validity dates, tax and memo. Get builds a new list on each call and keeps nothing between
 * calls. editable "1" appears together with either an ed-prefixed editor or, for sale_price and
 * sale_total, an empty editor; columns shown with editor "span" leave editable empty.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with a single parameterless Get; the flag on each entry repeats
    /// the class name.
    /// </summary>
    public class ZIGrid : IColumnSettings
    {
        /// <summary>
        /// Has no inputs and no failure path beyond object construction; widths are fixed integers,
        /// from 44 for unit_no up to 196 for item_name.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex values are not unique and have gaps: send_qty, sub_amt, sale_price and
            // sale_total all use 15, tax and tax_amt both use 18, and 9 and 11 are skipped. The
            // returned list keeps declaration order, so tied entries appear in the order written.
            var colsList = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting
                {
                   // Quantity columns (large_qty, real_qty, send_qty) are right-aligned with the
                   // "qty" formatter and each has its own ed-prefixed number editor; sub_amt,
                   // sale_total, package_ratio and tax_amt use "amount", sale_price uses "price"
                   // and tax uses "rate". valid_date is formatted with "outOfDate" whereas
                   // produce_date has no formatter. The batch column stores its value in
                   // item_barcode and is edited through "edBarcode", next to item_no with
                   // "edItemNoText".
                   flag="ZIGrid",field="item_no", title="货号", width=105, align="left", halign="center", formatter="", editor="edItemNoText", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=0, editable="1", operId=""
                },
                new t_sys_grid_column_setting
                {
                   flag="ZIGrid",field="item_subno", title="自编码", width=103, align="left", halign="center", formatter="", editor="span", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=1, editable="", operId=""
                },
                new t_sys_grid_column_setting
                {
                   flag="ZIGrid",field="item_barcode", title="批次", width=130, align="left", halign="center", formatter="", editor="edBarcode", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=2, editable="1", operId=""
                },
                new t_sys_grid_column_setting
                {
                   flag="ZIGrid",field="item_name", title="品名", width=196, align="left", halign="center", formatter="", editor="span", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=3, editable="", operId=""
                },
                new t_sys_grid_column_setting
                {
                   flag="ZIGrid",field="unit_no", title="单位", width=44, align="left", halign="center", formatter="", editor="span", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=4, editable="", operId=""
                },
                new t_sys_grid_column_setting
                {
                   flag="ZIGrid",field="item_size", title="规格", width=75, align="left", halign="center", formatter="", editor="span", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=5, editable="", operId=""
                },
                new t_sys_grid_column_setting
                {
                   flag="ZIGrid",field="spec", title="进货规格", width=75, align="left", halign="center", formatter="", editor="span", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=6, editable="", operId=""
                },
                new t_sys_grid_column_setting
                {
                   flag="ZIGrid",field="item_clsno", title="类别编码", width=105, align="left", halign="center", formatter="", editor="span", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=7, editable="", operId=""
                },
                new t_sys_grid_column_setting
                {
                   flag="ZIGrid",field="item_clsname", title="类别名称", width=105, align="left", halign="center", formatter="", editor="span", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=8, editable="", operId=""
                },
                new t_sys_grid_column_setting
                {
                   flag="ZIGrid",field="item_brandname", title="品牌名称", width=105, align="left", halign="center", formatter="", editor="span", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=10, editable="", operId=""
                },
                new t_sys_grid_column_setting
                {
                   flag="ZIGrid",field="large_qty", title="箱数", width=87, align="right", halign="center", formatter="qty", editor="edLargeQtyNumber", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=12, editable="1", operId=""
                },
                new t_sys_grid_column_setting
                {
                   flag="ZIGrid",field="real_qty", title="数量", width=79, align="right", halign="center", formatter="qty", editor="edRealQtyNumber", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=13, editable="1", operId=""
                },
                new t_sys_grid_column_setting
                {
                   flag="ZIGrid",field="package_ratio", title="包装率", width=75, align="right", halign="center", formatter="amount", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=14, editable="", operId=""
                },
                new t_sys_grid_column_setting
                {
                   flag="ZIGrid",field="send_qty", title="赠送数量", width=67, align="right", halign="center", formatter="qty", editor="edSendQtyNumber", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=15, editable="1", operId=""
                },
                new t_sys_grid_column_setting
                {
                   flag="ZIGrid",field="sub_amt", title="配送金额", width=67, align="right", halign="center", formatter="amount", editor="edSubAmtNumber", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=15, editable="1", operId=""
                },
                new t_sys_grid_column_setting
                {
                   flag="ZIGrid",field="sale_price", title="零售价", width=67, align="right", halign="center", formatter="price", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=15, editable="1", operId=""
                },
                new t_sys_grid_column_setting
                {
                   flag="ZIGrid",field="sale_total", title="零售金额", width=67, align="right", halign="center", formatter="amount", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=15, editable="1", operId=""
                },
                new t_sys_grid_column_setting
                {
                   flag="ZIGrid",field="produce_date", title="生产日期", width=120, align="left", halign="center", formatter="", editor="edProduceDate", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=16, editable="1", operId=""
                },
                new t_sys_grid_column_setting
                {
                   flag="ZIGrid",field="valid_date", title="有效日期", width=103, align="left", halign="center", formatter="outOfDate", editor="edValidDate", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=17, editable="1", operId=""
                },
                new t_sys_grid_column_setting
                {
                   flag="ZIGrid",field="tax", title="参考税率", width=80, align="right", halign="center", formatter="rate", editor="edNumberFormatTax", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=18, editable="", operId=""
                },
                new t_sys_grid_column_setting
                {
                   flag="ZIGrid",field="tax_amt", title="参考税额", width=80, align="right", halign="center", formatter="amount", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=18, editable="", operId=""
                },
                new t_sys_grid_column_setting
                {
                   flag="ZIGrid",field="memo", title="备注", width=120, align="left", halign="center", formatter="", editor="edMemoText", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=19, editable="", operId=""
                },
            };
            // Classification columns item_clsno, item_clsname and item_brandname are the only ones
            // with sortable "1", and they alone set checkbox "0"; every other entry leaves both
            // empty. Every column has hidden "0" and isPrint "1".
            return colsList;
        }
    }
}
