/*
 * Lays out the three-column grid under the flag BaseSelectSCVoucher: sheet_no, memo and oper_date.
 * Get builds the list anew from literals on each call, so it depends on nothing else in the
 * program and callers may change what they receive.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class BaseSelectSCVoucher : IColumnSettings
    {
        #region IColumn 成员

        /// <summary>
        /// Returns sheet_no, memo and oper_date with orderIndex 0, 1 and 2, so list position and
        /// orderIndex agree.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> list = new List<Entity.t_sys_grid_column_setting>() { 
                    new Entity.t_sys_grid_column_setting
                        {
                            // oper_date is the only entry with a formatter, the name "date"; it is
                            // a plain string the compiler does not check. memo is the widest
                            // column at 120, against 70 for the other two. Settings such as
                            // sortable, editor and styler are empty strings rather than null.
                            flag="BaseSelectSCVoucher",
                            field="sheet_no",
                            width=70,
                            align="left",
                            halign="center",
                            hidden="0",
                            orderIndex=0,
                            sortable="",
                            title="单号",
                            editor="",
                            formatter="",
                            checkbox="",
                            isPrint="1",
                            styler="",
                            editable="",
                            operId=""
                        },
                        new Entity.t_sys_grid_column_setting
                        {
                            flag="BaseSelectSCVoucher",
                            field="memo",
                            width=120,
                            align="left",
                            halign="center",
                            hidden="0",
                            orderIndex=1,
                            sortable="",
                            title="备注",
                            editor="",
                            formatter="",
                            checkbox="",
                            isPrint="1",
                            styler="",
                            editable="",
                            operId=""
                        },

                         new Entity.t_sys_grid_column_setting
                        {
                            flag="BaseSelectSCVoucher",
                            field="oper_date",
                            width=70,
                            align="left",
                            halign="center",
                            hidden="0",
                            orderIndex=2,
                            sortable="",
                            title="制单时间",
                            editor="",
                            formatter="date",
                            checkbox="",
                            isPrint="1",
                            styler="",
                            editable="",
                            operId=""
                        }
                        
            };
            // The caller gets the only reference to this list.
            return list;
        }

        #endregion
    }
}
