/*
 * Supplies the fixed column layout for the RptBranchPerformance grid as a list of
 * t_sys_grid_column_setting rows. Get builds that list from literal object initialisers on every
 * call and returns it through the IColumnSettings contract. It takes no input, shares no state and
 * needs no call order. Each row holds one column's field name, title, width, alignment, formatter
 * token and string flags. A row's position in the list matches its orderIndex. The other report
 * column classes in this folder follow the same shape and differ only in flag and row contents.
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
    /// Implements IColumnSettings through its single Get method. The class declares no fields, so
    /// any instance returns the same layout and nothing carries over between calls.
    /// </summary>
    public class RptBranchPerformance : IColumnSettings
    {
        /// <summary>
        /// Returns 23 column rows with orderIndex 0 through 22 and no gaps, each stamped with flag
        /// "RptBranchPerformance". The list and every row object are created inside the call, so a
        /// caller that changes a width or title on the result does not affect what the next call
        /// returns. There is no argument, so there is no null or empty input case, and the result
        /// is never null or empty.
        /// </summary>
        public System.Collections.Generic.List<JALVINO.XN6.Entity.t_sys_grid_column_setting> Get()
        {
            // The two identity columns, branch_no and branch_name, are 120 wide and left aligned.
            // Every measure column after them is right aligned and 110 wide, except oo_amt and
            // loss_amt at 90. Quantity fields use formatter "qty" and money fields use "amount".
            // The four rate fields (loss_rate, branch_cost_rate, profit_rate, avg_rate) use
            // "percent". Widths total 2 × 120 + 19 × 110 + 2 × 90 = 2510. Every row sets sortable
            // "0", hidden "0" and isPrint "1". A new column should keep flag equal to the class
            // name and take the next orderIndex, 23, so that list order and orderIndex stay
            // aligned.
            System.Collections.Generic.List<JALVINO.XN6.Entity.t_sys_grid_column_setting> cols = new System.Collections.Generic.List<JALVINO.XN6.Entity.t_sys_grid_column_setting>() { 
			new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptBranchPerformance", field="branch_no" , title="分店编号", width=120, align="left" , halign="center", formatter="branch_no", editor="", sortable="0", hidden="0", checkbox="0",isPrint="1",styler="", orderIndex=0 , editable="" , operId="" },
				new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptBranchPerformance", field="branch_name" , title="分店名称", width=120, align="left" , halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0",isPrint="1",styler="", orderIndex=1 , editable="" , operId="" },
				new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptBranchPerformance", field="init_qty" , title="期初数量", width=110, align="right" , halign="center", formatter="qty", editor="", sortable="0", hidden="0", checkbox="",isPrint="1",styler="", orderIndex=2 , editable="" , operId="" },
				new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptBranchPerformance", field="init_amt" , title="期初金额", width=110, align="right" , halign="center", formatter="amount", editor="", sortable="0", hidden="0", checkbox="",isPrint="1",styler="", orderIndex=3 , editable="" , operId="" },
				new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptBranchPerformance", field="pi_qty" , title="采购数量", width=110, align="right" , halign="center", formatter="qty", editor="", sortable="0", hidden="0", checkbox="0",isPrint="1",styler="", orderIndex=4 , editable="" , operId="" },
				new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptBranchPerformance", field="pi_amt" , title="采购金额", width=110, align="right" , halign="center", formatter="amount", editor="", sortable="0", hidden="0", checkbox="0",isPrint="1",styler="", orderIndex=5 , editable="" , operId="" },
				new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptBranchPerformance", field="di_qty" , title="调拨入库", width=110, align="right" , halign="center", formatter="qty", editor="", sortable="0", hidden="0", checkbox="0",isPrint="1",styler="", orderIndex=6 , editable="" , operId="" },
				new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptBranchPerformance", field="pos_qty" , title="销售数量", width=110, align="right" , halign="center", formatter="qty", editor="", sortable="0", hidden="0", checkbox="0",isPrint="1",styler="", orderIndex=7 , editable="" , operId="" },
				new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptBranchPerformance", field="pos_amt" , title="销售金额", width=110, align="right" , halign="center", formatter="amount", editor="", sortable="0", hidden="0", checkbox="",isPrint="1",styler="", orderIndex=8 , editable="" , operId="" },
				new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptBranchPerformance", field="do_qty" , title="调拨出库", width=110, align="right" , halign="center", formatter="qty", editor="", sortable="0", hidden="0", checkbox="",isPrint="1",styler="", orderIndex=9 , editable="" , operId="" },
				new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptBranchPerformance", field="oo_qty" , title="其他数量", width=110, align="right" , halign="center", formatter="qty", editor="", sortable="0", hidden="0", checkbox="",isPrint="1",styler="", orderIndex=10 , editable="" , operId="" },
				new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptBranchPerformance", field="oo_amt" , title="其他金额", width=90, align="right" , halign="center", formatter="amount", editor="", sortable="0", hidden="0", checkbox="",isPrint="1",styler="", orderIndex=11 , editable="" , operId="" },
				new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptBranchPerformance", field="loss_qty" , title="损耗数量", width=110, align="right" , halign="center", formatter="qty", editor="", sortable="0", hidden="0", checkbox="0",isPrint="1",styler="", orderIndex=12 , editable="" , operId="" },
				new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptBranchPerformance", field="loss_amt" , title="损耗金额", width=90, align="right" , halign="center", formatter="amount", editor="", sortable="0", hidden="0", checkbox="0",isPrint="1",styler="", orderIndex=13 , editable="" , operId="" },
				new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptBranchPerformance", field="loss_rate" , title="损耗率", width=110, align="right" , halign="center", formatter="percent", editor="", sortable="0", hidden="0", checkbox="",isPrint="1",styler="", orderIndex=14 , editable="" , operId="" },
				new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptBranchPerformance", field="branch_cost" , title="门店费用", width=110, align="right" , halign="center", formatter="amount", editor="", sortable="0", hidden="0", checkbox="",isPrint="1",styler="", orderIndex=15 , editable="" , operId="" },
				new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptBranchPerformance", field="branch_cost_rate" , title="费用率", width=110, align="right" , halign="center", formatter="percent", editor="", sortable="0", hidden="0", checkbox="",isPrint="1",styler="", orderIndex=16 , editable="" , operId="" },
				new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptBranchPerformance", field="settle_qty" , title="结存数量", width=110, align="right" , halign="center", formatter="qty", editor="", sortable="0", hidden="0", checkbox="",isPrint="1",styler="", orderIndex=17 , editable="" , operId="" },
				new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptBranchPerformance", field="settle_amt" , title="结存金额", width=110, align="right" , halign="center", formatter="amount", editor="", sortable="0", hidden="0", checkbox="",isPrint="1",styler="", orderIndex=18 , editable="" , operId="" },
				new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptBranchPerformance", field="profit_amt" , title="净利金额", width=110, align="right" , halign="center", formatter="amount", editor="", sortable="0", hidden="0", checkbox="",isPrint="1",styler="", orderIndex=19 , editable="" , operId="" },
				new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptBranchPerformance", field="profit_rate" , title="净利率", width=110, align="right" , halign="center", formatter="percent", editor="", sortable="0", hidden="0", checkbox="",isPrint="1",styler="", orderIndex=20 , editable="" , operId="" },
				new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptBranchPerformance", field="avg_cost_amt" , title="销售成本", width=110, align="right" , halign="center", formatter="amount", editor="", sortable="0", hidden="0", checkbox="",isPrint="1",styler="", orderIndex=21 , editable="" , operId="" },
				new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptBranchPerformance", field="avg_rate" , title="销售毛利率", width=110, align="right" , halign="center", formatter="percent", editor="", sortable="0", hidden="0", checkbox="",isPrint="1",styler="", orderIndex=22 , editable="" , operId="" }};

            // The list is returned in declaration order, so for every row its list index equals
            // its orderIndex, for example branch_name at index 1 with orderIndex 1.
            return cols;
        }
    }
}
