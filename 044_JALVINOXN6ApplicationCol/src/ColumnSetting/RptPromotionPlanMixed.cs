/*
 * Defines the grid columns for a promotion plan report built on category and brand conditions. It
 * covers the plan header, category, buy thresholds with a discount or special-price rate, a
 * brand-condition range, and the plan's period and scopes. Get returns a new eighteen-entry list
 * on each call, and every entry sits under this class's flag.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptPromotionPlanMixed : IColumnSettings
    {
        /// <summary>
        /// Written into the flag of each column, keeping this layout apart from the other promotion
        /// layouts.
        /// </summary>
        private readonly string flag = "RptPromotionPlanMixed";

        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex values jump: they run 0–4, then 9–10, then 13–23. Category and threshold
            // columns reuse the numbers the full promotion layout gives the same fields (cls_no 9,
            // amt 13). Dates and scopes sit at 17–23 here rather than at 23–29. The numbers still
            // rise down the list, so ordering by orderIndex keeps list order.
            List<t_sys_grid_column_setting> cols = new List<t_sys_grid_column_setting> {
             new t_sys_grid_column_setting{flag=flag,field="plan_no",title="方案编号",width=140,formatter="sheetNo",orderIndex=0},
new t_sys_grid_column_setting{flag=flag,field="plan_name",title="方案名称",width=200,orderIndex=1},
new t_sys_grid_column_setting{flag=flag,field="approve_flag",title="方案状态",width=70,align="center",orderIndex=2},
new t_sys_grid_column_setting{flag=flag,field="rule_no",title="促销类型",width=170,formatter="ruleNo",orderIndex=3},
new t_sys_grid_column_setting{flag=flag,field="range_flag",title="促销范围",width=80,formatter="range",orderIndex=4},

new t_sys_grid_column_setting{flag=flag,field="cls_no",title="类别",width=90,orderIndex=9},
new t_sys_grid_column_setting{flag=flag,field="item_clsname",title="类别名称",width=100,orderIndex=10},

new t_sys_grid_column_setting{flag=flag,field="amt",title="买满金额",width=90,align="right",formatter="amount",orderIndex=13},
new t_sys_grid_column_setting{flag=flag,field="qty",title="买满数量",width=90,align="right",formatter="qty",orderIndex=14},
new t_sys_grid_column_setting{flag=flag,field="rate",title="折扣/特价",width=90,align="right",formatter="rate",orderIndex=15},
new t_sys_grid_column_setting{flag=flag,field="item_brand",title="品牌条件范围",width=90,align="center",sortable="0",formatter="itemBrand",orderIndex=16},

new t_sys_grid_column_setting{flag=flag,field="begin_date",title="开始日期",width=75,formatter="date",orderIndex=17},
new t_sys_grid_column_setting{flag=flag,field="end_date",title="结束日期",width=75,formatter="date",orderIndex=18},
new t_sys_grid_column_setting{flag=flag,field="begin_time",title="开始时段",width=65,orderIndex=19},
new t_sys_grid_column_setting{flag=flag,field="end_time",title="结束时段",width=65,orderIndex=20},
new t_sys_grid_column_setting{flag=flag,field="branch",title="促销分店范围",width=90,align="center",sortable="0",formatter="branch",orderIndex=21},
new t_sys_grid_column_setting{flag=flag,field="vip_type",title="促销会员范围",width=90,align="center",sortable="0",formatter="vipType",orderIndex=22},
new t_sys_grid_column_setting{flag=flag,field="except_item",title="不参与商品范围",width=120,align="center",sortable="0",formatter="exceptItem",orderIndex=23}
            };
            // The caller owns the returned list; no copy stays on the instance.
            return cols;
        }
    }
}
