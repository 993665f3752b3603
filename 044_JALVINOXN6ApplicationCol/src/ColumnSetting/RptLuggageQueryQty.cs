/*
 * Builds the column layout for the deposit quantity report grid, under the flag
 * "RptLuggageQueryQty", with 25 entries. It works the same way as the detail layout above. Get is
 * its only member, needs no state, and builds a new list of new entries on each call. The field
 * set differs from the detail layout in four ways. sell_way and other2 are absent, last_pick_date
 * is added, and flow_no uses the formatter key "sheetNo" instead of "flow_no". The shared fields
 * otherwise keep the same titles, widths and switches, except that oper_date is 120 wide instead
 * of 100.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure.DbExt;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 寄存查询
    /// </summary>
    public class RptLuggageQueryQty : IColumnSettings
    {
        /// <summary>
        /// Implements IColumnSettings. The orderIndex values run 0 to 5 and then 7 to 25, so 6 is
        /// never used. From limit_qty onward, each entry's orderIndex is one more than its
        /// zero-based list position. For example, limit_qty sits at position 6 with orderIndex 7,
        /// and item_barcode sits at position 8 with orderIndex 9. The same field can carry a
        /// different orderIndex in different layouts: item_barcode is 10 in the detail layout and 9
        /// here. Code that lines up columns across layouts should therefore match on field, not on
        /// orderIndex.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // All entries share sortable "1", hidden "0", checkbox "0", isPrint "1" and halign
            // "center". Editor, editable, styler and operId are empty on all of them. limit_qty is
            // the only right-aligned column and uses "qty". produce_date and valid_date are
            // centred with "dateNotBySetting". oper_date and last_pick_date are centred with
            // "date". flow_no is left-aligned with "sheetNo". Every other column is left-aligned
            // with an empty formatter. A new entry needs the flag "RptLuggageQueryQty" and an
            // orderIndex that is not taken, such as 6 or anything above 25.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>() {
                new t_sys_grid_column_setting(){flag="RptLuggageQueryQty", field="branch_no", title="分店编码", width=80, align="left", halign="center", formatter="", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=0, editable="", operId=""},
            new t_sys_grid_column_setting(){flag="RptLuggageQueryQty", field="branch_name", title="分店名称", width=80, align="left", halign="center", formatter="", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=1, editable="", operId=""},
            new t_sys_grid_column_setting(){flag="RptLuggageQueryQty", field="flow_no", title="寄存流水单号", width=150, align="left", halign="center", formatter="sheetNo", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=2, editable="", operId=""},
              new t_sys_grid_column_setting(){flag="RptLuggageQueryQty", field="item_no", title="货号", width=110, align="left", halign="center", formatter="", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=3, editable="", operId=""},
              new t_sys_grid_column_setting(){flag="RptLuggageQueryQty", field="item_name", title="品名", width=130, align="left", halign="center", formatter="", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=4, editable="", operId=""},
              new t_sys_grid_column_setting(){flag="RptLuggageQueryQty", field="item_subno", title="自编码", width=110, align="left", halign="center", formatter="", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=5, editable="", operId=""},
                  new t_sys_grid_column_setting(){flag="RptLuggageQueryQty", field="limit_qty", title="数量", width=90, align="right", halign="center", formatter="qty", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=7, editable="", operId=""},
                  new t_sys_grid_column_setting(){flag="RptLuggageQueryQty", field="unit_no", title="单位", width=60, align="left", halign="center", formatter="", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=8, editable="", operId=""},
                  new t_sys_grid_column_setting(){flag="RptLuggageQueryQty", field="item_barcode", title="批次号", width=80, align="left", halign="center", formatter="", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=9, editable="", operId=""},
                  new t_sys_grid_column_setting(){flag="RptLuggageQueryQty", field="produce_date", title="生产日期", width=100, align="center", halign="center", formatter="dateNotBySetting", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=10, editable="", operId=""},
                  new t_sys_grid_column_setting(){flag="RptLuggageQueryQty", field="valid_date", title="有效期", width=100, align="center", halign="center", formatter="dateNotBySetting", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=11, editable="", operId=""},
                    new t_sys_grid_column_setting(){flag="RptLuggageQueryQty", field="oper_date", title="操作日期", width=120, align="center", halign="center", formatter="date", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=12, editable="", operId=""},
                      new t_sys_grid_column_setting(){flag="RptLuggageQueryQty", field="last_pick_date", title="上次取货日期", width=130, align="center", halign="center", formatter="date", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=13, editable="", operId=""},
                  new t_sys_grid_column_setting(){flag="RptLuggageQueryQty", field="oper_id", title="收银员编码", width=80, align="left", halign="center", formatter="", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=14, editable="", operId=""},
                  new t_sys_grid_column_setting(){flag="RptLuggageQueryQty", field="oper_name", title="收银员名称", width=80, align="left", halign="center", formatter="", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=15, editable="", operId=""},
                    new t_sys_grid_column_setting(){flag="RptLuggageQueryQty", field="sale_man", title="营业员编码", width=80, align="left", halign="center", formatter="", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=16, editable="", operId=""},
                  new t_sys_grid_column_setting(){flag="RptLuggageQueryQty", field="sale_name", title="营业员名称", width=80, align="left", halign="center", formatter="", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=17, editable="", operId=""},
                 new t_sys_grid_column_setting(){flag="RptLuggageQueryQty", field="card_no", title="寄存号", width=80, align="left", halign="center", formatter="", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=18, editable="", operId=""},
                 new t_sys_grid_column_setting(){flag="RptLuggageQueryQty", field="cust_name", title="寄存人名称", width=80, align="left", halign="center", formatter="", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=19, editable="", operId=""},
                 new t_sys_grid_column_setting(){flag="RptLuggageQueryQty", field="cust_tel", title="寄存人电话", width=80, align="left", halign="center", formatter="", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=20, editable="", operId=""},
                 new t_sys_grid_column_setting(){flag="RptLuggageQueryQty", field="item_clsno", title="类别编码", width=80, align="left", halign="center", formatter="", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=21, editable="", operId=""},
                 new t_sys_grid_column_setting(){flag="RptLuggageQueryQty", field="item_clsname", title="类别名称", width=80, align="left", halign="center", formatter="", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=22, editable="", operId=""},
                 new t_sys_grid_column_setting(){flag="RptLuggageQueryQty", field="item_brand", title="品牌编码", width=80, align="left", halign="center", formatter="", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=23, editable="", operId=""},
                new t_sys_grid_column_setting(){flag="RptLuggageQueryQty", field="item_brandname", title="品牌名称", width=80, align="left", halign="center", formatter="", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=24, editable="", operId=""},
               new t_sys_grid_column_setting(){flag="RptLuggageQueryQty", field="memo", title="备注", width=130, align="left", halign="center", formatter="", editor="",
                    sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=25, editable="", operId=""},
            };

            // The list is returned in the order written, without sorting. The widths add up to
            // 2350: flow_no is 150, last_pick_date, item_name and memo are 130, oper_date is 120,
            // and eleven of the trailing columns are 80 each.
            return list;
        }
    }
}
