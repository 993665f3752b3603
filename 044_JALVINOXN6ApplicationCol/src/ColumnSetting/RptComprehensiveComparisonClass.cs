/*
 * Supplies the fixed grid columns for RptComprehensiveComparisonClass. Get builds ten
 * t_sys_grid_column_setting rows on each call and returns them through IColumnSettings, keeping no
 * state between calls. After the code_id and code_name columns, each measure is placed next to a
 * field prefixed "same": purchase_qty with samePurchase_qty, sale_qty with sameSale_qty,
 * promotion_qty with samePromotion_qty, and vip_qty with sameVip_qty. The row set matches
 * RptComprehensiveComparisonItem and RptComprehensiveComparisonSupply except for flag and the
 * first two titles.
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
    /// Stateless implementation of IColumnSettings. With no fields, every instance produces
    /// identical output.
    /// </summary>
    public class RptComprehensiveComparisonClass : IColumnSettings
    {
        /// <summary>
        /// Each call creates a new list and new row objects, so edits a caller makes stay local to
        /// that result. Every row carries flag "RptComprehensiveComparisonClass".
        /// </summary>
        public System.Collections.Generic.List<JALVINO.XN6.Entity.t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0, 1, 2 and then steps by two (4, 6 and so on up to 16), so sorting
            // by orderIndex gives the same sequence as list order. Only code_name has sortable
            // "1". Widths are 80 for the two code columns, 90 for the measures and 110 for
            // sameVip_qty, totalling 2 × 80 + 7 × 90 + 110 = 900. Every measure column is right
            // aligned with formatter "qty".
            System.Collections.Generic.List<JALVINO.XN6.Entity.t_sys_grid_column_setting> cols = new System.Collections.Generic.List<JALVINO.XN6.Entity.t_sys_grid_column_setting>() { 
			new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptComprehensiveComparisonClass", field="code_id" , title="类别编号", width=80, align="left" , halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0",isPrint="1",styler="", orderIndex=0 , editable="" , operId="" },
				new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptComprehensiveComparisonClass", field="code_name" , title="类别名称", width=80, align="left" , halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0",isPrint="1",styler="", orderIndex=1 , editable="" , operId="" },
				new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptComprehensiveComparisonClass", field="purchase_qty" , title="采购数量", width=90, align="right" , halign="center", formatter="qty", editor="", sortable="0", hidden="0", checkbox="0",isPrint="1",styler="", orderIndex=2 , editable="" , operId="" },
				new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptComprehensiveComparisonClass", field="samePurchase_qty" , title="同期采购数量", width=90, align="right" , halign="center", formatter="qty", editor="", sortable="0", hidden="0", checkbox="0",isPrint="1",styler="", orderIndex=4 , editable="" , operId="" },
				new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptComprehensiveComparisonClass", field="sale_qty" , title="销售数量", width=90, align="right" , halign="center", formatter="qty", editor="", sortable="0", hidden="0", checkbox="0",isPrint="1",styler="", orderIndex=6 , editable="" , operId="" },
				new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptComprehensiveComparisonClass", field="sameSale_qty" , title="同期销售数量", width=90, align="right" , halign="center", formatter="qty", editor="", sortable="0", hidden="0", checkbox="0",isPrint="1",styler="", orderIndex=8 , editable="" , operId="" },
				new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptComprehensiveComparisonClass", field="promotion_qty" , title="促销数量", width=90, align="right" , halign="center", formatter="qty", editor="", sortable="0", hidden="0", checkbox="0",isPrint="1",styler="", orderIndex=10 , editable="" , operId="" },
				new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptComprehensiveComparisonClass", field="samePromotion_qty" , title="同期促销数量", width=90, align="right" , halign="center", formatter="qty", editor="", sortable="0", hidden="0", checkbox="0",isPrint="1",styler="", orderIndex=12 , editable="" , operId="" },
				new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptComprehensiveComparisonClass", field="vip_qty" , title="会员销售数量", width=90, align="right" , halign="center", formatter="qty", editor="", sortable="0", hidden="0", checkbox="0",isPrint="1",styler="", orderIndex=14 , editable="" , operId="" },
				new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptComprehensiveComparisonClass", field="sameVip_qty" , title="同期会员销售数量", width=110, align="right" , halign="center", formatter="qty", editor="", sortable="0", hidden="0", checkbox="0",isPrint="1",styler="", orderIndex=16 , editable="" , operId="" }};

            // The rows are returned in declaration order, which is also ascending orderIndex
            // order.
            return cols;
        }
    }
}
