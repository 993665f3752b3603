/*
 * Defines the two columns of a selection grid that lists sheets by number, sheet_no and
 * allocate_way, both under the flag BaseSelectJHSheetNo.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class BaseSelectJHSheetNo : IColumnSettings
    {
        #region IColumn 成员

        /// <summary>
        /// Builds a new two-entry list on each call from constants only, with orderIndex 0 and 1
        /// matching list position.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> list = new List<Entity.t_sys_grid_column_setting>() { 
                    new Entity.t_sys_grid_column_setting
                        {
                            // The second entry's formatter is the name "voucherType", a plain
                            // string the compiler does not check, so renaming that formatter
                            // elsewhere means changing this text by hand. Both entries are visible
                            // and printable, and they leave editable, editor and styler empty.
                            flag="BaseSelectJHSheetNo",
                            field="sheet_no",
                            width=100,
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
                            flag="BaseSelectJHSheetNo",
                            field="allocate_way",
                            width=80,
                            align="left",
                            halign="center",
                            hidden="0",
                            orderIndex=1,
                            sortable="",
                            title="单据类型",
                            editor="",
                            formatter="voucherType",
                            checkbox="",
                            isPrint="1",
                            styler="",
                            editable="",
                            operId=""
                        }
            };
            return list;
        }

        #endregion
    }
}
