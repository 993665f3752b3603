/*
 * Supplies the fixed grid columns for RptComprehensiveComparisonItem. Get builds ten
 * t_sys_grid_column_setting rows per call and returns them through IColumnSettings, with no state
 * kept. The columns start with code_id and code_name, followed by four measure pairs. Each pair
 * sets a current field next to its "same"-prefixed counterpart: purchase, sale, promotion and vip
 * quantities. Apart from flag and the first two titles, the rows match the class and supplier
 * variants of this comparison.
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
    /// Holds no fields, so any instance returns the same layout.
    /// </summary>
    public class RptComprehensiveComparisonItem : IColumnSettings
    {
        /// <summary>
        /// Builds a fresh list on every call, with each row's flag set to
        /// "RptComprehensiveComparisonItem". Changing the returned rows does not alter later
        /// results.
        /// </summary>
        public System.Collections.Generic.List<JALVINO.XN6.Entity.t_sys_grid_column_setting> Get()
        {
            // orderIndex values are 0, 1, 2, 4, 6, 8, 10, 12, 14 and 16, which still rise in list
            // order. code_name is the only row with sortable "1". Widths add up to 80 + 80 + 7 ×
            // 90 + 110 = 900, with sameVip_qty the widest measure. Every quantity column uses
            // formatter "qty" and right alignment, while the two code columns are left aligned.
            System.Collections.Generic.List<JALVINO.XN6.Entity.t_sys_grid_column_setting> cols = new System.Collections.Generic.List<JALVINO.XN6.Entity.t_sys_grid_column_setting>() { 
			new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptComprehensiveComparisonItem", field="code_id" , title="货号", width=80, align="left" , halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0",isPrint="1",styler="", orderIndex=0 , editable="" , operId="" },
				new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptComprehensiveComparisonItem", field="code_name" , title="品名", width=80, align="left" , halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0",isPrint="1",styler="", orderIndex=1 , editable="" , operId="" },
				new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptComprehensiveComparisonItem", field="purchase_qty" , title="采购数量", width=90, align="right" , halign="center", formatter="qty", editor="", sortable="0", hidden="0", checkbox="0",isPrint="1",styler="", orderIndex=2 , editable="" , operId="" },
				new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptComprehensiveComparisonItem", field="samePurchase_qty" , title="同期采购数量", width=90, align="right" , halign="center", formatter="qty", editor="", sortable="0", hidden="0", checkbox="0",isPrint="1",styler="", orderIndex=4 , editable="" , operId="" },
				new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptComprehensiveComparisonItem", field="sale_qty" , title="销售数量", width=90, align="right" , halign="center", formatter="qty", editor="", sortable="0", hidden="0", checkbox="0",isPrint="1",styler="", orderIndex=6 , editable="" , operId="" },
				new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptComprehensiveComparisonItem", field="sameSale_qty" , title="同期销售数量", width=90, align="right" , halign="center", formatter="qty", editor="", sortable="0", hidden="0", checkbox="0",isPrint="1",styler="", orderIndex=8 , editable="" , operId="" },
				new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptComprehensiveComparisonItem", field="promotion_qty" , title="促销数量", width=90, align="right" , halign="center", formatter="qty", editor="", sortable="0", hidden="0", checkbox="0",isPrint="1",styler="", orderIndex=10 , editable="" , operId="" },
				new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptComprehensiveComparisonItem", field="samePromotion_qty" , title="同期促销数量", width=90, align="right" , halign="center", formatter="qty", editor="", sortable="0", hidden="0", checkbox="0",isPrint="1",styler="", orderIndex=12 , editable="" , operId="" },
				new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptComprehensiveComparisonItem", field="vip_qty" , title="会员销售数量", width=90, align="right" , halign="center", formatter="qty", editor="", sortable="0", hidden="0", checkbox="0",isPrint="1",styler="", orderIndex=14 , editable="" , operId="" },
				new JALVINO.XN6.Entity.t_sys_grid_column_setting(){flag="RptComprehensiveComparisonItem", field="sameVip_qty" , title="同期会员销售数量", width=110, align="right" , halign="center", formatter="qty", editor="", sortable="0", hidden="0", checkbox="0",isPrint="1",styler="", orderIndex=16 , editable="" , operId="" }};

            // The list is returned exactly as declared, in orderIndex order.
            return cols;
        }
    }
}
