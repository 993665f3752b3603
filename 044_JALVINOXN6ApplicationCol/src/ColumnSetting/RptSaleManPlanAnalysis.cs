/*
 * Builds the fixed list of grid column definitions for the salesperson plan analysis report. It
 * starts with two identifying columns, followed by six metric groups. Each group has four columns:
 * a target, a completed value (suffix _r), a base commission (_n_r) and an extra commission
 * (_o_r). Get is the class's only member and its IColumnSettings implementation. It keeps no
 * state, so every call builds a brand-new list of new objects, and callers can alter them without
 * affecting later calls. All 30 rows share the same flag string and the same string-encoded switch
 * values.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 营业员计划分析
    /// </summary>
    public class RptSaleManPlanAnalysis : IColumnSettings
    {
        /// <summary>
        /// Returns 30 column definitions. Nothing is read from parameters, fields or other shared
        /// state, so the result depends only on the initializer below. To add or remove a column,
        /// edit that initializer. Keep the flag literal identical to the other rows, give the new
        /// row an orderIndex that fits its position, and follow the group's formatter convention so
        /// it matches its neighbours.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Every row sets every property explicitly, and its switches are strings. On all 30
            // rows here, sortable, hidden and checkbox are "0" and isPrint is "1", while editor,
            // styler, editable and operId are empty. orderIndex runs 0 to 5 for the first six
            // rows, then jumps to 10 and rises by one to 33. That leaves 6 to 9 unused, yet
            // orderIndex still increases strictly down the list, so sorting by it reproduces
            // declaration order. The formatter follows the value kind. Targets and completed
            // values of the count metrics (vip_qty, sale_qty, allsale_qty, ret_qty) use "qty".
            // Both amount metrics and every commission column use "amount". The avg_price pair
            // uses "price", and sale_id alone uses "sheetNo". The two identifier columns are
            // left-aligned at widths 80 and 120. Every metric column is right-aligned at width
            // 140.
            List<t_sys_grid_column_setting> columnList = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){flag="RptSaleManPlanAnalysis",field="sale_id", title = "营销员编码", width =80,align="left",halign="center",formatter="sheetNo",editor="",sortable="0",hidden="0",checkbox="0", isPrint="1",styler="",orderIndex = 0,editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag="RptSaleManPlanAnalysis",field="sale_name", title = "营销员名称", width =120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0", isPrint="1",styler="",orderIndex = 1,editable = "", operId = "" },

                new t_sys_grid_column_setting(){flag="RptSaleManPlanAnalysis",field="vip_qty", title = "新会员目标数量", width =140,align="right",halign="center",editor="",formatter="qty",sortable="0",hidden="0",checkbox="0", isPrint="1",styler="",orderIndex = 2,editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag="RptSaleManPlanAnalysis",field="vip_qty_r", title = "新会员已完成数量", width =140,align="right",halign="center",editor="",formatter="qty",sortable="0",hidden="0",checkbox="0", isPrint="1",styler="",orderIndex = 3,editable = "", operId = "" },

                new t_sys_grid_column_setting(){flag="RptSaleManPlanAnalysis",field="vip_qty_n_r", title = "新会员基础提成", width =140,align="right",halign="center",editor="",formatter="amount",sortable="0",hidden="0",checkbox="0", isPrint="1",styler="",orderIndex = 4,editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag="RptSaleManPlanAnalysis",field="vip_qty_o_r", title = "新会员额外提成", width =140,align="right",halign="center",editor="",formatter="amount",sortable="0",hidden="0",checkbox="0", isPrint="1",styler="",orderIndex = 5,editable = "", operId = "" },


                new t_sys_grid_column_setting(){flag="RptSaleManPlanAnalysis",field="sale_qty", title = "首次消费目标数量", width =140,align="right",halign="center",editor="",formatter="qty",sortable="0",hidden="0",checkbox="0", isPrint="1",styler="",orderIndex = 10,editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag="RptSaleManPlanAnalysis",field="sale_qty_r", title = "首次消费已完成数量", width =140,align="right",halign="center",editor="",formatter="qty",sortable="0",hidden="0",checkbox="0", isPrint="1",styler="",orderIndex = 11,editable = "", operId = "" },

                new t_sys_grid_column_setting(){flag="RptSaleManPlanAnalysis",field="sale_qty_n_r", title = "首次消费数量基础提成", width =140,align="right",halign="center",editor="",formatter="amount",sortable="0",hidden="0",checkbox="0", isPrint="1",styler="",orderIndex = 12,editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag="RptSaleManPlanAnalysis",field="sale_qty_o_r", title = "首次消费数量额外提成", width =140,align="right",halign="center",editor="",formatter="amount",sortable="0",hidden="0",checkbox="0", isPrint="1",styler="",orderIndex = 13,editable = "", operId = "" },


                new t_sys_grid_column_setting(){flag="RptSaleManPlanAnalysis",field="sale_amt", title = "首次消费金额目标", width =140,align="right",halign="center",editor="",formatter="amount",sortable="0",hidden="0",checkbox="0", isPrint="1",styler="",orderIndex = 14,editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag="RptSaleManPlanAnalysis",field="sale_amt_r", title = "首次消费已完成金额", width =140,align="right",halign="center",editor="",formatter="amount",sortable="0",hidden="0",checkbox="0", isPrint="1",styler="",orderIndex = 15,editable = "", operId = "" },

                new t_sys_grid_column_setting(){flag="RptSaleManPlanAnalysis",field="sale_amt_n_r", title = "首次消费金额基础提成", width =140,align="right",halign="center",editor="",formatter="amount",sortable="0",hidden="0",checkbox="0", isPrint="1",styler="",orderIndex = 16,editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag="RptSaleManPlanAnalysis",field="sale_amt_o_r", title = "首次消费金额额外提成", width =140,align="right",halign="center",editor="",formatter="amount",sortable="0",hidden="0",checkbox="0", isPrint="1",styler="",orderIndex = 17,editable = "", operId = "" },


                new t_sys_grid_column_setting(){flag="RptSaleManPlanAnalysis",field="allsale_qty", title = "会员总消费数量目标", width =140,align="right",halign="center",editor="",formatter="qty",sortable="0",hidden="0",checkbox="0", isPrint="1",styler="",orderIndex = 18,editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag="RptSaleManPlanAnalysis",field="allsale_qty_r", title = "会员总消费已完成数量", width =140,align="right",halign="center",editor="",formatter="qty",sortable="0",hidden="0",checkbox="0", isPrint="1",styler="",orderIndex = 19,editable = "", operId = "" },

                new t_sys_grid_column_setting(){flag="RptSaleManPlanAnalysis",field="allsale_qty_n_r", title = "会员总消费数量基础提成", width =140,align="right",halign="center",editor="",formatter="amount",sortable="0",hidden="0",checkbox="0", isPrint="1",styler="",orderIndex = 20,editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag="RptSaleManPlanAnalysis",field="allsale_qty_o_r", title = "会员总消费数量额外提成", width =140,align="right",halign="center",editor="",formatter="amount",sortable="0",hidden="0",checkbox="0", isPrint="1",styler="",orderIndex = 21,editable = "", operId = "" },


                new t_sys_grid_column_setting(){flag="RptSaleManPlanAnalysis",field="allsale_amt", title = "会员总消费金额目标", width =140,align="right",halign="center",editor="",formatter="amount",sortable="0",hidden="0",checkbox="0", isPrint="1",styler="",orderIndex = 22,editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag="RptSaleManPlanAnalysis",field="allsale_amt_r", title = "会员总消费已完成金额", width =140,align="right",halign="center",editor="",formatter="amount",sortable="0",hidden="0",checkbox="0", isPrint="1",styler="",orderIndex = 23,editable = "", operId = "" },

                new t_sys_grid_column_setting(){flag="RptSaleManPlanAnalysis",field="allsale_amt_n_r", title = "会员总消费金额基础提成", width =140,align="right",halign="center",editor="",formatter="amount",sortable="0",hidden="0",checkbox="0", isPrint="1",styler="",orderIndex = 24,editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag="RptSaleManPlanAnalysis",field="allsale_amt_o_r", title = "会员总消费金额额外提成", width =140,align="right",halign="center",editor="",formatter="amount",sortable="0",hidden="0",checkbox="0", isPrint="1",styler="",orderIndex = 25,editable = "", operId = "" },


                new t_sys_grid_column_setting(){flag="RptSaleManPlanAnalysis",field="ret_qty", title = "会员月返店次数目标", width =140,align="right",halign="center",editor="",formatter="qty",sortable="0",hidden="0",checkbox="0", isPrint="1",styler="",orderIndex = 26,editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag="RptSaleManPlanAnalysis",field="ret_qty_r", title = "会员月已返店次数", width =140,align="right",halign="center",editor="",formatter="qty",sortable="0",hidden="0",checkbox="0", isPrint="1",styler="",orderIndex = 27,editable = "", operId = "" },

                new t_sys_grid_column_setting(){flag="RptSaleManPlanAnalysis",field="ret_qty_n_r", title = "月返店次数基础提成", width =140,align="right",halign="center",editor="",formatter="amount",sortable="0",hidden="0",checkbox="0", isPrint="1",styler="",orderIndex = 28,editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag="RptSaleManPlanAnalysis",field="ret_qty_o_r", title = "月返店次数额外提成", width =140,align="right",halign="center",editor="",formatter="amount",sortable="0",hidden="0",checkbox="0", isPrint="1",styler="",orderIndex = 29,editable = "", operId = "" },


                new t_sys_grid_column_setting(){flag="RptSaleManPlanAnalysis",field="avg_price", title = "会员月平均客单价目标", width =140,align="right",halign="center",editor="",formatter="price",sortable="0",hidden="0",checkbox="0", isPrint="1",styler="",orderIndex = 30,editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag="RptSaleManPlanAnalysis",field="avg_price_r", title = "会员月平均客单价", width =140,align="right",halign="center",editor="",formatter="price",sortable="0",hidden="0",checkbox="0", isPrint="1",styler="",orderIndex = 31,editable = "", operId = "" },

                new t_sys_grid_column_setting(){flag="RptSaleManPlanAnalysis",field="avg_price_n_r", title = "月平均客单基础提成", width =140,align="right",halign="center",editor="",formatter="amount",sortable="0",hidden="0",checkbox="0", isPrint="1",styler="",orderIndex = 32,editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag="RptSaleManPlanAnalysis",field="avg_price_o_r", title = "月平均客单额外提成", width =140,align="right",halign="center",editor="",formatter="amount",sortable="0",hidden="0",checkbox="0", isPrint="1",styler="",orderIndex = 33,editable = "", operId = "" },

            };
            // The list is returned as built, with no sorting or filtering, so its order is
            // declaration order, which is also rising orderIndex order.
            return columnList;
        }


    }
}
