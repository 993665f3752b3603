/*
 * Supplies the columns for a multi-select grid of stored plans: a checkbox, plan number and name,
 * stored_flag, consumption amount and count, default valid days, and stop_flag status. Each Get
 * call builds eight new entries under the flag BaseSelectStoredManyGrid from literals, and no
 * state is shared between calls or with other classes. Display rules are carried as strings:
 * formatter names such as "storedFlag", "amount", "qty" and "stopFlag" are names, not code. The
 * three numeric columns switch to right alignment.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with a single member and no fields.
    /// </summary>
    public class BaseSelectStoredManyGrid : IColumnSettings
    {
        #region IColumn 成员

        /// <summary>
        /// Returns eight entries in list order: cb, server_no, server_name, stored_flag,
        /// consum_amt, consum_count, valid_days and stop_flag. server_name at 150 is the widest
        /// column; server_no and valid_days follow at 100, and the rest take 60 or 80.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The orderIndex values run 0, 0, 1, 2, 5, 6, 7, 8. cb and server_no share 0, and 3
            // and 4 are unused, so code that treats orderIndex as a contiguous position would see
            // gaps; list position is the one strictly increasing order here.
            List<t_sys_grid_column_setting> list = new List<Entity.t_sys_grid_column_setting>() { 
                                new Entity.t_sys_grid_column_setting
                        {
                            // Only this first entry has checkbox "1", and it leaves its other
                            // optional settings empty; the seven data columns set checkbox to "0".
                            // consum_amt, consum_count and valid_days are right-aligned and use
                            // the "amount" or "qty" formatter names, while stored_flag and
                            // stop_flag use "storedFlag" and "stopFlag". These formatter strings
                            // are not checked by the compiler, so a renamed formatter has to be
                            // changed here by hand.
                            flag="BaseSelectStoredManyGrid",
                            field="cb",
                            width=60,
                            align="left",
                            halign="center",
                            hidden="0",
                            orderIndex=0,
                            sortable="",
                            title="cb",
                            editor="",
                            formatter="",
                            checkbox="1",
                            isPrint="1",
                            editable="",
                            styler="",
                            operId=""
                        }, 
                        
                         new Entity.t_sys_grid_column_setting
                        {
                            flag="BaseSelectStoredManyGrid",
                            field="server_no",
                            width=100,
                            align="left",
                            halign="center",
                            hidden="0",
                             orderIndex=0,
                            sortable="",
                            title="方案编号",
                            editor="",
                            formatter="",
                            checkbox="0",
                            isPrint="1",
                            styler="",
                            editable="",
                            operId=""
                        },
 new Entity.t_sys_grid_column_setting
                        {
                            flag="BaseSelectStoredManyGrid",
                            field="server_name",
                            width=150,
                            align="left",
                            halign="center",
                            hidden="0",
                             orderIndex=1,
                            sortable="",
                            title="方案名称",
                            editor="",
                            formatter="",
                            checkbox="0",
                            isPrint="1",
                            styler="",
                            editable="",
                            operId=""
                        },




                        new Entity.t_sys_grid_column_setting
                        {
                            flag="BaseSelectStoredManyGrid",
                            field="stored_flag",
                            width=80,
                            align="left",
                            halign="center",
                            hidden="0",
                            orderIndex=2,
                            sortable="",
                            title="卡类型",
                            editor="",
                            formatter="storedFlag",
                            checkbox="0",
                            isPrint="1",
                            styler="",
                            editable="",
                            operId=""
                        },
  
                         
                        new Entity.t_sys_grid_column_setting
                        {
                            flag="BaseSelectStoredManyGrid",
                            field="consum_amt",
                            width=80,
                            align="right",
                            halign="center",
                            hidden="0",
                             orderIndex=5,
                            sortable="",
                            title="消费金额",
                            editor="",
                            formatter="amount",
                            checkbox="0",
                            isPrint="1",
                            styler="",
                            editable="",
                            operId=""
                        },
                         new Entity.t_sys_grid_column_setting
                        {
                            flag="BaseSelectStoredManyGrid",
                            field="consum_count",
                            width=80,
                            align="right",
                            halign="center",
                            hidden="0",
                             orderIndex=6,
                            sortable="",
                            title="消费次数",
                            editor="",
                            formatter="qty",
                            checkbox="0",
                            isPrint="1",
                            styler="",
                            editable="",
                            operId=""
                        },
                          new Entity.t_sys_grid_column_setting
                        {
                            flag="BaseSelectStoredManyGrid",
                            field="valid_days",
                            width=100,
                            align="right",
                            halign="center",
                            hidden="0",
                             orderIndex=7,
                            sortable="",
                            title="默认有效天数",
                            editor="",
                            formatter="qty",
                            checkbox="0",
                            isPrint="1",
                            styler="",
                            editable="",
                            operId=""
                        },
                          new Entity.t_sys_grid_column_setting
                        {
                            flag="BaseSelectStoredManyGrid",
                            field="stop_flag",
                            width=80,
                            align="left",
                            halign="center",
                            hidden="0",
                             orderIndex=8,
                            sortable="",
                            title="状态",
                            editor="",
                            formatter="stopFlag",
                            checkbox="0",
                            isPrint="1",
                            styler="",
                            editable="",
                            operId=""
                        }
            };
            // The list and its entries are new on every call, so changes a caller makes to widths
            // or hidden flags do not carry into the next Get.
            return list;
        }

        #endregion
    }
}
