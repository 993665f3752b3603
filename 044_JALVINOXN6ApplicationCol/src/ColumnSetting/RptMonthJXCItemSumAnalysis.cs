/*
 * Builds the fixed column layout for an item-level grid. The columns run from category, item,
 * brand and supplier text columns to quantity and amount figures. The single Get method creates a
 * new list on every call and returns it, so there is no shared state and no call order to keep.
 * Every entry carries the same flag string, equal to the class name, which ties the rows together
 * as one grid's set. Text columns are left-aligned with an empty formatter. Numeric columns are
 * right-aligned and name a formatter of qty, amount or rate.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using Newtonsoft.Json;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Get is the member of IColumnSettings implemented here. The class has no fields, so any
    /// instance gives the same result, built only from the literals in Get.
    /// </summary>
    public class RptMonthJXCItemSumAnalysis : IColumnSettings
    {
        /// <summary>
        /// 配置表头
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Entries are written in ascending orderIndex from 4 to 44, with gaps such as 15 to
            // 17, 33 to 36 and 37 to 42. Sorting by orderIndex therefore keeps this list order.
            // Unlike the mid-class layout, nothing sits at 0 through 3. Every entry has hidden
            // "0", isPrint "1" and halign "center". Sortable is "1" except for item_size, unit_no,
            // kb_sale_amt and profit_amt, which use "0". Widths default to 80, with item_name at
            // 196, item_no at 109, item_clsname at 90, and the later amount columns from
            // nottax_amt_init onward at 100. The item_sup_flag entry is the only one with editor
            // set to "span". The profit_amt entry uses the "rate" formatter rather than "amount".
            List<t_sys_grid_column_setting> l = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting { flag="RptMonthJXCItemSumAnalysis",field="item_clsno",title="类别编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptMonthJXCItemSumAnalysis",field="item_clsname",title="类别名称",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptMonthJXCItemSumAnalysis",field="item_no",title="货号",width=109,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptMonthJXCItemSumAnalysis",field="item_name",title="品名",width=196,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptMonthJXCItemSumAnalysis",field="item_sup_flag",title="经营方式",width=80,align="left",halign="center",formatter="",editor="span",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptMonthJXCItemSumAnalysis",field="brand",title="品牌",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptMonthJXCItemSumAnalysis",field="brandname",title="品牌名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptMonthJXCItemSumAnalysis",field="main_supcust",title="供应商",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptMonthJXCItemSumAnalysis",field="sup_name",title="供应商名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptMonthJXCItemSumAnalysis",field="item_size",title="规格",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptMonthJXCItemSumAnalysis",field="unit_no",title="单位",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptMonthJXCItemSumAnalysis",field="init_qty",title="期初数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=15,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptMonthJXCItemSumAnalysis",field="init_amt2",title="期初售价金额",width=80,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=17,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptMonthJXCItemSumAnalysis",field="pi_qty",title="采购数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=18,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptMonthJXCItemSumAnalysis",field="so_qty",title="批发数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=20,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptMonthJXCItemSumAnalysis",field="pos_qty",title="pos数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=22,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptMonthJXCItemSumAnalysis",field="mi_qty",title="调入数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=25,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptMonthJXCItemSumAnalysis",field="mi_amt",title="调入金额",width=80,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=26,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptMonthJXCItemSumAnalysis",field="mo_qty",title="调出数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=27,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptMonthJXCItemSumAnalysis",field="mo_amt",title="调出金额",width=80,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=28,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptMonthJXCItemSumAnalysis",field="oo_qty",title="其它数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=29,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptMonthJXCItemSumAnalysis",field="settle_qty",title="结存数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=31,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptMonthJXCItemSumAnalysis",field="settle_amt",title="结存成本金额",width=80,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=32,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptMonthJXCItemSumAnalysis",field="settle_amt2",title="结存售价金额",width=80,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=33,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptMonthJXCItemSumAnalysis",field="nottax_amt_init",title="不含税期初金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=36,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptMonthJXCItemSumAnalysis",field="nottax_amt",title="不含税结存金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=37,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptMonthJXCItemSumAnalysis",field="diff_cost_amt",title="成本差异金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=42,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptMonthJXCItemSumAnalysis",field="kb_sale_amt",title="销售扣补金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=43,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptMonthJXCItemSumAnalysis",field="profit_amt",title="毛利率",width=100,align="right",halign="center",formatter="rate",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=44,editable="",operId=""},
            };
            // The caller receives a list built during this call, so adding, removing or editing
            // entries in it leaves later calls to Get unchanged. Styler, editable and operId are
            // empty strings on every entry. The flags are text values "1" and "0", not booleans,
            // so any code reading them has to compare strings.
            return l;
        }
    }
}
