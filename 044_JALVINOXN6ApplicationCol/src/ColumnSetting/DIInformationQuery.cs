/*
 * Supplies a five-row column layout with flag "DIInformationQuery" for a sheet list with the
 * columns sheet_no, order_statusName, outBranchName, inBranchName and sheet_qty. It builds the
 * rows fresh on each Get call.
 */
using System.Collections.Generic;
using JALVINO.XN6.BLL;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings like the other layouts, and Get is its only member.
    /// </summary>
    public class DIInformationQuery : IColumnSettings
    {
        /// <summary>
        /// Reads no state. Every call allocates a new list and new rows.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Unlike the other layouts, every row here sets checkbox to "0" instead of an empty
            // string. All five rows set sortable "1", and their orderIndex values run 0 to 4 in
            // list order.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>() { 
                new t_sys_grid_column_setting(){flag="DIInformationQuery",field="sheet_no",title="单号",width=150,align="left",halign="center",formatter="sheetNo",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="DIInformationQuery",field="order_statusName",title="单据状态",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="DIInformationQuery",field="outBranchName",title="调出仓库",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="DIInformationQuery",field="inBranchName",title="收货仓库",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="DIInformationQuery",field="sheet_qty",title="单据数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""}
            };
            // The caller receives its own list and may modify it freely.
            return list;
        }
    }
}
