using JALVINO.XN6.Entity;
using System.Collections.Generic;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Column layout for the branch product-listing grid. Of the six layouts here it has the most
    /// columns, 29.
    /// </summary>
    public class RptBranchItemQuery : IColumnSettings
    {
        /// <summary>
        /// Builds a new list on each call, so changing the result does not affect other calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex is not unique: combine_sta and purchase_tax both use 26. Their relative
            // order then depends on list position or on how the consumer sorts ties, so check this
            // before relying on the order.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>(){
             

new t_sys_grid_column_setting(){
 // The flag on every entry must match exactly. Entries here are separated by blank lines only, so
 // a pasted entry from another report keeps its old flag unless edited.
 flag="RptBranchItemQuery",
field="item_no",
title="货号",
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
orderIndex=0,
editable="",
operId=""
},

new t_sys_grid_column_setting(){
 flag="RptBranchItemQuery",
field="item_subno",
title="自编码",
width=110,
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
 flag="RptBranchItemQuery",
field="item_name",
title="品名",
width=130,
align="left",
halign="center",
formatter="",
editor="",
sortable="1",
hidden="0",
checkbox="0",
isPrint="1",
styler="",
orderIndex=2,
editable="",
operId=""
},

new t_sys_grid_column_setting(){
 flag="RptBranchItemQuery",
field="item_subname",
title="商品简称",
width=130,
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
 flag="RptBranchItemQuery",
field="item_size",
title="规格",
width=103,
align="left",
halign="center",
formatter="",
editor="",
sortable="",
hidden="0",
checkbox="",
isPrint="1",
styler="",
orderIndex=4,
editable="",
operId=""
},

new t_sys_grid_column_setting(){
 flag="RptBranchItemQuery",
field="branch_no",
title="机构编码",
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
orderIndex=5,
editable="",
operId=""
},

new t_sys_grid_column_setting(){
 flag="RptBranchItemQuery",
field="branch_name",
title="机构名称",
width=190,
align="left",
halign="center",
formatter="",
editor="",
sortable="",
hidden="0",
checkbox="",
isPrint="1",
styler="",
orderIndex=6,
editable="",
operId=""
},

new t_sys_grid_column_setting(){
 flag="RptBranchItemQuery",
field="c",
title="供应商编码",
width=100,
align="left",
halign="center",
formatter="",
editor="",
sortable="0",
hidden="0",
checkbox="0",
isPrint="0",
styler="",
orderIndex=17,
editable="",
operId=""
},

new t_sys_grid_column_setting(){
 flag="RptBranchItemQuery",
field="main_supcust",
title="供应商名称",
width=120,
align="left",
halign="center",
formatter="",
editor="",
sortable="",
hidden="0",
checkbox="",
isPrint="0",
styler="",
orderIndex=18,
editable="",
operId=""
},

new t_sys_grid_column_setting(){
 flag="RptBranchItemQuery",
field="item_clsno",
title="类别编码",
width=90,
align="left",
halign="center",
formatter="",
editor="",
sortable="0",
hidden="0",
checkbox="0",
isPrint="1",
styler="",
orderIndex=19,
editable="",
operId=""
},
                 

new t_sys_grid_column_setting(){
 flag="RptBranchItemQuery",
field="item_brand",
title="品牌",
width=90,
align="left",
halign="center",
formatter="",
editor="",
sortable="1",
hidden="0",
checkbox="0",
isPrint="1",
styler="",
orderIndex=20,
editable="",
operId=""
},

new t_sys_grid_column_setting(){
 flag="RptBranchItemQuery",
field="product_area",
title="产地",
width=90,
align="left",
halign="center",
formatter="",
editor="",
sortable="1",
hidden="0",
checkbox="0",
isPrint="1",
styler="",
orderIndex=21,
editable="",
operId=""
},

new t_sys_grid_column_setting(){
 flag="RptBranchItemQuery",
field="unit_no",
title="单位",
width=80,
align="left",
halign="center",
formatter="",
editor="",
sortable="",
hidden="0",
checkbox="",
isPrint="1",
styler="",
orderIndex=22,
editable="",
operId=""
},

new t_sys_grid_column_setting(){
 flag="RptBranchItemQuery",
field="measure_flag",
title="计价方式",
width=90,
align="left",
halign="center",
formatter="",
editor="",
sortable="",
hidden="0",
checkbox="",
isPrint="1",
styler="",
orderIndex=23,
editable="",
operId=""
},

new t_sys_grid_column_setting(){
 flag="RptBranchItemQuery",
field="item_sup_flag",
title="经营方式",
width=90,
align="left",
halign="center",
formatter="",
editor="",
sortable="",
hidden="0",
checkbox="",
isPrint="1",
styler="",
orderIndex=24,
editable="",
operId=""
},

new t_sys_grid_column_setting(){
 flag="RptBranchItemQuery",
field="sale_flag",
title="商品属性",
width=90,
align="left",
halign="center",
formatter="",
editor="",
sortable="",
hidden="0",
checkbox="",
isPrint="1",
styler="",
orderIndex=25,
editable="",
operId=""
},

new t_sys_grid_column_setting(){
 flag="RptBranchItemQuery",
field="combine_sta",
title="商品类型",
width=90,
align="left",
halign="center",
formatter="",
editor="",
sortable="",
hidden="0",
checkbox="",
isPrint="1",
styler="",
orderIndex=26,
editable="",
operId=""
},

new t_sys_grid_column_setting(){
 flag="RptBranchItemQuery",
field="purchase_tax",
title="进项税",
width=80,
align="right",
halign="center",
formatter="amount",
editor="",
sortable="1",
hidden="0",
checkbox="0",
isPrint="1",
styler="",
orderIndex=26,
editable="",
operId=""
},

new t_sys_grid_column_setting(){
 flag="RptBranchItemQuery",
field="sale_tax",
title="销项税",
width=80,
align="right",
halign="center",
formatter="amount",
editor="",
sortable="1",
hidden="0",
checkbox="0",
isPrint="1",
styler="",
orderIndex=27,
editable="",
operId=""
},

new t_sys_grid_column_setting(){
 flag="RptBranchItemQuery",
field="vip_acc_flag",
title="是否积分",
width=90,
align="center",
halign="center",
formatter="myCheckbox",
editor="",
sortable="",
hidden="0",
checkbox="",
isPrint="1",
styler="",
orderIndex=28,
editable="",
operId=""
},

new t_sys_grid_column_setting(){
 flag="RptBranchItemQuery",
field="vip_acc_num",
title="积分值",
width=100,
align="right",
halign="center",
formatter="amount",
editor="",
sortable="1",
hidden="0",
checkbox="0",
isPrint="1",
styler="",
orderIndex=29,
editable="",
operId=""
},

new t_sys_grid_column_setting(){
 flag="RptBranchItemQuery",
field="item_stock",
title="维护库存",
width=90,
align="center",
halign="center",
formatter="myCheckbox",
editor="",
sortable="",
hidden="0",
checkbox="",
isPrint="1",
styler="",
orderIndex=30,
editable="",
operId=""
},

new t_sys_grid_column_setting(){
 flag="RptBranchItemQuery",
field="en_gift",
title="前台赠送",
width=90,
align="center",
halign="center",
formatter="myCheckbox",
editor="",
sortable="",
hidden="0",
checkbox="",
isPrint="1",
styler="",
orderIndex=31,
editable="",
operId=""
},

new t_sys_grid_column_setting(){
 flag="RptBranchItemQuery",
field="change_price",
title="前台议价",
width=90,
align="center",
halign="center",
formatter="myCheckbox",
editor="",
sortable="",
hidden="0",
checkbox="",
isPrint="1",
styler="",
orderIndex=32,
editable="",
operId=""
},
               
new t_sys_grid_column_setting(){
 flag="RptBranchItemQuery",
field="en_dis",
title="前台打折",
width=90,
align="center",
halign="center",
formatter="myCheckbox",
editor="",
sortable="",
hidden="0",
checkbox="",
isPrint="1",
styler="",
orderIndex=33,
editable="",
operId=""
},

new t_sys_grid_column_setting(){
 flag="RptBranchItemQuery",
field="branch_price",
title="分店变价",
width=90,
align="center",
halign="center",
formatter="myCheckbox",
editor="",
sortable="",
hidden="0",
checkbox="",
isPrint="1",
styler="",
orderIndex=34,
editable="",
operId=""
},

new t_sys_grid_column_setting(){
 flag="RptBranchItemQuery",
field="build_man",
title="建档人",
width=90,
align="left",
halign="center",
formatter="",
editor="",
sortable="",
hidden="0",
checkbox="",
isPrint="1",
styler="",
orderIndex=35,
editable="",
operId=""
},

new t_sys_grid_column_setting(){
 flag="RptBranchItemQuery",
field="build_date",
title="建档时间",
width=120,
align="center",
halign="center",
formatter="datetime",
editor="",
sortable="",
hidden="0",
checkbox="",
isPrint="1",
styler="",
orderIndex=36,
editable="",
operId=""
},

new t_sys_grid_column_setting(){
 flag="RptBranchItemQuery",
field="last_modi_man",
title="最后修改人",
width=90,
align="left",
halign="center",
formatter="",
editor="",
sortable="",
hidden="0",
checkbox="",
isPrint="1",
styler="",
orderIndex=37,
editable="",
operId=""
},

new t_sys_grid_column_setting(){
 flag="RptBranchItemQuery",
field="modify_date",
title="最后修改时间",
width=120,
align="center",
halign="center",
formatter="datetime",
editor="",
sortable="",
hidden="0",
checkbox="",
isPrint="1",
styler="",
orderIndex=38,
editable="",
operId=""
}
            };

            // The field "c" is shown as the supplier code, and it and main_supcust have isPrint
            // "0". They appear on screen but not in print, unlike the other columns.
            return list;
        }
    }
}
