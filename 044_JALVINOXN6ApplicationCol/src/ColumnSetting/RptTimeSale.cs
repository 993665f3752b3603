/*
 * Builds the fixed column layout for the time-slot sales grid as a list of
 * t_sys_grid_column_setting records, each tagged with the flag "RptTimeSale". Get takes no input
 * and shares no state. Every call constructs a new list and new records, so a caller may edit or
 * reorder the result without affecting later calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Holds no fields; the column table inside Get is its whole content.
    /// </summary>
    public class RptTimeSale : IColumnSettings
    {

        #region DynamicGetColSettings
        /// <summary>
        /// Returns ten columns in display order. The time slot comes first, then per-slot and
        /// running values for count, share and amount, and finally the average. Each running column
        /// sits right after its per-slot column.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
          // The numeric columns are right-aligned and carry a formatter string: qty, percent,
          // amount or price. The text column ahour is left-aligned with an empty formatter. Every
          // header is centred, and every entry has sortable "1", hidden "0" and isPrint "1".
          List<t_sys_grid_column_setting> g_col = new List<t_sys_grid_column_setting>()
{
new t_sys_grid_column_setting(){flag= "RptTimeSale", field="ahour", title="时段", width=100, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=0, editable="", operId="" }
 ,new t_sys_grid_column_setting(){flag= "RptTimeSale", field="count", title="客单数", width=80, align="right", halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=1, editable="", operId="" }
 ,new t_sys_grid_column_setting(){flag= "RptTimeSale", field="a_count", title="累计客单数", width=80, align="right", halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=2, editable="", operId="" }
 ,new t_sys_grid_column_setting(){flag= "RptTimeSale", field="kl_rate", title="客单占比", width=90, align="right", halign="center", formatter="percent", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=5, editable="", operId="" }
 ,new t_sys_grid_column_setting(){flag= "RptTimeSale", field="a_kl_rate", title="累计客单占比", width=90, align="right", halign="center", formatter="percent", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=6, editable="", operId="" }
 ,new t_sys_grid_column_setting(){flag= "RptTimeSale", field="sale_amt", title="客单金额", width=90, align="right", halign="center", formatter="amount", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=7, editable="", operId="" }
 ,new t_sys_grid_column_setting(){flag= "RptTimeSale", field="a_sale_amt", title="累计客单金额", width=90, align="right", halign="center", formatter="amount", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=8, editable="", operId="" }
 ,new t_sys_grid_column_setting(){flag= "RptTimeSale", field="saleamt_rate", title="金额占比", width=90, align="right", halign="center", formatter="percent", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=9, editable="", operId="" }
 ,new t_sys_grid_column_setting(){flag= "RptTimeSale", field="a_saleamt_rate", title="累计金额占比", width=90, align="right", halign="center", formatter="percent", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=10, editable="", operId="" }
 ,new t_sys_grid_column_setting(){flag= "RptTimeSale", field="kd_amt", title="平均客单价", width=90, align="right", halign="center", formatter="price", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=11, editable="", operId="" }

};

            // orderIndex runs 0, 1, 2 and then 5 through 11. The numbers rise with list order but
            // are not consecutive.
            return g_col;
       }

        #endregion


   }


}
