/*
 * Defines the three grid columns of ServiceInfoGrid: service code, service name and status. Get
 * builds a new list on each call, with every entry flagged ServiceInfoGrid and orderIndex 0 to 2
 * in written order.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless, so only Get carries behaviour.
    /// </summary>
    public class ServiceInfoGrid : IColumnSettings
    {
        /// <summary>
        /// service_id names the editLink formatter and service_status names status, while
        /// service_name names none. The entries only store these names as strings. Widths are 110,
        /// 130 and 110, for 350 in total.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Every entry is left aligned with a centred header, with sortable "1", hidden "0",
            // checkbox "0" and isPrint "1". The blank lines and trailing comma inside the
            // initializer add no entries.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            { 
                new t_sys_grid_column_setting() {
                    flag="ServiceInfoGrid",
                        field="service_id",
                        title="服务编码",
                        width=110,
                        align="left",
                        halign="center",
                        formatter="editLink",
                        editor="",
                        sortable="1",
                        hidden="0",
                        checkbox="0",
                        isPrint="1",
                        styler="",
                        orderIndex=0,
                        editable="",
                        operId=""
                },
                 
                new t_sys_grid_column_setting() {
                        flag="ServiceInfoGrid",
                        field="service_name",
                        title="服务名称",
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
                        orderIndex=1,
                        editable="",
                        operId=""
                },
                new t_sys_grid_column_setting() {
                     flag="ServiceInfoGrid",
                        field="service_status",
                        title="状态",
                        width=110,
                        align="left",
                        halign="center",
                        formatter="status",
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
               
            };
            // Returns the three-entry list as built.
            return list;
        }
    }
}
