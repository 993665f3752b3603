/*
 * Supplies the columns for a coupon promotion report grid. They cover plan identity, the coupon
 * type, counts of coupons and people issued and using them, sales driven, amounts deducted, and
 * the branch count. Get builds a new list per call and tags each of its sixteen entries with the
 * class's flag.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptPromotionPlanGift : IColumnSettings
    {
        /// <summary>
        /// Copied into the flag of every column in the list below.
        /// </summary>
        private readonly string flag = "RptPromotionPlanGift";

        /// <summary>
        /// Reads nothing but the flag field, so repeated calls return equal but separate lists.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 to 3 and then 5 to 16, so no entry here uses 4. Every column whose
            // sortable is set to "0" is also centered. The other counts, rates and amounts are
            // right-aligned with the qty or amount formatter.
            List<t_sys_grid_column_setting> cols = new List<t_sys_grid_column_setting> {
             new t_sys_grid_column_setting{flag=flag,field="plan_no",title="方案编号",width=140,formatter="sheetNo",orderIndex=0},
new t_sys_grid_column_setting{flag=flag,field="plan_name",title="方案名称",width=200,orderIndex=1},
new t_sys_grid_column_setting{flag=flag,field="plan_memo",title="方案摘要",width=200,orderIndex=2},
new t_sys_grid_column_setting{flag=flag,field="approve_flag",title="方案状态",width=70,align="center",orderIndex=3},
 
new t_sys_grid_column_setting{flag=flag,field="gift_type",title="券类型编码",width=110,align="center",sortable="0",formatter="gift_type",orderIndex=5},
new t_sys_grid_column_setting{flag=flag,field="gift_typename",title="券类型名称",width=120,align="center",sortable="0",formatter="gift_typename",orderIndex=6},
new t_sys_grid_column_setting{flag=flag,field="gift_count",title="发放总数量",width=90,formatter="qty",align="right",orderIndex=7},
new t_sys_grid_column_setting{flag=flag,field="gift_usecount",title="使用总数量",width=90,formatter="qty",align="right",orderIndex=8},
new t_sys_grid_column_setting{flag=flag,field="use_rate",title="使用率",width=90,formatter="qty",align="right",orderIndex=9},
new t_sys_grid_column_setting{flag=flag,field="sale_amount",title="带动销售总额",width=90,formatter="amount",align="right",orderIndex=10},
new t_sys_grid_column_setting{flag=flag,field="gift_payamount",title="抵扣总金额",width=90,formatter="amount",align="right",orderIndex=11},
new t_sys_grid_column_setting{flag=flag,field="ded_rate",title="抵扣占比",width=90,formatter="qty",align="right",orderIndex=12},
new t_sys_grid_column_setting{flag=flag,field="branchqty",title="分店总数",width=90,align="center",sortable="0",formatter="qty",orderIndex=13},
new t_sys_grid_column_setting{flag=flag,field="gift_pcount",title="发放总人数",width=100,formatter="qty",align="right",orderIndex=14},
new t_sys_grid_column_setting{flag=flag,field="gift_pusecount",title="使用总人数",width=120,align="center",sortable="0",formatter="qty",orderIndex=15},
new t_sys_grid_column_setting{flag=flag,field="gift_unusecount",title="未使用人数",width=110,align="center",sortable="0",formatter="qty",orderIndex=16}
            };
            // Returns the freshly built list; the instance keeps no reference to it.
            return cols;
        }
    }
}
