/*
 * Builds the default column list for the grid flagged "PurOrderStatus", a per-line view of order
 * rows. Its columns cover warehouse, order number, validity and completion status, item details,
 * ordered, arrived and outstanding quantities, gift quantities, arrival rate, category, supplier,
 * referencing document and memo. Get creates twenty-three new entries on each call and keeps no
 * state, so no call order is needed and the caller owns what it receives.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure.Helper;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Holds no fields; its only member is Get, which implements IColumnSettings.
    /// </summary>
    public class PurOrderStatus : IColumnSettings
    {
        #region IColumnSettings 成员

        /// <summary>
        /// Get needs no input and returns the same twenty-three columns every time, in declaration
        /// order.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Every entry shares sortable="1", hidden="0", checkbox="0", isPrint="1", halign
            // "center" and empty editor, editable, styler and operId values. Only field, title,
            // width, align, formatter and orderIndex change from column to column. The quantity
            // columns, real_qty through unsend_qty, use formatter "qty" and right alignment.
            // complete_rate uses "percent", and sheet_no uses "sheetNo". valid_date uses "date"
            // and, unlike the other non-numeric columns, is right-aligned. The field strings keep
            // their mixed case exactly as written, as in Order_Validstatus, Order_status and
            // UsedByPI.
            List<t_sys_grid_column_setting> _ColumnSettings = new List<t_sys_grid_column_setting>() {
                     new t_sys_grid_column_setting() { flag="PurOrderStatus", field="branch_no", title="仓库编码", width=100, align="left", halign="center", formatter="",editor="", sortable="1", hidden="0",checkbox="0",isPrint="1", styler="", orderIndex=0,editable="", operId="" },
                     new t_sys_grid_column_setting() { flag="PurOrderStatus", field="branch_name", title="仓库名称", width=160, align="left", halign="center", formatter="",editor="", sortable="1", hidden="0",checkbox="0",isPrint="1", styler="", orderIndex=1,editable="", operId="" },                    
                     new t_sys_grid_column_setting() { flag="PurOrderStatus", field="sheet_no", title="订单号", width=150, align="left", halign="center", formatter="sheetNo",editor="", sortable="1", hidden="0",checkbox="0",isPrint="1", styler="", orderIndex=2,editable="", operId="" },
                     new t_sys_grid_column_setting() { flag="PurOrderStatus", field="Order_Validstatus", title="有效性", width=80, align="left", halign="center", formatter="",editor="", sortable="1", hidden="0",checkbox="0",isPrint="1", styler="", orderIndex=3,editable="", operId="" },
                     new t_sys_grid_column_setting() { flag="PurOrderStatus", field="valid_date", title="有效期", width=80, align="right", halign="center", formatter="date",editor="", sortable="1", hidden="0",checkbox="0",isPrint="1", styler="", orderIndex=4,editable="", operId="" },
                     new t_sys_grid_column_setting() { flag="PurOrderStatus", field="Order_status", title="完成度", width=80, align="left", halign="center", formatter="",editor="", sortable="1", hidden="0",checkbox="0",isPrint="1", styler="", orderIndex=5,editable="", operId="" },
                     new t_sys_grid_column_setting() { flag="PurOrderStatus", field="item_no", title="货号", width=150, align="left", halign="center", formatter="",editor="", sortable="1", hidden="0",checkbox="0",isPrint="1", styler="", orderIndex=6,editable="", operId="" },
                     new t_sys_grid_column_setting() { flag="PurOrderStatus", field="item_name", title="品名", width=200, align="left", halign="center", formatter="",editor="", sortable="1", hidden="0",checkbox="0",isPrint="1", styler="", orderIndex=7,editable="", operId="" },
                     new t_sys_grid_column_setting() { flag="PurOrderStatus", field="unit_no", title="单位", width=100, align="left", halign="center", formatter="",editor="", sortable="1", hidden="0",checkbox="0",isPrint="1", styler="", orderIndex=8,editable="", operId="" },
                     new t_sys_grid_column_setting() { flag="PurOrderStatus", field="real_qty", title="采购数量", width=80, align="right", halign="center", formatter="qty",editor="", sortable="1", hidden="0",checkbox="0",isPrint="1", styler="", orderIndex=9,editable="", operId="" },                
                     new t_sys_grid_column_setting() { flag="PurOrderStatus", field="order_qty", title="到货数量", width=80, align="right", halign="center", formatter="qty",editor="", sortable="1", hidden="0",checkbox="0",isPrint="1", styler="", orderIndex=11,editable="", operId="" }, 
                     new t_sys_grid_column_setting() { flag="PurOrderStatus", field="unreal_qty", title="未到货数量", width=80, align="right", halign="center", formatter="qty",editor="", sortable="1", hidden="0",checkbox="0",isPrint="1", styler="", orderIndex=13,editable="", operId="" },                
                     new t_sys_grid_column_setting() { flag="PurOrderStatus", field="send_qty", title="赠品数量", width=80, align="right", halign="center", formatter="qty",editor="", sortable="1", hidden="0",checkbox="0",isPrint="1", styler="", orderIndex=15,editable="", operId="" }, 
                     new t_sys_grid_column_setting() { flag="PurOrderStatus", field="in_send_qty", title="已到货赠品", width=80, align="right", halign="center", formatter="qty",editor="", sortable="1", hidden="0",checkbox="0",isPrint="1", styler="", orderIndex=16,editable="", operId="" },
                     new t_sys_grid_column_setting() { flag="PurOrderStatus", field="unsend_qty", title="未到货赠品", width=80, align="right", halign="center", formatter="qty",editor="", sortable="1", hidden="0",checkbox="0",isPrint="1", styler="", orderIndex=17,editable="", operId="" },               
                     new t_sys_grid_column_setting() { flag="PurOrderStatus", field="complete_rate", title="到货率", width=80, align="right", halign="center", formatter="percent",editor="", sortable="1", hidden="0",checkbox="0",isPrint="1", styler="", orderIndex=18,editable="", operId="" },                    
                     new t_sys_grid_column_setting() { flag="PurOrderStatus", field="item_clsno", title="类别编码", width=80, align="left", halign="center", formatter="",editor="", sortable="1", hidden="0",checkbox="0",isPrint="1", styler="", orderIndex=19,editable="", operId="" },
                     new t_sys_grid_column_setting() { flag="PurOrderStatus", field="item_clsname", title="类别名称", width=80, align="left", halign="center", formatter="",editor="", sortable="1", hidden="0",checkbox="0",isPrint="1", styler="", orderIndex=20,editable="", operId="" },
                     new t_sys_grid_column_setting() { flag="PurOrderStatus", field="item_subno", title="自编码", width=80, align="left", halign="center", formatter="",editor="", sortable="1", hidden="0",checkbox="0",isPrint="1", styler="", orderIndex=21,editable="", operId="" },
                     new t_sys_grid_column_setting() { flag="PurOrderStatus", field="supcust_no", title="供应商编码", width=80, align="left", halign="center", formatter="",editor="", sortable="1", hidden="0",checkbox="0",isPrint="1", styler="", orderIndex=22,editable="", operId="" },
                     new t_sys_grid_column_setting() { flag="PurOrderStatus", field="supcust_name", title="供应商名称", width=80, align="left", halign="center", formatter="",editor="", sortable="1", hidden="0",checkbox="0",isPrint="1", styler="", orderIndex=23,editable="", operId="" },
                     new t_sys_grid_column_setting() { flag="PurOrderStatus", field="UsedByPI", title="引用单据号", width=80, align="left", halign="center", formatter="",editor="", sortable="1", hidden="0",checkbox="0",isPrint="1", styler="", orderIndex=24,editable="", operId="" },
                     new t_sys_grid_column_setting() { flag="PurOrderStatus", field="memo", title="备注", width=200, align="left", halign="center", formatter="",editor="", sortable="1", hidden="0",checkbox="0",isPrint="1", styler="", orderIndex=25,editable="", operId="" }
            };
            // orderIndex rises with list position but is not contiguous. It runs 0 to 9, then 11,
            // 13 and 15, then 16 to 25, leaving 10, 12 and 14 unused. Most widths are 80.
            // item_name and memo are 200, branch_name is 160, sheet_no and item_no are 150, and
            // branch_no and unit_no are 100.
            return _ColumnSettings;
        }

        #endregion
    }
}
