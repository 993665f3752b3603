/*
 * Builds the column layout for a promotion plan report grid. It covers plan header fields, item
 * and category fields, buy thresholds and gift limits, and the plan's period and scopes. Get
 * creates a new list on every call, so a caller can reorder or edit the entries it gets without
 * changing what later calls return. Every entry carries the same flag value, which groups all
 * thirty columns under one key.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Holds no state beyond the constant flag, so one instance can serve any number of Get calls.
    /// </summary>
    public class RptPromotionPlanFull : IColumnSettings
    {
        /// <summary>
        /// Stamped onto the flag property of every column below, so changing this one string moves
        /// all thirty entries to a different key at once.
        /// </summary>
        private readonly string flag = "RptPromotionPlanFull";

        /// <summary>
        /// Returns thirty entries whose orderIndex runs 0 to 29 with no gaps and matches each
        /// entry's position in the list. Inserting a column in the middle means renumbering every
        /// entry after it to keep index and position aligned.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Entries fall into four groups: plan header (0–5), item identity (6–12), thresholds
            // and gifts (13–22), and period and scopes (23–29). The range columns set sortable to
            // "0", are centered and name their own formatter. Numeric columns are right-aligned
            // with the amount or qty formatter. Properties not set here keep whatever the entity
            // defaults to.
            List<t_sys_grid_column_setting> cols = new List<t_sys_grid_column_setting> {
             new t_sys_grid_column_setting{flag=flag,field="plan_no",title="方案编号",width=140,formatter="sheetNo",orderIndex=0},
new t_sys_grid_column_setting{flag=flag,field="plan_name",title="方案名称",width=200,orderIndex=1},
new t_sys_grid_column_setting{flag=flag,field="approve_flag",title="方案状态",width=70,align="center",orderIndex=2},
new t_sys_grid_column_setting{flag=flag,field="rule_no",title="促销类型",width=170,formatter="ruleNo",orderIndex=3},
new t_sys_grid_column_setting{flag=flag,field="range_flag",title="促销范围",width=80,formatter="range",orderIndex=4},
new t_sys_grid_column_setting{flag=flag,field="parstop",title="是否已终止",width=90,align="center",orderIndex=5},

new t_sys_grid_column_setting{flag=flag,field="item_no",title="货号",width=120,orderIndex=6},
new t_sys_grid_column_setting{flag=flag,field="item_subno",title="自编码",width=100,orderIndex=7},
new t_sys_grid_column_setting{flag=flag,field="item_name",title="品名",width=130,orderIndex=8},
new t_sys_grid_column_setting{flag=flag,field="cls_no",title="类别",width=90,orderIndex=9},
new t_sys_grid_column_setting{flag=flag,field="item_clsname",title="类别名称",width=100,orderIndex=10},
new t_sys_grid_column_setting{flag=flag,field="brand_no",title="品牌",width=90,orderIndex=11},
new t_sys_grid_column_setting{flag=flag,field="item_brandname",title="品牌名称",width=100,orderIndex=12},

new t_sys_grid_column_setting{flag=flag,field="amt",title="买满金额",width=90,formatter="amount",align="right",orderIndex=13},
new t_sys_grid_column_setting{flag=flag,field="qty",title="买满数量",width=90,formatter="qty",align="right",orderIndex=14},
new t_sys_grid_column_setting{flag=flag,field="ex_amt",title="增加金额",width=90,formatter="amount",align="right",orderIndex=15},
new t_sys_grid_column_setting{flag=flag,field="ex_amt_dec",title="减少金额",width=90,formatter="amount",align="right",orderIndex=16},
new t_sys_grid_column_setting{flag=flag,field="ex_qty",title="赠送数量",width=90,formatter="amount",align="right",orderIndex=17},
new t_sys_grid_column_setting{flag=flag,field="limit",title="限制赠送数量",width=90,formatter="qty",align="right",orderIndex=18},
new t_sys_grid_column_setting{flag=flag,field="limit_amt",title="限制赠送金额",width=100,formatter="amount",align="right",orderIndex=19},
new t_sys_grid_column_setting{flag=flag,field="send_gift",title="赠送商品范围",width=120,align="center",sortable="0",formatter="sendGift",orderIndex=20},
new t_sys_grid_column_setting{flag=flag,field="must_buy",title="必购商品范围",width=120,align="center",sortable="0",formatter="mustBuy",orderIndex=21},
new t_sys_grid_column_setting{flag=flag,field="send_cert",title="赠送礼券范围",width=120,align="center",sortable="0",formatter="sendCert",orderIndex=22},

new t_sys_grid_column_setting{flag=flag,field="begin_date",title="开始日期",width=75,formatter="date",orderIndex=23},
new t_sys_grid_column_setting{flag=flag,field="end_date",title="结束日期",width=75,formatter="date",orderIndex=24},
new t_sys_grid_column_setting{flag=flag,field="begin_time",title="开始时段",width=65,orderIndex=25},
new t_sys_grid_column_setting{flag=flag,field="end_time",title="结束时段",width=65,orderIndex=26},
new t_sys_grid_column_setting{flag=flag,field="branch",title="促销分店范围",width=90,align="center",sortable="0",formatter="branch",orderIndex=27},
new t_sys_grid_column_setting{flag=flag,field="vip_type",title="促销会员范围",width=90,align="center",sortable="0",formatter="vipType",orderIndex=28},
new t_sys_grid_column_setting{flag=flag,field="except_item",title="不参与商品范围",width=120,align="center",sortable="0",formatter="exceptItem",orderIndex=29}
            };
            // Hands back the list built above; nothing is cached on the instance, so the next call
            // builds it again.
            return cols;
        }
    }
}
