/*
 * Builds a fixed set of five grid column definitions, all tagged with the flag
 * RptDirectDeliveryQueryDay: one work_date column and four quantity columns covering transfer out,
 * transfer in and the gift quantities of each. Get creates every entry from literals and reads no
 * database, configuration or shared state. Each call therefore yields the same content.
 */
using System.Collections.Generic;
using JALVINO_DP.Application.Fac.Utils;
using JALVINO_DP.Application.Fac.DataAccess;
using JALVINO_DP.Domain;
using JALVINO_DP.Framework.Domain.Data;
using JALVINO.XN6.Entity;
using System.Data.SqlClient;
using JALVINO.XN6.Application.Col.ColumnSetting.Interface;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings and declares no fields, so every instance of the class behaves
    /// the same way.
    /// </summary>
    public class RptDirectDeliveryQueryDay : IColumnSettings
    {
        /// <summary>
        /// Builds a new list and new entry objects on each call, so a caller can edit or reorder
        /// the result without changing what later calls return.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The entries are not listed in orderIndex order. Sorted by orderIndex they run mo_qty
            // (5), mi_qty (6), work_date (8), send_qty_in (9), send_qty_out (10). All five share
            // width 90, right alignment, a centred header and the string flags sortable "1",
            // hidden "0", checkbox "0" and isPrint "1". Only work_date has an empty formatter; the
            // other four use "qty".
            List<t_sys_grid_column_setting> collection = new List<t_sys_grid_column_setting>()
            {
                    new t_sys_grid_column_setting(){flag="RptDirectDeliveryQueryDay", field="work_date", title="日期", width=90, align="right", halign="center", 
                    formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",
                    orderIndex=8, editable="", operId=""
                    },
                    new t_sys_grid_column_setting(){flag="RptDirectDeliveryQueryDay", field="mo_qty", title="调出数量", width=90, align="right", halign="center", 
                    formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",
                    orderIndex=5, editable="", operId=""
                    },
                    new t_sys_grid_column_setting(){flag="RptDirectDeliveryQueryDay", field="mi_qty", title="调入数量", width=90, align="right", halign="center", 
                    formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",
                    orderIndex=6, editable="", operId=""
                    },
                    new t_sys_grid_column_setting(){flag="RptDirectDeliveryQueryDay", field="send_qty_in", title="调入赠送数量", width=90, align="right", halign="center", 
                    formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",
                    orderIndex=9, editable="", operId=""
                    },
                    new t_sys_grid_column_setting(){flag="RptDirectDeliveryQueryDay", field="send_qty_out", title="调出赠送数量", width=90, align="right", halign="center", 
                    formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="",
                    orderIndex=10, editable="", operId=""
                    },     
            };
            return collection;
        }
    }
}
