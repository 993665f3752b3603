/*
 * Supplies the fixed grid columns for RptCustLosingAnalysis. Get builds eight
 * t_sys_grid_column_setting rows per call and returns them through IColumnSettings, keeping no
 * state. The rows start with a customer code and name (supcust_no, supcust_name). They continue
 * with accumulated amount and count, a per-sheet amount, the last activity time and sheet number,
 * and sup_lastDays.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using Newtonsoft.Json;
using JALVINO.XN6.Domain.Core;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Service.Core.Column;
using System.Runtime.Serialization.Json;
using JalviNo.eShop.FrameWorkLib;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Declares no fields, so every instance yields the same layout.
    /// </summary>
    public class RptCustLosingAnalysis : IColumnSettings
    {
        /// <summary>
        /// Creates a new list and new rows on each call, every row with flag
        /// "RptCustLosingAnalysis" and sortable "1". Edits to the result do not carry into later
        /// calls.
        /// </summary>
        public System.Collections.Generic.List<JALVINO.XN6.Entity.t_sys_grid_column_setting> Get()
        {
            // orderIndex values are 0, 1 and then 4 through 9, which rise in list order, so
            // sorting by orderIndex keeps this sequence. sup_lastTime and sup_lastSheetNo are
            // centered and 150 wide, using formatters "datetime" and "sheetNo"; sup_lastDays uses
            // "int". Widths total 90 + 120 + 3 × 100 + 2 × 150 + 80 = 890.
            System.Collections.Generic.List<JALVINO.XN6.Entity.t_sys_grid_column_setting> cols = new System.Collections.Generic.List<JALVINO.XN6.Entity.t_sys_grid_column_setting>() {
			new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptCustLosingAnalysis", field="supcust_no" , title="客户编码", width=90, align="left" , halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0",isPrint="1",styler="", orderIndex=0 , editable="" , operId="" },
				new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptCustLosingAnalysis", field="supcust_name" , title="客户名称", width=120, align="left" , halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0",isPrint="1",styler="", orderIndex=1 , editable="" , operId="" },
				new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptCustLosingAnalysis", field="sup_sumAmt" , title="累计消费金额", width=100, align="right" , halign="center", formatter="amount", editor="", sortable="1", hidden="0", checkbox="",isPrint="1",styler="", orderIndex=4 , editable="" , operId="" },
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptCustLosingAnalysis", field="sup_sumCnt" , title="累计消费单数", width=100, align="right" , halign="center", formatter="", editor="int", sortable="1", hidden="0", checkbox="",isPrint="1",styler="", orderIndex=5 , editable="" , operId="" },
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptCustLosingAnalysis", field="sup_avgAmt" , title="每单消费金额", width=100, align="right" , halign="center", formatter="", editor="amount", sortable="1", hidden="0", checkbox="",isPrint="1",styler="", orderIndex=6 , editable="" , operId="" },
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptCustLosingAnalysis", field="sup_lastTime" , title="最后消费时间", width=150, align="center" , halign="center", formatter="datetime", editor="", sortable="1", hidden="0", checkbox="0",isPrint="1",styler="", orderIndex=7 , editable="" , operId="" },
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptCustLosingAnalysis", field="sup_lastSheetNo" , title="最后消费单号", width=150, align="center" , halign="center", formatter="sheetNo", editor="", sortable="1", hidden="0", checkbox="0",isPrint="1",styler="", orderIndex=8 , editable="" , operId="" },
                new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptCustLosingAnalysis", field="sup_lastDays" , title="未消费天数", width=80, align="right" , halign="center", formatter="int", editor="", sortable="1", hidden="0", checkbox="0",isPrint="1",styler="", orderIndex=9 , editable="" , operId="" }};

            // The rows are returned in declaration order.
            return cols;
        }
    }
}
