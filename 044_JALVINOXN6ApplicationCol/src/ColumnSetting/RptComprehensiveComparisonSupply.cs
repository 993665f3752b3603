/*
 * Supplies the fixed grid columns for RptComprehensiveComparisonSupply. Get builds ten
 * t_sys_grid_column_setting rows per call and returns them via IColumnSettings, keeping nothing
 * between calls. The code_id and code_name columns come first. The purchase, sale, promotion and
 * vip quantity fields follow, each placed directly next to its "same"-prefixed partner. The row
 * set is the same as the class and item comparison layouts except for flag and the first two
 * titles.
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
    /// A stateless IColumnSettings implementation with no fields.
    /// </summary>
    public class RptComprehensiveComparisonSupply : IColumnSettings
    {
        /// <summary>
        /// Each call allocates a new list and new rows, all with flag
        /// "RptComprehensiveComparisonSupply". Callers can therefore change the result without
        /// affecting the next call.
        /// </summary>
        public System.Collections.Generic.List<JALVINO.XN6.Entity.t_sys_grid_column_setting> Get()
        {
            // orderIndex goes 0, 1, 2 and then 4 through 16 in steps of two, so ascending
            // orderIndex reproduces list order. Only code_name is marked sortable "1". Widths
            // total 2 × 80 + 7 × 90 + 110 = 900. The eight measure columns are right aligned and
            // use formatter "qty"; the two code columns are left aligned with no formatter.
            System.Collections.Generic.List<JALVINO.XN6.Entity.t_sys_grid_column_setting> cols = new System.Collections.Generic.List<JALVINO.XN6.Entity.t_sys_grid_column_setting>() { 
			new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptComprehensiveComparisonSupply", field="code_id" , title="供应商编码", width=80, align="left" , halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0",isPrint="1",styler="", orderIndex=0 , editable="" , operId="" },
				new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptComprehensiveComparisonSupply", field="code_name" , title="供应商名称", width=80, align="left" , halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0",isPrint="1",styler="", orderIndex=1 , editable="" , operId="" },
				new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptComprehensiveComparisonSupply", field="purchase_qty" , title="采购数量", width=90, align="right" , halign="center", formatter="qty", editor="", sortable="0", hidden="0", checkbox="0",isPrint="1",styler="", orderIndex=2 , editable="" , operId="" },
				new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptComprehensiveComparisonSupply", field="samePurchase_qty" , title="同期采购数量", width=90, align="right" , halign="center", formatter="qty", editor="", sortable="0", hidden="0", checkbox="0",isPrint="1",styler="", orderIndex=4 , editable="" , operId="" },
				new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptComprehensiveComparisonSupply", field="sale_qty" , title="销售数量", width=90, align="right" , halign="center", formatter="qty", editor="", sortable="0", hidden="0", checkbox="0",isPrint="1",styler="", orderIndex=6 , editable="" , operId="" },
				new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptComprehensiveComparisonSupply", field="sameSale_qty" , title="同期销售数量", width=90, align="right" , halign="center", formatter="qty", editor="", sortable="0", hidden="0", checkbox="0",isPrint="1",styler="", orderIndex=8 , editable="" , operId="" },
				new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptComprehensiveComparisonSupply", field="promotion_qty" , title="促销数量", width=90, align="right" , halign="center", formatter="qty", editor="", sortable="0", hidden="0", checkbox="0",isPrint="1",styler="", orderIndex=10 , editable="" , operId="" },
				new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptComprehensiveComparisonSupply", field="samePromotion_qty" , title="同期促销数量", width=90, align="right" , halign="center", formatter="qty", editor="", sortable="0", hidden="0", checkbox="0",isPrint="1",styler="", orderIndex=12 , editable="" , operId="" },
				new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptComprehensiveComparisonSupply", field="vip_qty" , title="会员销售数量", width=90, align="right" , halign="center", formatter="qty", editor="", sortable="0", hidden="0", checkbox="0",isPrint="1",styler="", orderIndex=14 , editable="" , operId="" },
				new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptComprehensiveComparisonSupply", field="sameVip_qty" , title="同期会员销售数量", width=110, align="right" , halign="center", formatter="qty", editor="", sortable="0", hidden="0", checkbox="0",isPrint="1",styler="", orderIndex=16 , editable="" , operId="" }};

            // The list is returned in declaration order, matching ascending orderIndex.
            return cols;
        }
    }
}
