/*
 * Defines three grid layouts: RptDaysumAnalysisBigClassSum, RptDaysumAnalysisMidClassSum and
 * RptDaysumAnalysisSmallClassSum. Their Get methods return the same 17 columns in the same order,
 * with identical widths, alignments, formatters, sortable values and orderIndex numbers. The only
 * difference between the three is the flag string on each entry. The columns are the branch,
 * category, quantity, region and deduction subset of the RptDaysumAnalysis detail layout. They
 * drop the date, item, brand, input-tax and memo fields but keep the detail layout's orderIndex
 * values, so orderIndex goes 0, 1, 5, 6, 9, 12 to 26 in steps of two, 31, 40, 41, 43. Each call
 * builds a fresh list.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 门店分类汇总大类
    /// </summary>
    public class RptDaysumAnalysisBigClassSum : IColumnSettings
    {
        /// <summary>
        /// Returns a new list on each call, already in ascending orderIndex order. Every entry
        /// carries flag "RptDaysumAnalysisBigClassSum", and that flag is all that separates this
        /// set from the otherwise identical mid and small sets.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Category and branch identifiers are left-aligned with no formatter. The ten quantity
            // columns, init_qty through oo_qty, are right-aligned with "qty", and kb_sale_amt is
            // right-aligned with "amount". sortable is "1" except for branch_clsno, branch_clsname
            // and kb_sale_amt, which are "0", matching the same fields in the detail layout.
            var list = new List<t_sys_grid_column_setting>
             {
                new t_sys_grid_column_setting(){flag="RptDaysumAnalysisBigClassSum",field="branch_no",title="分店编码",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDaysumAnalysisBigClassSum",field="branch_name",title="分店名称",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDaysumAnalysisBigClassSum",field="item_clsno",title="类别编码",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDaysumAnalysisBigClassSum",field="item_clsname",title="类别名称",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDaysumAnalysisBigClassSum",field="init_qty",title="期初数量",width=110,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDaysumAnalysisBigClassSum",field="pi_qty",title="采购数量",width=110,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=12,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDaysumAnalysisBigClassSum",field="so_qty",title="批发数量",width=110,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=14,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDaysumAnalysisBigClassSum",field="mi_qty",title="调入数量",width=110,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=16,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDaysumAnalysisBigClassSum",field="mo_qty",title="调出数量",width=110,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=18,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDaysumAnalysisBigClassSum",field="pos_qty",title="pos数量",width=110,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=20,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDaysumAnalysisBigClassSum",field="pos_ret_qty",title="pos退货数量",width=110,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=22,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDaysumAnalysisBigClassSum",field="pos_send_qty",title="pos赠送数量",width=110,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=24,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDaysumAnalysisBigClassSum",field="settle_qty",title="结存数量",width=110,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=26,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDaysumAnalysisBigClassSum",field="oo_qty",title="其它数量",width=110,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=31,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDaysumAnalysisBigClassSum",field="branch_clsno",title="区域编码",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=40,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDaysumAnalysisBigClassSum",field="branch_clsname",title="区域名称",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=41,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDaysumAnalysisBigClassSum",field="kb_sale_amt",title="销售扣补金额",width=120,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=43,editable="",operId=""}
             };
            // Returns all 17 entries as listed. Any change to a column here must be repeated in
            // the mid and small classes below to keep the three layouts identical.
            return list;
        }
    }
    /// <summary>
    /// 门店分类汇总中类
    /// </summary>
    public class RptDaysumAnalysisMidClassSum : IColumnSettings
    {
        /// <summary>
        /// Same columns and settings as the big-class layout. Only the flag on every entry differs,
        /// "RptDaysumAnalysisMidClassSum", which keeps these rows a separate setting set.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Widths match the detail layout field for field: 90 for branch_no, item_clsno,
            // branch_clsno and branch_clsname, 110 for the names and all quantities, and 120 for
            // kb_sale_amt. item_clsno sits at orderIndex 5 straight after branch_name at 1,
            // because the detail layout's item columns at 2 to 4 are absent.
            var list = new List<t_sys_grid_column_setting>
             {
                new t_sys_grid_column_setting(){flag="RptDaysumAnalysisMidClassSum",field="branch_no",title="分店编码",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDaysumAnalysisMidClassSum",field="branch_name",title="分店名称",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDaysumAnalysisMidClassSum",field="item_clsno",title="类别编码",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDaysumAnalysisMidClassSum",field="item_clsname",title="类别名称",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDaysumAnalysisMidClassSum",field="init_qty",title="期初数量",width=110,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDaysumAnalysisMidClassSum",field="pi_qty",title="采购数量",width=110,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=12,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDaysumAnalysisMidClassSum",field="so_qty",title="批发数量",width=110,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=14,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDaysumAnalysisMidClassSum",field="mi_qty",title="调入数量",width=110,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=16,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDaysumAnalysisMidClassSum",field="mo_qty",title="调出数量",width=110,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=18,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDaysumAnalysisMidClassSum",field="pos_qty",title="pos数量",width=110,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=20,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDaysumAnalysisMidClassSum",field="pos_ret_qty",title="pos退货数量",width=110,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=22,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDaysumAnalysisMidClassSum",field="pos_send_qty",title="pos赠送数量",width=110,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=24,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDaysumAnalysisMidClassSum",field="settle_qty",title="结存数量",width=110,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=26,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDaysumAnalysisMidClassSum",field="oo_qty",title="其它数量",width=110,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=31,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDaysumAnalysisMidClassSum",field="branch_clsno",title="区域编码",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=40,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDaysumAnalysisMidClassSum",field="branch_clsname",title="区域名称",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=41,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDaysumAnalysisMidClassSum",field="kb_sale_amt",title="销售扣补金额",width=120,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=43,editable="",operId=""}
             };
            // Returns the 17 mid-class entries in declaration order, which is also ascending
            // orderIndex order.
            return list;
        }
    }
    /// <summary>
    /// 门店分类汇总小类
    /// </summary>
    public class RptDaysumAnalysisSmallClassSum : IColumnSettings
    {
        /// <summary>
        /// Third copy of the same 17-column layout, distinguished only by flag
        /// "RptDaysumAnalysisSmallClassSum" on every entry.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // As in the other two sets, each entry sets every property explicitly. halign is
            // "center", hidden "0", checkbox "0" and isPrint "1" throughout, and editor, styler,
            // editable and operId are empty strings, so no column is hidden, editable or
            // selectable by checkbox.
            var list = new List<t_sys_grid_column_setting>
             {
                new t_sys_grid_column_setting(){flag="RptDaysumAnalysisSmallClassSum",field="branch_no",title="分店编码",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDaysumAnalysisSmallClassSum",field="branch_name",title="分店名称",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDaysumAnalysisSmallClassSum",field="item_clsno",title="类别编码",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDaysumAnalysisSmallClassSum",field="item_clsname",title="类别名称",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDaysumAnalysisSmallClassSum",field="init_qty",title="期初数量",width=110,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDaysumAnalysisSmallClassSum",field="pi_qty",title="采购数量",width=110,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=12,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDaysumAnalysisSmallClassSum",field="so_qty",title="批发数量",width=110,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=14,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDaysumAnalysisSmallClassSum",field="mi_qty",title="调入数量",width=110,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=16,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDaysumAnalysisSmallClassSum",field="mo_qty",title="调出数量",width=110,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=18,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDaysumAnalysisSmallClassSum",field="pos_qty",title="pos数量",width=110,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=20,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDaysumAnalysisSmallClassSum",field="pos_ret_qty",title="pos退货数量",width=110,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=22,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDaysumAnalysisSmallClassSum",field="pos_send_qty",title="pos赠送数量",width=110,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=24,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDaysumAnalysisSmallClassSum",field="settle_qty",title="结存数量",width=110,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=26,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDaysumAnalysisSmallClassSum",field="oo_qty",title="其它数量",width=110,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=31,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDaysumAnalysisSmallClassSum",field="branch_clsno",title="区域编码",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=40,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDaysumAnalysisSmallClassSum",field="branch_clsname",title="区域名称",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=41,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptDaysumAnalysisSmallClassSum",field="kb_sale_amt",title="销售扣补金额",width=120,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint = "1",styler="",orderIndex=43,editable="",operId=""}
             };
            // Returns the 17 small-class entries in declaration order. Callers receive their own
            // new list on every call.
            return list;
        }
    }
}
