/*
 * Supplies the fixed grid column layout for the report flagged "RptDeliveryStaffSummaryClass". Get
 * returns twenty-two t_sys_grid_column_setting rows, built fresh on each call and kept nowhere
 * afterwards. The rows cover the person fields order_man and name, the area and date fields, the
 * vip fields, the item and unit fields, the quantity and price columns, the brand and class
 * fields, and memo. Flags are strings, not booleans, and several are left as empty strings instead
 * of "0".
 */
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Has no state. The layout comes entirely from the literal list built in Get.
    /// </summary>
    public class RptDeliveryStaffSummaryClass : IColumnSettings
    {
        /// <summary>
        /// Builds and returns the list directly, with no parameters and no lookups, so the result
        /// never varies between calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex here runs from 0 to 21 with no gaps or repeats, matching list position.
            // Six rows set editable to "1" and checkbox to "": area_id, area_name, valid_date,
            // delivery_time_name, vip_address and item_subno. The other rows use "0" for checkbox
            // and "" for editable. delivery_time_name is the one row whose sortable is "" rather
            // than "1" or "0". Sortable is "0" on name, unit_no, item_size, the two quantity
            // columns, the brand and class columns, and memo. valid_date uses formatter "date"
            // here but "dateNotBySetting" in RptDeliveryProfitSheet. Each report class must
            // therefore be edited on its own, even where field names match. large_qty, real_qty
            // and valid_price are the right-aligned numeric columns.
            List<t_sys_grid_column_setting> lst = new List<t_sys_grid_column_setting>() { 
            new t_sys_grid_column_setting{flag="RptDeliveryStaffSummaryClass",field="order_man",title="送奶员编号",width=85,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptDeliveryStaffSummaryClass",field="name",title="送奶员名称",width=85,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptDeliveryStaffSummaryClass",field="area_id",title="区域编号",width=85,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="1",operId=""},
            new t_sys_grid_column_setting{flag="RptDeliveryStaffSummaryClass",field="area_name",title="区域名称",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="1",operId=""},
            new t_sys_grid_column_setting{flag="RptDeliveryStaffSummaryClass",field="valid_date",title="派送日期",width=100,align="left",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="1",operId=""},

            new t_sys_grid_column_setting{flag="RptDeliveryStaffSummaryClass",field="vip_card_id",title="会员ID",width=85,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptDeliveryStaffSummaryClass",field="vip_card_name",title="会员名称",width=85,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},

            new t_sys_grid_column_setting{flag="RptDeliveryStaffSummaryClass",field="item_no",title="货号",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptDeliveryStaffSummaryClass",field="item_name",title="品名",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},

            new t_sys_grid_column_setting{flag="RptDeliveryStaffSummaryClass",field="delivery_time_name",title="派送时间",width=100,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9,editable="1",operId=""},
            new t_sys_grid_column_setting{flag="RptDeliveryStaffSummaryClass",field="vip_address",title="派送地址",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=10,editable="1",operId=""},

            new t_sys_grid_column_setting{flag="RptDeliveryStaffSummaryClass",field="item_subno",title="自编码",width=85,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=11,editable="1",operId=""},
            new t_sys_grid_column_setting{flag="RptDeliveryStaffSummaryClass",field="unit_no",title="单位",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptDeliveryStaffSummaryClass",field="item_size",title="规格",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptDeliveryStaffSummaryClass",field="large_qty",title="箱数",width=80,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId=""},

            new t_sys_grid_column_setting{flag="RptDeliveryStaffSummaryClass",field="real_qty",title="数量",width=120,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=15,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptDeliveryStaffSummaryClass",field="valid_price",title="单价",width=120,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=16,editable="",operId=""},

            new t_sys_grid_column_setting{flag="RptDeliveryStaffSummaryClass",field="item_brand",title="品牌",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=17,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptDeliveryStaffSummaryClass",field="item_brandname",title="品牌名称",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=18,editable="",operId=""},

            new t_sys_grid_column_setting{flag="RptDeliveryStaffSummaryClass",field="item_clsno",title="类别",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=19,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptDeliveryStaffSummaryClass",field="item_clsname",title="类别名称",width=60,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=20,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptDeliveryStaffSummaryClass",field="memo",title="备注",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=21,editable="",operId=""}
            };
            // Returned unsorted, in the list order above, which here matches orderIndex.
            return lst;
        }
    }
}
