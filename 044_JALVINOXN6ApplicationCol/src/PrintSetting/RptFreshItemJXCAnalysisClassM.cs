/*
 * Supplies a fixed default print-grid layout for the same stock movement figures, keyed by branch
 * and item category through item_clsno and item_clsname. It has no period, item, brand, unit
 * price, input tax, note or supplier columns. Get builds a new list of PrintGridColumnDTO literals
 * on every call, with no shared state. Each entry kept is a copy of the entry for the same field
 * in RptFreshItemJXCAnalysis, with the same title, width, alignment, formatter and orderIndex.
 */
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stands as its own IPrintSettings implementation with no fields. Its entries are written out
    /// again rather than taken from RptFreshItemJXCAnalysis. A change to a shared column's title,
    /// width or formatter therefore has to be made in both classes for the two layouts to keep
    /// matching.
    /// </summary>
    public class RptFreshItemJXCAnalysisClassM:IPrintSettings
    {
        /// <summary>
        /// Returns 39 column definitions: the 50 of the item-level layout minus the eleven item,
        /// brand, period, price, tax, note and supplier columns. The list and its entries are new
        /// objects on each call, so a caller's edits stay local to the list it received.
        /// </summary>
        public List<JALVINO.XN6.Application.Core.PrintGridColumnDTO> Get()
        {
            // The orderIndex values are carried over unchanged from the item-level layout, so they
            // skip wherever a column was left out. For example, item_clsno is 5 right after
            // branch_name at 1, init_qty is 9 after item_clsname at 6, and cost_change_amt is 38
            // after avg_profit_amt at 34. The values still rise in declaration order, so sorting
            // by orderIndex keeps this sequence. The default flags, alignment and formatter
            // choices match the item-level layout column for column.
            List<JALVINO.XN6.Application.Core.PrintGridColumnDTO> list = new List<JALVINO.XN6.Application.Core.PrintGridColumnDTO>()
            {
                 new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="branch_no", title="分店编码", hidden=false, width=90, orderIndex=0, align="left", halign="center", formatter="", sum="0"},
                 new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="branch_name", title="分店名称", hidden=false, width=110, orderIndex=1, align="left", halign="center", formatter="", sum="0"},
                 new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="item_clsno", title="类别编码", hidden=false, width=90, orderIndex=5, align="left", halign="center", formatter="", sum="0"},
                 new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="item_clsname", title="类别名称", hidden=false, width=110, orderIndex=6, align="left", halign="center", formatter="", sum="0"},
                 new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="init_qty", title="期初数量", hidden=false, width=110, orderIndex=9, align="right", halign="center", formatter="qty", sum="0"},
                 new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="init_amt", title="期初成本金额", hidden=false, width=110, orderIndex=10, align="right", halign="center", formatter="amount", sum="0"},
                 new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="init_amt2", title="期初售价金额", hidden=false, width=110, orderIndex=11, align="right", halign="center", formatter="amount", sum="0"},
                 new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="pi_qty", title="采购数量", hidden=false, width=110, orderIndex=12, align="right", halign="center", formatter="qty", sum="0"},
                 new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="pi_amt", title="采购金额", hidden=false, width=110, orderIndex=13, align="right", halign="center", formatter="amount", sum="0"},
                 new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="so_qty", title="批发数量", hidden=false, width=110, orderIndex=14, align="right", halign="center", formatter="qty", sum="0"},
                 new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="so_amt", title="批发销售金额", hidden=false, width=110, orderIndex=15, align="right", halign="center", formatter="amount", sum="0"},
                 new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="mi_qty", title="调入数量", hidden=false, width=110, orderIndex=16, align="right", halign="center", formatter="qty", sum="0"},
                 new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="mi_amt", title="调入金额", hidden=false, width=110, orderIndex=17, align="right", halign="center", formatter="amount", sum="0"},
                 new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="mo_qty", title="调出数量", hidden=false, width=110, orderIndex=18, align="right", halign="center", formatter="qty", sum="0"},
                 new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="mo_amt", title="调出金额", hidden=false, width=110, orderIndex=19, align="right", halign="center", formatter="amount", sum="0"},
                 new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="pos_qty", title="pos数量", hidden=false, width=110, orderIndex=20, align="right", halign="center", formatter="qty", sum="0"},
                 new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="pos_amt", title="pos销售金额", hidden=false, width=110, orderIndex=21, align="right", halign="center", formatter="amount", sum="0"},
                 new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="pos_ret_qty", title="pos退货数量", hidden=false, width=110, orderIndex=22, align="right", halign="center", formatter="qty", sum="0"},
                 new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="pos_ret_amt", title="pos退货金额", hidden=false, width=110, orderIndex=23, align="right", halign="center", formatter="amount", sum="0"},
                 new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="pos_send_qty", title="pos赠送数量", hidden=false, width=110, orderIndex=24, align="right", halign="center", formatter="qty", sum="0"},
                 new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="pos_send_amt", title="pos赠送金额", hidden=false, width=110, orderIndex=25, align="right", halign="center", formatter="amount", sum="0"},
                 new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="settle_qty", title="结存数量", hidden=false, width=110, orderIndex=26, align="right", halign="center", formatter="qty", sum="0"},
                 new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="settle_amt", title="结存成本金额", hidden=false, width=110, orderIndex=27, align="right", halign="center", formatter="amount", sum="0"},
                 new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="compute_settle_amt", title="成本调整金额", hidden=false, width=110, orderIndex=28, align="right", halign="center", formatter="amount", sum="0"},
                 new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="nosettle_amt", title="不含税结存成本", hidden=false, width=110, orderIndex=29, align="right", halign="center", formatter="amount", sum="0"},
                 new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="settle_amt2", title="结存售价金额", hidden=false, width=110, orderIndex=30, align="right", halign="center", formatter="amount", sum="0"},
                 new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="oo_qty", title="损耗数量", hidden=false, width=110, orderIndex=31, align="right", halign="center", formatter="qty", sum="0"},
                 new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="oo_amt", title="损耗额", hidden=false, width=110, orderIndex=32, align="right", halign="center", formatter="amount", sum="0"},
                 new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="avg_cost_amt", title="销售成本", hidden=false, width=110, orderIndex=33, align="right", halign="center", formatter="amount", sum="0"},
                 new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="avg_profit_amt", title="销售毛利", hidden=false, width=110, orderIndex=34, align="right", halign="center", formatter="amount", sum="0"},
                 new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="cost_change_amt", title="成本调整差额", hidden=false, width=110, orderIndex=38, align="right", halign="center", formatter="amount", sum="0"},
                 new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="pi_amt_notax", title="不含税采购金额", hidden=false, width=110, orderIndex=39, align="right", halign="center", formatter="amount", sum="0"},
                 new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="sale_total", title="销售合计", hidden=false, width=120, orderIndex=39, align="right", halign="center", formatter="amount", sum="0"},
                 new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="branch_clsno", title="区域编码", hidden=false, width=90, orderIndex=40, align="left", halign="center", formatter="", sum="0"},
                 new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="branch_clsname", title="区域名称", hidden=false, width=90, orderIndex=41, align="left", halign="center", formatter="", sum="0"},
                 new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="kb_sale_amt", title="销售扣补金额", hidden=false, width=110, orderIndex=45, align="right", halign="center", formatter="amount", sum="0"},
                 new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="profit_per", title="毛利率", hidden=false, width=120, orderIndex=46, align="right", halign="center", formatter="percent", sum="0"},
                 new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="jo_rate", title="损耗率", hidden=false, width=120, orderIndex=48, align="right", halign="center", formatter="percent", sum="0"},
                 new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="rate", title="销售占比", hidden=false, width=110, orderIndex=49, align="right", halign="center", formatter="percent", sum="0"}
            };

            // The list is returned in declaration order, without sorting.
            return list;
        }
    }
}
