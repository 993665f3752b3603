/*
 * Supplies the built-in column layout for the RptVipLoyaltyVipSearch report, with one row per
 * brand and member. The columns cover order count, quantity and amount sold, first and last
 * purchase times, the span between them and days since the last purchase. Get builds the list from
 * literals on each call and shares no state with the other layout classes.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Col;
using JALVINO.XN6.Application.Col.ColumnSetting;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings; its records carry the flag "RptVipLoyaltyVipSearch" so they can
    /// be told apart from other reports' columns.
    /// </summary>
    public class RptVipLoyaltyVipSearch : IColumnSettings
    {
        /// <summary>
        /// Returns a new list of new records each time, so it is safe for a caller to modify the
        /// result. The list holds 12 columns with orderIndex running 0 to 11 in list order.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Every entry is visible, printable and sortable. The numeric columns (documents_num,
            // sale_num, sale_amt, span, lastday_tonow) are right-aligned with "qty" or "amount"
            // formatters. The two purchase-time columns are centred with formatter "", and mobile
            // sits between span and lastday_tonow.
            List<t_sys_grid_column_setting> columnSettings = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){flag="RptVipLoyaltyVipSearch",field="item_brand",title="品牌编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""}, 
                new t_sys_grid_column_setting(){flag="RptVipLoyaltyVipSearch",field="item_brandname",title="品牌名称",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""}, 
                new t_sys_grid_column_setting(){flag="RptVipLoyaltyVipSearch",field="card_id",title="会员号",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""}, 
                new t_sys_grid_column_setting(){flag="RptVipLoyaltyVipSearch",field="vip_name",title="会员名称",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""}, 
                new t_sys_grid_column_setting(){flag="RptVipLoyaltyVipSearch",field="documents_num",title="客单数",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""}, 
                new t_sys_grid_column_setting(){flag="RptVipLoyaltyVipSearch",field="sale_num",title="销售数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""}, 
                new t_sys_grid_column_setting(){flag="RptVipLoyaltyVipSearch",field="sale_amt",title="销售金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""}, 
                new t_sys_grid_column_setting(){flag="RptVipLoyaltyVipSearch",field="last_sale_date",title="最后一次购物时间",width=110,align="center",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""}, 
                new t_sys_grid_column_setting(){flag="RptVipLoyaltyVipSearch",field="first_sale_date",title="首次购物时间",width=110,align="center",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""}, 
                new t_sys_grid_column_setting(){flag="RptVipLoyaltyVipSearch",field="span",title="购物跨度（天）",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""}, 
                new t_sys_grid_column_setting(){flag="RptVipLoyaltyVipSearch",field="mobile",title="手机",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""}, 
                new t_sys_grid_column_setting(){flag="RptVipLoyaltyVipSearch",field="lastday_tonow",title="最后购买距今天数",width=110,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""}  
                   };
            // Returns the 12 records as built, with operId, editable, editor and styler empty on
            // each.
            return columnSettings;
        }
    }
}
