/*
 * Supplies the default grid column layout for the DM promotion sales report as a fixed list of
 * sixteen column-setting records. The single Get method builds the records inline and returns
 * them. It takes no input and keeps no shared state, so every call yields a fresh list. Each
 * record carries the flag "RptDMSheetSale" and has its display position in orderIndex, which runs
 * from 0 to 15 in the same order as the list. Yes/no options such as sortable, hidden, checkbox
 * and isPrint are held as the strings "1" and "0" rather than as booleans.
 */
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// DM促销活动销售分析分析
    /// </summary>
    public class RptDMSheetSale : IColumnSettings
    {
        /// <summary>
        /// Implements the IColumnSettings contract. It takes no arguments, reads no fields and
        /// allocates a new list and new records on each call, so a caller that edits the returned
        /// records does not change what later calls return.
        /// </summary>
        public List<JALVINO.XN6.Entity.t_sys_grid_column_setting> Get()
        {
            // The columns run from the promotion sheet number and item identity, through the
            // special price and per-order limit, to sold quantity and amount, expected quantity,
            // sold rate, and the validity start and end dates. Every column here is visible,
            // sortable and printable. Formatter names such as "price", "qty", "amount" and "date"
            // are passed along as text, and the empty strings for formatter, editor, styler,
            // editable and operId give no value for those options. A new column would take
            // orderIndex 16 so that the indexes stay unbroken and keep matching list position.
            List<JALVINO.XN6.Entity.t_sys_grid_column_setting> columnSetting = new List<Entity.t_sys_grid_column_setting>()
            {
               new Entity.t_sys_grid_column_setting { flag = "RptDMSheetSale", field = "sheet_no", title ="DM促销单号", width =160, align="left", halign="center", formatter="",editor="",sortable="1",hidden="0", checkbox="0", isPrint="1" ,styler="",orderIndex=0,editable="",operId=""},
               new Entity.t_sys_grid_column_setting { flag = "RptDMSheetSale", field = "item_no", title ="货号", width = 120, align="left", halign="center", formatter="",editor="",sortable="1",hidden="0", checkbox="0", isPrint="1" ,styler="",orderIndex=1,editable="",operId=""},
               new Entity.t_sys_grid_column_setting { flag = "RptDMSheetSale", field = "item_name", title ="品名", width =120 , align="left", halign="center", formatter="",editor="",sortable="1",hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=2,editable="",operId=""},
               new Entity.t_sys_grid_column_setting { flag = "RptDMSheetSale", field = "item_subno", title = "自编码", width = 100, align="left", halign="center", formatter="",editor="",sortable="1",hidden="0", checkbox="0", isPrint="1" ,styler="",orderIndex=3,editable="",operId=""},
               new Entity.t_sys_grid_column_setting { flag = "RptDMSheetSale", field = "item_brandname", title ="品牌", width =90 , align="left", halign="center", formatter="",editor="",sortable="1",hidden="0", checkbox="0", isPrint="1" ,styler="",orderIndex=4,editable="",operId=""},
               new Entity.t_sys_grid_column_setting { flag = "RptDMSheetSale", field = "item_clsname", title ="类别", width =90 , align="left", halign="center", formatter="",editor="",sortable="1",hidden="0", checkbox="0", isPrint="1" ,styler="",orderIndex=5,editable="",operId=""},
               new Entity.t_sys_grid_column_setting { flag = "RptDMSheetSale", field = "item_size", title ="规格", width =90 , align="left", halign="center", formatter="",editor="",sortable="1",hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=6,editable="",operId=""},
               new Entity.t_sys_grid_column_setting { flag = "RptDMSheetSale", field = "unit_no", title ="单位", width =90 , align="right", halign="center", formatter="",editor="",sortable="1",hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=7,editable="",operId=""},
               new Entity.t_sys_grid_column_setting { flag = "RptDMSheetSale", field = "spec_saleprice", title ="特价", width = 100, align="right", halign="center", formatter="price",editor="",sortable="1",hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=8,editable="",operId=""},
               new Entity.t_sys_grid_column_setting { flag = "RptDMSheetSale", field = "limit_qty", title ="每单限量", width =100 , align="right", halign="center", formatter="qty",editor="",sortable="1",hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=9,editable="",operId=""},
               new Entity.t_sys_grid_column_setting { flag = "RptDMSheetSale", field = "sale_qty", title ="已销售数量", width = 100, align="right", halign="center", formatter="qty",editor="",sortable="1",hidden="0", checkbox="0", isPrint="1" ,styler="",orderIndex=10,editable="",operId=""},
               new Entity.t_sys_grid_column_setting { flag = "RptDMSheetSale", field = "sale_amt", title ="已销售金额", width = 100, align="right", halign="center", formatter="amount",editor="",sortable="1",hidden="0", checkbox="0", isPrint="1" ,styler="",orderIndex=11,editable="",operId=""},
               new Entity.t_sys_grid_column_setting { flag = "RptDMSheetSale", field = "pre_saleqty", title ="预期销量", width =100 , align="right", halign="center", formatter="qty",editor="",sortable="1",hidden="0", checkbox="0", isPrint="1" ,styler="",orderIndex=12,editable="",operId=""},
               new Entity.t_sys_grid_column_setting { flag = "RptDMSheetSale", field = "sale_rate", title ="已销比率", width =90 , align="right", halign="center", formatter="",editor="",sortable="1",hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=13,editable="",operId=""},
               new Entity.t_sys_grid_column_setting { flag = "RptDMSheetSale", field = "start_date", title = "有效开始日期", width = 120, align = "center", halign="center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 14, editable = "", operId = "" },
               new Entity.t_sys_grid_column_setting { flag = "RptDMSheetSale", field = "end_date", title = "有效结束日期", width = 120, align = "center", halign="center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 15, editable = "", operId = "" }
            };

            // The list is returned exactly as built and nothing sorts it. Its order agrees with
            // orderIndex only because the initializer writes the rows in that order.
            return columnSetting;
        }
    }
}
