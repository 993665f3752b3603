using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Column layout for the product-code change stock grid. It shows the new and original item
    /// codes with the quantities for the change.
    /// </summary>
    public class RptCDStockQuery : IColumnSettings
    {
        /// <summary>
        /// Returns a new list on each call.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex jumps from 3 to 8. Indexes 4..7 are unused between the item name and
            // real_qty.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>(){
             
new t_sys_grid_column_setting(){
 // Every entry carries this flag, and it must match across all thirteen columns.
 flag="RptCDStockQuery",
field="sheet_no",
title="单据编号",
width=120,
align="left",
halign="center",
formatter="",
editor="",
sortable="0",
hidden="0",
checkbox="0",
isPrint="1",
styler="",
orderIndex=0,
editable="",
operId=""
},

new t_sys_grid_column_setting(){
 flag="RptCDStockQuery",
field="new_item",
title="新货号",
width=100,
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

new t_sys_grid_column_setting(){
 flag="RptCDStockQuery",
field="item_no",
title="原货号",
width=100,
align="left",
halign="center",
formatter="",
editor="",
sortable="0",
hidden="0",
checkbox="0",
isPrint="1",
styler="",
orderIndex=2,
editable="",
operId=""
},

new t_sys_grid_column_setting(){
 flag="RptCDStockQuery",
field="item_name",
title="原商品名称",
width=210,
align="left",
halign="center",
formatter="",
editor="",
sortable="1",
hidden="0",
checkbox="0",
isPrint="1",
styler="",
orderIndex=3,
editable="",
operId=""
},




new t_sys_grid_column_setting(){
 flag="RptCDStockQuery",
field="real_qty",
title="可售数量",
width=80,
align="right",
halign="center",
formatter="qty",
editor="",
sortable="",
hidden="0",
checkbox="",
isPrint="1",
styler="",
orderIndex=8,
editable="",
operId=""
},

new t_sys_grid_column_setting(){
 flag="RptCDStockQuery",
field="sale_qty",
title="销售数量",
width=80,
align="right",
halign="center",
formatter="qty",
editor="",
sortable="",
hidden="0",
checkbox="",
isPrint="1",
styler="",
orderIndex=9,
editable="",
operId=""
},
                
new t_sys_grid_column_setting(){
 flag="RptCDStockQuery",
field="stock_qty",
title="剩余数量",
width=80,
align="right",
halign="center",
formatter="qty",
editor="",
sortable="",
hidden="0",
checkbox="",
isPrint="1",
styler="",
orderIndex=10,
editable="",
operId=""
},

new t_sys_grid_column_setting(){
 flag="RptCDStockQuery",
field="cd_status",
title="状态",
width=80,
align="left",
halign="center",
formatter="",
editor="",
sortable="0",
hidden="0",
checkbox="0",
isPrint="1",
styler="",
orderIndex=11,
editable="",
operId=""
},

new t_sys_grid_column_setting(){
 flag="RptCDStockQuery",
field="branch_no",
title="分店编号",
width=80,
align="left",
halign="center",
formatter="",
editor="",
sortable="0",
hidden="0",
checkbox="0",
isPrint="1",
styler="",
orderIndex=12,
editable="",
operId=""
},




new t_sys_grid_column_setting(){
 flag="RptCDStockQuery",
field="branch_name",
title="分店名称",
width=100,
align="left",
halign="center",
formatter="",
editor="",
sortable="1",
hidden="0",
checkbox="0",
isPrint="1",
styler="",
orderIndex=13,
editable="",
operId=""
},

new t_sys_grid_column_setting(){
 flag="RptCDStockQuery",
field="work_date",
title="生效日期",
width=80,
align="left",
halign="center",
formatter="date",
editor="",
sortable="1",
hidden="0",
checkbox="0",
isPrint="1",
styler="",
orderIndex=14,
editable="",
operId=""
},

new t_sys_grid_column_setting(){
 flag="RptCDStockQuery",
field="oper_name",
title="操作员",
width=80,
align="left",
halign="center",
formatter="",
editor="",
sortable="1",
hidden="0",
checkbox="0",
isPrint="1",
styler="",
orderIndex=15,
editable="",
operId=""
},

new t_sys_grid_column_setting(){
 flag="RptCDStockQuery",
field="confirm_manName",
title="审核人",
width=80,
align="left",
halign="center",
formatter="",
editor="",
sortable="1",
hidden="0",
checkbox="0",
isPrint="1",
styler="",
orderIndex=16,
editable="",
operId=""
},


new t_sys_grid_column_setting(){
 flag="RptCDStockQuery",
field="memo",
title="备注",
width=160,
align="left",
halign="center",
formatter="",
editor="",
sortable="1",
hidden="0",
checkbox="0",
isPrint="1",
styler="",
orderIndex=17,
editable="",
operId=""
}

            };

            // The last three quantity columns use the qty formatter and leave sortable as "". The
            // text columns either set it to "1" or mark it "0".
            return list;
        }
    }
}
