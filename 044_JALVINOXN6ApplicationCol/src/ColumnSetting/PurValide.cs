/*
 * Supplies the default column list for the grid flagged "PurValide": eleven columns covering order
 * number, store, creation and validity dates, days overdue, order status, staff and supplier. Get
 * builds a new list on each call and keeps no state, so it can be called at any time and any
 * number of times.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure.Helper;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Carries no fields; its one member, Get, is the IColumnSettings implementation.
    /// </summary>
    public class PurValide : IColumnSettings
    {
        #region IColumnSettings 成员
        /// <summary>
        /// The result always has eleven entries, with orderIndex running 0 to 10, no gaps, and the
        /// same order as the list.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // sheet_no, oper_date and valid_date are centered. The other descriptive columns align
            // left, and cha_date aligns right with no formatter. The two date columns use
            // formatter "date", and sheet_no uses "sheetNo". Every entry has sortable="1",
            // hidden="0" and isPrint="1".
            List<t_sys_grid_column_setting> _ColumnSettings = new List<t_sys_grid_column_setting>() {   
                     new t_sys_grid_column_setting() { flag="PurValide", field="sheet_no", title="订单号", width=150, align="center", halign="center", formatter="sheetNo",editor="", sortable="1", hidden="0",checkbox="0",isPrint="1", styler="", orderIndex=0,editable="", operId="" },
                     new t_sys_grid_column_setting() { flag="PurValide", field="branch_no", title="分店编号", width=90, align="left", halign="center", formatter="",editor="", sortable="1", hidden="0",checkbox="0",isPrint="1", styler="", orderIndex=1,editable="", operId="" },                    
                     new t_sys_grid_column_setting() { flag="PurValide", field="branch_name", title="分店名称", width=150, align="left", halign="center", formatter="",editor="", sortable="1", hidden="0",checkbox="0",isPrint="1", styler="", orderIndex=2,editable="", operId="" },                    
                     new t_sys_grid_column_setting() { flag="PurValide", field="oper_date", title="制单日期", width=120, align="center", halign="center", formatter="date",editor="", sortable="1", hidden="0",checkbox="0",isPrint="1", styler="", orderIndex=3,editable="", operId="" },                                    
                     new t_sys_grid_column_setting() { flag="PurValide", field="valid_date", title="有效期", width=120, align="center", halign="center", formatter="date",editor="", sortable="1", hidden="0",checkbox="0",isPrint="1", styler="", orderIndex=4,editable="", operId="" },                                    
                     new t_sys_grid_column_setting() { flag="PurValide", field="cha_date", title="过期天数", width=80, align="right", halign="center", formatter="",editor="", sortable="1", hidden="0",checkbox="0",isPrint="1", styler="", orderIndex=5,editable="", operId="" },                                                        
                     new t_sys_grid_column_setting() { flag="PurValide", field="Order_status", title="订单状态", width=80, align="left", halign="center", formatter="",editor="", sortable="1", hidden="0",checkbox="0",isPrint="1", styler="", orderIndex=6,editable="", operId="" },
                     new t_sys_grid_column_setting() { flag="PurValide", field="order_man", title="业务员", width=80, align="left", halign="center", formatter="",editor="", sortable="1", hidden="0",checkbox="0",isPrint="1", styler="", orderIndex=7,editable="", operId="" },
                     new t_sys_grid_column_setting() { flag="PurValide", field="oper_name", title="操作员", width=80, align="left", halign="center", formatter="",editor="", sortable="1", hidden="0",checkbox="0",isPrint="1", styler="", orderIndex=8,editable="", operId="" },
                     new t_sys_grid_column_setting() { flag="PurValide", field="sup_no", title="供应商编码", width=80, align="left", halign="center", formatter="",editor="", sortable="1", hidden="0",checkbox="", isPrint="1", styler="", orderIndex=9,editable="", operId="" },
                     new t_sys_grid_column_setting() { flag="PurValide", field="sup_name", title="供应商名称", width=120, align="left", halign="center", formatter="",editor="", sortable="1", hidden="0",checkbox="", isPrint="1", styler="", orderIndex=10,editable="", operId="" }
            };

            // The last two entries, sup_no and sup_name, set checkbox to an empty string, while
            // the first nine set it to "0". Apart from that, entries differ only in field, title,
            // width, align, formatter and orderIndex.
            return _ColumnSettings;
        }

        #endregion
    }
}
