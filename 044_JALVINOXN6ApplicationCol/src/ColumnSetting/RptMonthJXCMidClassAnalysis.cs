/*
 * Builds the fixed column layout for a grid grouped by branch and item category. Region and branch
 * columns come first, then category columns, then quantity and amount figures. The single Get
 * method creates a new list on each call and returns it, with no shared state or call order to
 * respect. Every entry uses the flag string equal to the class name, so the rows form one grid's
 * set. Text columns are left-aligned with no formatter. Numeric columns are right-aligned with a
 * qty, amount or rate formatter.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using Newtonsoft.Json;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Get is the member of IColumnSettings implemented here. The class holds no fields, so the
    /// result depends only on the literals written in Get.
    /// </summary>
    public class RptMonthJXCMidClassAnalysis : IColumnSettings
    {
        /// <summary>
        /// 配置表头
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Entries follow ascending orderIndex. The region and branch columns take 0 to 3 and
            // the category columns take 4 and 5. The figures then jump to 13 and run to 43 with
            // gaps, for example 20 to 23 and 35 to 40. The figure columns carry indexes exactly 2
            // lower than the same fields in the item-level layout. Hidden is "0", isPrint "1" and
            // halign "center" on every entry. Sortable is "0" for branch_clsno, branch_clsname,
            // kb_sale_amt and profit_amt, and "1" for the rest. Width is 80 except item_clsname at
            // 90 and the columns from nottax_amt_init onward at 100. The profit_amt entry uses the
            // "rate" formatter.
            List<t_sys_grid_column_setting> l = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting { flag="RptMonthJXCMidClassAnalysis",field="branch_clsno",title="区域编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptMonthJXCMidClassAnalysis",field="branch_clsname",title="区域名称",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptMonthJXCMidClassAnalysis",field="branch_no",title="分店编号",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptMonthJXCMidClassAnalysis",field="branch_name",title="分店名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptMonthJXCMidClassAnalysis",field="item_clsno",title="类别编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptMonthJXCMidClassAnalysis",field="item_clsname",title="类别名称",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptMonthJXCMidClassAnalysis",field="init_qty",title="期初数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptMonthJXCMidClassAnalysis",field="init_amt2",title="期初售价金额",width=80,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=15,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptMonthJXCMidClassAnalysis",field="pi_qty",title="采购数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=16,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptMonthJXCMidClassAnalysis",field="so_qty",title="批发数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=18,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptMonthJXCMidClassAnalysis",field="pos_qty",title="pos数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=20,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptMonthJXCMidClassAnalysis",field="mi_qty",title="调入数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=23,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptMonthJXCMidClassAnalysis",field="mi_amt",title="调入金额",width=80,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=24,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptMonthJXCMidClassAnalysis",field="mo_qty",title="调出数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=25,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptMonthJXCMidClassAnalysis",field="mo_amt",title="调出金额",width=80,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=26,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptMonthJXCMidClassAnalysis",field="oo_qty",title="其它数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=27,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptMonthJXCMidClassAnalysis",field="settle_qty",title="结存数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=29,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptMonthJXCMidClassAnalysis",field="settle_amt",title="结存成本金额",width=80,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=30,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptMonthJXCMidClassAnalysis",field="settle_amt2",title="结存售价金额",width=80,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=31,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptMonthJXCMidClassAnalysis",field="nottax_amt_init",title="不含税期初金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=34,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptMonthJXCMidClassAnalysis",field="nottax_amt",title="不含税结存金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=35,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptMonthJXCMidClassAnalysis",field="diff_cost_amt",title="成本差异金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=40,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptMonthJXCMidClassAnalysis",field="kb_sale_amt",title="销售扣补金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=41,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptMonthJXCMidClassAnalysis",field="profit_amt",title="毛利率",width=100,align="right",halign="center",formatter="rate",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=43,editable="",operId=""},
            };
            // A new list is returned on each call, so a caller that changes it does not affect
            // other callers. Editor, styler, editable and operId are empty strings on every entry
            // here.
            return l;
        }
    }
}
