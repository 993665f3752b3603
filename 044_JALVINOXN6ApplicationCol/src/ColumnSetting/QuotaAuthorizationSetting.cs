/*
 * Describes the grid layout for the flag "QuotaAuthorizationSetting". Get builds eleven column
 * definitions, each a t_sys_grid_column_setting holding the bound field, caption, width,
 * alignment, formatter and option flags, with the flags written as the strings "0", "1" or "". It
 * reads no input and keeps no state, so every call allocates a new list of new entries that the
 * caller may change freely.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Every entry repeats the flag string "QuotaAuthorizationSetting". A column added here should
    /// copy that flag and take the next orderIndex, 11, to keep the pattern.
    /// </summary>
    public class QuotaAuthorizationSetting : IColumnSettings
    {
        /// <summary>
        /// Returns the columns in list order. orderIndex runs from 0 to 10 and matches each entry's
        /// position in the list.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Five columns are stored with hidden="1": flow_id, creator, create_date, acc_amt and
            // rem_amt, which leaves six shown. Only branch_amt, acc_amt and rem_amt carry
            // editable="1". Those three use an empty editor instead of "span", the "price"
            // formatter and right alignment, while the two date columns use the "date" formatter.
            List<t_sys_grid_column_setting> columnSettings = new List<t_sys_grid_column_setting> {
                                        new t_sys_grid_column_setting{ flag="QuotaAuthorizationSetting", field="flow_id", title="主键", width=110, align="left",halign="center",formatter="",editor="span",sortable="0",hidden="1",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                                        new t_sys_grid_column_setting{ flag="QuotaAuthorizationSetting", field="branch_no", title="分店编号", width=110, align="left",halign="center",formatter="",editor="span",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                                        new t_sys_grid_column_setting{ flag="QuotaAuthorizationSetting", field="branch_name", title="分店名称", width=120, align="left",halign="center",formatter="",editor="span",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                                        new t_sys_grid_column_setting{ flag="QuotaAuthorizationSetting", field="branch_amt", title="授权金额", width=120, align="right",halign="center",formatter="price",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="1",operId=""},
                                        new t_sys_grid_column_setting{ flag="QuotaAuthorizationSetting", field="start_date", title="开始日期", width=120, align="left",halign="center",formatter="date",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                                        new t_sys_grid_column_setting{ flag="QuotaAuthorizationSetting", field="end_date", title="结束日期", width=120, align="left",halign="center",formatter="date",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                                        new t_sys_grid_column_setting{ flag="QuotaAuthorizationSetting", field="memo", title="备注", width=250, align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                                        new t_sys_grid_column_setting{ flag="QuotaAuthorizationSetting", field="creator", title="建立人", width=110, align="left",halign="center",formatter="",editor="span",sortable="0",hidden="1",checkbox="",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                                        new t_sys_grid_column_setting{ flag="QuotaAuthorizationSetting", field="create_date", title="建立时间", width=110, align="left",halign="center",formatter="",editor="span",sortable="0",hidden="1",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                                        new t_sys_grid_column_setting{ flag="QuotaAuthorizationSetting", field="acc_amt", title="累计金额", width=120, align="right",halign="center",formatter="price",editor="",sortable="0",hidden="1",checkbox="",isPrint="1",styler="",orderIndex=9,editable="1",operId=""},
                                        new t_sys_grid_column_setting{ flag="QuotaAuthorizationSetting", field="rem_amt", title="剩余金额", width=120, align="right",halign="center",formatter="price",editor="",sortable="0",hidden="1",checkbox="",isPrint="1",styler="",orderIndex=10,editable="1",operId=""}
                                    };

            // The list is built on this call and not cached. Adding, removing or reordering
            // entries in the returned list has no effect on what the next call returns.
            return columnSettings;
        }
    }
}
