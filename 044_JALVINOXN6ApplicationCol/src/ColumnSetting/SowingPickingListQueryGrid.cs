/*
 * Produces the literal column list for a query grid flagged "SowingPickingListQueryGrid", built
 * fresh on each call. It has eight read-only columns for sheet number, approval, a sheet count,
 * operator, reviewer, two dates and memo.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 列头格式设定：播种单查询
    /// </summary>
    public class SowingPickingListQueryGrid : IColumnSettings
    {
        /// <summary>
        /// Every entry sets the same flags: sortable "1", hidden "0", isPrint "1" and checkbox "0".
        /// So all eight columns start visible, sortable and printable, and only width, alignment,
        /// formatter and position differ.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex here is contiguous from 0 to 7 and matches list position, unlike the
            // other layouts, so index and position give the same order.
            var columns = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){
                    // Unlike the other query layouts, the operator column binds oper_id rather
                    // than oper_name. The date columns are left-aligned with the date formatter,
                    // and sheet_num is the only right-aligned column, formatted as qty.
                    flag="SowingPickingListQueryGrid",field="sheet_no",title="单号",width=150,align="left",halign="center",formatter="sheetNo",editor="",sortable="1",hidden="0",
                    checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""
                },
                new t_sys_grid_column_setting(){
                    flag="SowingPickingListQueryGrid",field="approved",title="审核状态",width=80,align="left",halign="center",formatter="approved",editor="",sortable="1",hidden="0",
                    checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""
                },
                new t_sys_grid_column_setting(){
                    flag="SowingPickingListQueryGrid",field="sheet_num",title="引单数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",
                    checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""
                },
                new t_sys_grid_column_setting(){
                    flag="SowingPickingListQueryGrid",field="oper_id",title="操作员",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",
                    checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""
                },
                new t_sys_grid_column_setting(){
                    flag="SowingPickingListQueryGrid",field="oper_date",title="操作日期",width=120,align="left",halign="center",formatter="date",editor="",sortable="1",hidden="0",
                    checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""
                },
                new t_sys_grid_column_setting(){
                    flag="SowingPickingListQueryGrid",field="confirm_manName",title="审核人",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",
                    checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""
                },
                new t_sys_grid_column_setting(){
                    flag="SowingPickingListQueryGrid",field="work_date",title="审核日期",width=120,align="left",halign="center",formatter="date",editor="",sortable="1",hidden="0",
                    checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""
                },
                new t_sys_grid_column_setting(){
                    flag="SowingPickingListQueryGrid",field="memo",title="备注",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",
                    checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""
                },

            };

            // Returns the list as built. The trailing comma after memo is allowed in a C#
            // collection initializer and adds no entry.
            return columns;
        }

    }

}
