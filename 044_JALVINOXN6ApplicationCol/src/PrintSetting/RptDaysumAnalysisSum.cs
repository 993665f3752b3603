/*
 * Supplies the default column layout for a printed daily stock and sales summary per branch and
 * item: branch and item identifiers, then opening stock, purchase, wholesale, transfer-in,
 * transfer-out, POS sale, return and gift, closing stock and other movement figures, followed by
 * area, supplier and note columns. Get builds a new list of 46 PrintGridColumnDTO objects from
 * literals on each call, so no state is shared between calls and no call order is needed.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Blocks appear in this order: identity columns at orderIndex 0 to 8, stock and movement
    /// figures from 9 to 39, area code and name at 40 and 41, then note, main supplier code and
    /// name, and kb_sale_amt from 42 to 45.
    /// </summary>
    public class RptDaysumAnalysisSum : IPrintSettings
    {
        /// <summary>
        /// Every column has hidden set to false, a centered header and the same temp_no and sum
        /// values, so all 46 columns start out visible.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Text columns (codes, names, area, supplier, note) are left-aligned with an empty
            // formatter; numeric columns are right-aligned, each _qty field using the qty
            // formatter and each money or price field using amount. Widths are mostly 90 for
            // codes, 110 for names and figures, and 120 to 150 for item and supplier text.
            // Movement figures come in quantity-then-amount pairs (pi, so, mi, mo, pos, pos_ret,
            // pos_send, oo), and the opening and closing stock blocks each add a selling-price
            // amount suffixed 2 next to the cost amount.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){ temp_no= -1,field="branch_no",title="分店编码",hidden=false,width=90,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="branch_name",title="分店名称",hidden=false,width=110,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="item_no",title="货号",hidden=false,width=120,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="item_name",title="品名",hidden=false,width=150,orderIndex=4,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="item_clsno",title="类别编码",hidden=false,width=90,orderIndex=5,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="item_clsname",title="类别名称",hidden=false,width=110,orderIndex=6,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="item_brand",title="品牌编码",hidden=false,width=90,orderIndex=7,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="brand_name",title="品牌名称",hidden=false,width=110,orderIndex=8,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="init_qty",title="期初数量",hidden=false,width=110,orderIndex=9,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="init_amt",title="期初成本金额",hidden=false,width=110,orderIndex=10,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="init_amt2",title="期初售价金额",hidden=false,width=110,orderIndex=11,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="pi_qty",title="采购数量",hidden=false,width=110,orderIndex=12,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="pi_amt",title="采购金额",hidden=false,width=110,orderIndex=13,align="right",halign="center",formatter="amount",sum="0"},

                new PrintGridColumnDTO(){ temp_no= -1,field="so_qty",title="批发数量",hidden=false,width=110,orderIndex=14,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="so_amt",title="批发销售金额",hidden=false,width=110,orderIndex=15,align="right",halign="center",formatter="amount",sum="0"},

                new PrintGridColumnDTO(){ temp_no= -1,field="mi_qty",title="调入数量",hidden=false,width=110,orderIndex=16,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="mi_amt",title="调入金额",hidden=false,width=110,orderIndex=17,align="right",halign="center",formatter="amount",sum="0"},

                new PrintGridColumnDTO(){ temp_no= -1,field="mo_qty",title="调出数量",hidden=false,width=110,orderIndex=18,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="mo_amt",title="调出金额",hidden=false,width=110,orderIndex=19,align="right",halign="center",formatter="amount",sum="0"},

                new PrintGridColumnDTO(){ temp_no= -1,field="pos_qty",title="pos数量",hidden=false,width=110,orderIndex=20,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="pos_amt",title="pos销售金额",hidden=false,width=110,orderIndex=21,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="pos_ret_qty",title="pos退货数量",hidden=false,width=110,orderIndex=22,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="pos_ret_amt",title="pos退货金额",hidden=false,width=110,orderIndex=23,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="pos_send_qty",title="pos赠送数量",hidden=false,width=110,orderIndex=24,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="pos_send_amt",title="pos赠送金额",hidden=false,width=110,orderIndex=25,align="right",halign="center",formatter="amount",sum="0"},

                new PrintGridColumnDTO(){ temp_no= -1,field="settle_qty",title="结存数量",hidden=false,width=110,orderIndex=26,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="settle_amt",title="结存成本金额",hidden=false,width=110,orderIndex=27,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="compute_settle_amt",title="成本调整金额",hidden=false,width=110,orderIndex=28,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="nosettle_amt",title="不含税结存成本",hidden=false,width=110,orderIndex=29,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="settle_amt2",title="结存售价金额",hidden=false,width=110,orderIndex=30,align="right",halign="center",formatter="amount",sum="0"},

                new PrintGridColumnDTO(){ temp_no= -1,field="oo_qty",title="其它数量",hidden=false,width=110,orderIndex=31,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="oo_amt",title="其它金额",hidden=false,width=110,orderIndex=32,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="avg_cost_amt",title="销售成本",hidden=false,width=110,orderIndex=33,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="avg_profit_amt",title="销售毛利",hidden=false,width=110,orderIndex=34,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="cost_price",title="成本价",hidden=false,width=120,orderIndex=35,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="sale_price",title="零售价",hidden=false,width=90,orderIndex=36,align="right",halign="center",formatter="amount",sum="0"},

                new PrintGridColumnDTO(){ temp_no= -1,field="purchase_tax",title="进项税",hidden=false,width=90,orderIndex=37,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="cost_change_amt",title="成本调整差额",hidden=false,width=110,orderIndex=38,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="pi_amt_notax",title="不含税采购金额",hidden=false,width=110,orderIndex=39,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="sale_total",title="销售合计",hidden=false,width=120,orderIndex=39,align="right",halign="center",formatter="amount",sum="0"},

                new PrintGridColumnDTO(){ temp_no= -1,field="branch_clsno",title="区域编码",hidden=false,width=90,orderIndex=40,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="branch_clsname",title="区域名称",hidden=false,width=90,orderIndex=41,align="left",halign="center",formatter="",sum="0"},

                new PrintGridColumnDTO(){ temp_no= -1,field="offline_memo",title="特殊说明",hidden=false,width=120,orderIndex=42,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="main_supcust",title="主供应商",hidden=false,width=120,orderIndex=43,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="sup_name",title="主供应商名称",hidden=false,width=120,orderIndex=44,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no= -1,field="kb_sale_amt",title="销售扣补金额",hidden=false,width=110,orderIndex=45,align="right",halign="center",formatter="amount",sum="0"}
            };
            // Each call returns a newly built list in written order, so editing titles, widths or
            // visibility on the result leaves the defaults for the next call untouched.
            return list;
        }
    }
}
