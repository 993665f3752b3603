/*
 * Builds a fixed column layout for a stock-adjustment grid. Get creates a new list of fifteen
 * t_sys_grid_column_setting entries, each flagged "RptStockAdjustQueryTop". Each entry gives one
 * field's title, width, alignment, formatter name, sort, hidden, checkbox and print strings, and
 * its orderIndex. Nothing is read from outside and no state is kept between calls, so the class
 * only hands this layout to whoever asks through IColumnSettings.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// The class has no fields or constructor logic, so every instance returns the same values and
    /// needs no setup before Get.
    /// </summary>
    public class RptStockAdjustQueryTop : IColumnSettings
    {
        /// <summary>
        /// Each call builds a new list with new entry objects, so a caller that edits a width or
        /// flag on one result does not change what the next call returns. The result is never null
        /// or empty: it always holds fifteen entries.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Entries are listed in ascending orderIndex, but the indexes are not contiguous. They
            // run 0 to 8, then 11, 12, 14, 15, 16 and 17, so no entry has 9, 10 or 13. Every entry
            // has hidden "0" and isPrint "1". The widths add up to 1455
            // (120+103+130+60+43+80+150+80+110+90+80+100+103+103+103).
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                 new t_sys_grid_column_setting
            {
                // The sort, hidden, checkbox and print settings are strings, not booleans, and
                // they are not uniform. sortable is "1" for item_name, branch_name, sheet_no and
                // reason, and "0" for item_no, item_size, unit_no, order_name and real_qty. It is
                // "" for item_subno, db_no, memo, item_barcode, produce_date and valid_date.
                // checkbox is "" on item_subno, reason, db_no, item_barcode, produce_date and
                // valid_date, and "0" elsewhere. A text comparison with "0" therefore does not
                // match "". Only item_subno sets editor to "span", and only real_qty is
                // right-aligned.
                flag = "RptStockAdjustQueryTop", 
                field = "item_no",
                title = "货号",
                width = 120,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 0,
                editable = "",
                operId = ""
            },
            new t_sys_grid_column_setting
            {
                flag="RptStockAdjustQueryTop", 
                field="item_subno",
                title="自编码",
                width=103,
                align="left",
                halign="center",
                formatter="",
                editor="span",
                sortable="",
                hidden="0",
                checkbox="",
                isPrint="1",
                styler="",
                orderIndex=1,
                editable="",
                operId=""
            },
            new t_sys_grid_column_setting
            {
                flag="RptStockAdjustQueryTop", 
                field="item_name",
                title="品名",
                width=130,
                align="left",
                halign="center",
                formatter="",
                editor="",
                sortable="1",
                hidden="0",
                checkbox="0",
                isPrint="1",
                styler="",
                orderIndex=2,
                editable="",
                operId=""
            },
            new t_sys_grid_column_setting
            {
                flag="RptStockAdjustQueryTop", 
                field="item_size",
                title="规格",
                width=60,
                align="left",
                halign="center",
                formatter="",
                editor="",
                sortable="0",
                hidden="0",
                checkbox="0",
                isPrint="1",
                styler="",
                orderIndex=3,
                editable="",
                operId=""
            },
            new t_sys_grid_column_setting
            {
                flag="RptStockAdjustQueryTop", 
                field="unit_no",
                title="单位",
                width=43,
                align="left",
                halign="center",
                formatter="",
                editor="",
                sortable="0",
                hidden="0",
                checkbox="0",
                isPrint="1",
                styler="",
                orderIndex=4,
                editable="",
                operId=""
            },
            
            new t_sys_grid_column_setting
            {
                flag="RptStockAdjustQueryTop", 
                field="branch_name",
                title="分店名称",
                width=80,
                align="left",
                halign="center",
                formatter="",
                editor="",
                sortable="1",
                hidden="0",
                checkbox="0",
                isPrint="1",
                styler="",
                orderIndex=5,
                editable="",
                operId=""
            },
            new t_sys_grid_column_setting
            {
                flag="RptStockAdjustQueryTop", 
                field="sheet_no",
                title="单据编号",
                width=150,
                align="left",
                halign="center",
                formatter="sheetNo",
                editor="",
                sortable="1",
                hidden="0",
                checkbox="0",
                isPrint="1",
                styler="",
                orderIndex=6,
                editable="",
                operId=""
            },
            new t_sys_grid_column_setting
            {
                flag="RptStockAdjustQueryTop", 
                field="order_name",
                title="经手人",
                width=80,
                align="left",
                halign="center",
                formatter="",
                editor="",
                sortable="0",
                hidden="0",
                checkbox="0",
                isPrint="1",
                styler="",
                orderIndex=7,
                editable="",
                operId=""
            },
            new t_sys_grid_column_setting
            {
                flag="RptStockAdjustQueryTop", 
                field="reason",
                title="原因",
                width=110,
                align="left",
                halign="center",
                formatter="",
                editor="",
                sortable="1",
                hidden="0",
                checkbox="",
                isPrint="1",
                styler="",
                orderIndex=8,
                editable="",
                operId=""
            },
            
            new t_sys_grid_column_setting
            {
                flag="RptStockAdjustQueryTop", 
                field="db_no",
                title="出入方式",
                width=90,
                align="left",
                halign="center",
                formatter="",
                editor="",
                sortable="",
                hidden="0",
                checkbox="",
                isPrint="1",
                styler="",
                orderIndex=11,
                editable="",
                operId=""
            },
           
            new t_sys_grid_column_setting
            {
                flag="RptStockAdjustQueryTop", 
                field="real_qty",
                title="调整数量",
                width=80,
                align="right",
                halign="center",
                formatter="qty",
                editor="",
                sortable="0",
                hidden="0",
                checkbox="0",
                isPrint="1",
                styler="",
                orderIndex=12,
                editable="",
                operId=""
            },
           
            new t_sys_grid_column_setting
            {
                flag="RptStockAdjustQueryTop", 
                field="memo",
                title="备注",
                width=100,
                align="left",
                halign="center",
                formatter="",
                editor="",
                sortable="",
                hidden="0",
                checkbox="0",
                isPrint="1",
                styler="",
                orderIndex=14,
                editable="",
                operId=""
            },
           
             new t_sys_grid_column_setting
             {
                flag="RptStockAdjustQueryTop", 
                field="item_barcode",
                title="批次",
                width=103,
                align="left",
                halign="center",
                formatter="",
                editor="",
                sortable="",
                hidden="0",
                checkbox="",
                isPrint="1",
                 styler="",
                 orderIndex=15,
                 editable="",
                 operId=""
             },
           
             new t_sys_grid_column_setting
             {
                flag="RptStockAdjustQueryTop", 
                field="produce_date",
                title="生产日期",
                width=103,
                align="left",
                halign="center",
                formatter="date",
                editor="",
                sortable="",
                hidden="0",
                checkbox="",
                isPrint="1",
                 styler="",
                 orderIndex=16,
                 editable="",
                 operId=""
             },
            new t_sys_grid_column_setting
            {
                flag="RptStockAdjustQueryTop", 
                field="valid_date",
                title="有效日期",
                width=103,
                align="left",
                halign="center",
                formatter="outOfDate",
                editor="",
                sortable="",
                hidden="0",
                checkbox="",
                isPrint="1",
                 styler="",
                 orderIndex=17,
                 editable="",
                 operId=""
            }
      
            };

            // Returns the list in declaration order without sorting it, which here matches
            // ascending orderIndex. Formatter names are set only on sheet_no (sheetNo), real_qty
            // (qty), produce_date (date) and valid_date (outOfDate); the other eleven are "".
            return list;
        }
    }
}
