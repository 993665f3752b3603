/*
 * Lists the six columns of a branch quota report: branch number and name, initial and remaining
 * quota, and the start and end dates. Get returns a new list on each call. Its entries carry the
 * flag "QuotaAuthorizationSetting" rather than the class name, so any lookup of these columns by
 * flag has to use that string.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 列配置
    /// </summary>
    public class RptQuotaAuthorization:IColumnSettings
    {
        /// <summary>
        /// 列配置
        /// </summary>
        /// <returns></returns>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 to 5 in list order. The two quota amounts are right-aligned with
            // the price formatter, and the dates use the date formatter. editor, checkbox and
            // editable are set to empty strings rather than left at the entity's defaults.
            var columns = new List<t_sys_grid_column_setting> {
new t_sys_grid_column_setting{flag="QuotaAuthorizationSetting",field="branch_no",align="left",title="分店编号",width=110,halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""}
		,new t_sys_grid_column_setting{flag="QuotaAuthorizationSetting",field="branch_name",align="left",title="分店名称",width=120,halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""}
		,new t_sys_grid_column_setting{flag="QuotaAuthorizationSetting",field="branch_amt",align="right",title="初始额度",width=120,halign="center",formatter="price",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""}
		,new t_sys_grid_column_setting{flag="QuotaAuthorizationSetting",field="rem_amt",align="right",title="剩余额度",width=120,halign="center",formatter="price",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""}
		,new t_sys_grid_column_setting{flag="QuotaAuthorizationSetting",field="start_date",align="left",title="开始日期",width=120,halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""}
		,new t_sys_grid_column_setting{flag="QuotaAuthorizationSetting",field="end_date",align="left",title="结束日期",width=120,halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""}
            };
            // Returns the list just built; the class holds nothing between calls.
            return columns;
        }
    }
}
