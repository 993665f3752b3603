/*
 * Defines the columns of the RptPromotionPlanFullMixed report grid as t_sys_grid_column_setting
 * rows keyed by a shared flag field. Get builds twenty-five rows from literals on each call. Rows
 * name only the properties they change and leave the rest at the entity's defaults. The layout
 * moves from plan identity and promotion type through category, threshold and gift amounts to
 * non-sortable scope columns. It then gives the date and time windows and ends with the branch,
 * member and excluded-item scopes. RptPromotionPlanFullMixedOther repeats most of these rows, so
 * shared columns are kept in step by hand.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings; its only state is the flag constant, and no other member reads
    /// or writes data.
    /// </summary>
    public class RptPromotionPlanFullMixed : IColumnSettings
    {
        /// <summary>
        /// Readonly and copied into every row's flag, so the report key is set in one place and
        /// cannot change after construction; all twenty-five rows end up with the same flag.
        /// </summary>
        private readonly string flag = "RptPromotionPlanFullMixed";
        /// <summary>
        /// Creates new rows and a new list on every call, so a caller may sort, hide or edit the
        /// result without affecting any later call.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex is not contiguous. Rows go from 0 to 4, jump to 9 and 10 for cls_no and
            // item_clsname, run from 13 to 19 for the threshold and limit columns, then from 20 to
            // 29. item_brand and send_gift both carry 20, so orderIndex alone does not rank them;
            // in the list, item_brand comes first. A new column placed in the 5–8 or 11–12 gaps
            // would not share an index with any existing row. No row sets hidden, checkbox,
            // isPrint, halign or operId.
            var list = new List<t_sys_grid_column_setting>() {
                new t_sys_grid_column_setting {
                    flag = flag,
                    field = "plan_no",
                    title = "方案编号",
                    width = 140,
                    formatter = "sheetNo",
                    orderIndex = 0
                },
                new t_sys_grid_column_setting {
                    flag = flag,
                    field = "plan_name",
                    title = "方案名称",
                    width = 200,
                    orderIndex = 1
                },
                new t_sys_grid_column_setting {

                                           flag = flag,
                    field = "approve_flag",
                    title = "方案状态",
                    width = 70,
                    align="center",
                    orderIndex = 2
                },
                new t_sys_grid_column_setting {
                    flag = flag,
                    field = "rule_no",
                    title = "促销类型",
                    width = 170,
                    formatter = "ruleNo",
                    orderIndex = 3
                },
                new t_sys_grid_column_setting {
                    flag = flag,
                    field = "range_flag",
                    title = "促销范围",
                    width = 80,
                    formatter = "range",
                    orderIndex = 4
                },
                new t_sys_grid_column_setting {
                    flag = flag,
                    field = "cls_no",
                    title = "类别",
                    width = 90,
                    orderIndex = 9
                },
                new t_sys_grid_column_setting {
                    flag = flag,
                    field = "item_clsname",
                    title = "类别名称",
                    width = 100,
                    orderIndex = 10
                },
                new t_sys_grid_column_setting {
                    flag = flag,
                    field = "amt",
                    title = "买满金额",
                    width = 90,
                    align =  "right",
                    formatter = "amount",
                    orderIndex = 13
                },
                new t_sys_grid_column_setting {
                    flag = flag,
                    field = "qty",
                    title = "买满数量",
                    width = 90,
                    align =  "right",
                    formatter = "qty",
                    orderIndex = 14
                },
                new t_sys_grid_column_setting {
                    flag = flag,
                    field = "ex_amt",
                    title = "增加金额",
                    width = 90,
                    align =  "right",
                    formatter = "amount",
                    orderIndex = 15

                },
                new t_sys_grid_column_setting {
                    flag = flag,
                    field = "ex_amt_dec",
                    title = "减少金额",
                    width = 90,
                    align =  "right",
                    formatter = "amount",
                    orderIndex = 16

                },
                new t_sys_grid_column_setting {
                    flag = flag,
                    field = "ex_qty",
                    title = "赠送数量",
                    width = 90,
                    align =  "right",
                    formatter = "amount",
                    orderIndex = 17
                },
                new t_sys_grid_column_setting {
                    flag = flag,
                    field = "limit",
                    title = "限制赠送数量",
                    width = 90,
                    align =  "right",
                    formatter = "qty",
                    orderIndex = 18
                },
                new t_sys_grid_column_setting {
                    flag = flag,
                    field = "limit_amt",
                    title = "限制赠送金额",
                    width = 100,
                    align =  "right",
                    formatter = "amount",
                    orderIndex = 19
                },
                new t_sys_grid_column_setting {
                    flag = flag,
                    field = "item_brand",
                    title = "品牌条件范围",
                    width = 110,
                    align ="center",
                     sortable = "0",
                    formatter = "itemBrand",
                    orderIndex = 20
                },
                new t_sys_grid_column_setting {
                    flag = flag,
                    field = "send_gift",
                    title = "赠送商品范围",
                    width = 120,
                    align ="center",
                     sortable = "0",
                    formatter = "sendGift",
                    orderIndex = 20
                },
                 new t_sys_grid_column_setting {
                    flag = flag,
                    field = "must_buy",
                    title = "必购商品范围",
                    width = 120,
                    align ="center",
                     sortable = "0",
                    formatter = "mustBuy",
                    orderIndex = 21
                },
                  new t_sys_grid_column_setting {
                    flag = flag,
                    field = "send_cert",
                    title = "赠送礼券范围",
                    width = 120,
                    align ="center",
                    sortable = "0",
                    formatter = "sendCert",
                    orderIndex = 22
                },
                   new t_sys_grid_column_setting {
                    flag = flag,
                    field = "begin_date",
                    title = "开始日期",
                    width = 75,
                    formatter = "date",
                    orderIndex = 23
                },
                    new t_sys_grid_column_setting {
                    flag = flag,
                    field = "end_date",
                    title = "结束日期",
                    width = 75,
                    formatter = "date",
                    orderIndex = 24
                },
                     new t_sys_grid_column_setting {
                    flag = flag,
                    field = "begin_time",
                    title = "开始时段",
                    width = 65,
                    orderIndex = 25
                },
                      new t_sys_grid_column_setting {
                    flag = flag,
                    field = "end_time",
                    title = "结束时段",
                    width = 65,
                    orderIndex = 26
                },
                        new t_sys_grid_column_setting {
                    flag = flag,
                    field = "branch",
                    title = "促销分店范围",
                    width = 90,
                    align ="center",
                 sortable = "0",
                    formatter = "branch",
                    orderIndex = 27
                },
                          new t_sys_grid_column_setting {
                    flag = flag,
                    field = "vip_type",
                    title = "促销会员范围",
                    width = 90,
                    align ="center",
                 sortable = "0",
                    formatter = "vipType",
                    orderIndex = 28
                },
                            new t_sys_grid_column_setting {
                    flag = flag,
                    field = "except_item",
                    title = "不参与商品范围",
                    width = 120,
                    align ="center",
                 sortable = "0",
                    formatter = "exceptItem",
                    orderIndex = 29
                }
            };
            // Returns twenty-five rows in list order, which follows ascending orderIndex except
            // where two rows share 20.
            return list;
        }
    }
}
