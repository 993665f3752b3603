/*
 * Builds the fixed print-grid column list that RptMonthJXCItemNoStopAnalysis returns through
 * IPrintSettings.Get. It has 45 entries. They start with region, branch, item class, item number,
 * own code, name, business mode, brand, supplier, size and unit. Then come the opening, purchase,
 * wholesale, pos, sales cost, transfer-in, transfer-out and other figures. The list closes with
 * closing balances, cost adjustment, sales profit, tax-excluded opening and closing amounts,
 * transfer and other cost amounts, cost difference, sales deduction and a final margin rate
 * column. Get reads no input and keeps no state; each call assembles the list from literals and
 * returns it.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// No fields are declared, so instances carry no state between calls to Get.
    /// </summary>
    public class RptMonthJXCItemNoStopAnalysis : IPrintSettings
    {
        /// <summary>
        /// The result's list order follows the order written below. orderIndex is a separate
        /// literal on each entry, so moving an entry changes its list position but not its
        /// orderIndex.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The first 16 entries, from branch_clsno through unit_no, are left-aligned with an
            // empty formatter. The other 29 are right-aligned with a named formatter. The 8 _qty
            // fields use qty, profit_amt (titled 毛利率) uses rate, and the remaining 20 amount
            // fields use amount. This keeps profit_amt apart from avg_profit_amt: avg_profit_amt
            // is titled 销售毛利 and formatted as an amount, not a rate. A new numeric column needs
            // the matching formatter string, since that string is what distinguishes a quantity,
            // an amount and a rate here.
            List<PrintGridColumnDTO> result = new List<PrintGridColumnDTO>() {
                new PrintGridColumnDTO(){
                     // Every entry shares temp_no -1, hidden false, halign center and sum "0".
                     // Most widths are 80. The exceptions are item_clsname at 90, item_no at 109,
                     // item_subno at 100, item_name at 196, and nottax_amt_init and nottax_amt at
                     // 100 each. For example, 39 × 80 + 90 + 109 + 100 + 196 + 100 + 100 gives a
                     // total width of 3815. Widening one column, such as item_name, shifts that
                     // total by the same amount.
                     temp_no = -1,field="branch_clsno",title = "区域编码",hidden = false,width = 80, orderIndex=0,align="left",halign="center",formatter="",sum="0"
                },
                 new PrintGridColumnDTO(){
                     temp_no = -1,field="branch_clsname",title = "区域名称",hidden = false,width = 80, orderIndex=1,align="left",halign="center",formatter="",sum="0"
                },
                 new PrintGridColumnDTO(){
                     temp_no = -1,field="branch_no",title = "分店编号",hidden = false,width = 80, orderIndex=2,align="left",halign="center",formatter="",sum="0"
                },
                 new PrintGridColumnDTO(){
                     temp_no = -1,field="branch_name",title = "分店名称",hidden = false,width = 80, orderIndex=3,align="left",halign="center",formatter="",sum="0"
                },

                new PrintGridColumnDTO(){
                     temp_no = -1,field="item_clsno",title = "类别编码",hidden = false,width = 80, orderIndex=4,align="left",halign="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="item_clsname",title = "类别名称",hidden = false,width = 90, orderIndex=5,align="left",halign="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="item_no",title = "货号",hidden = false,width = 109, orderIndex=6,align="left",halign="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="item_subno",title = "自编码",hidden = false,width = 100, orderIndex=7,align="left",halign="center",formatter="",sum="0"
                },
                 new PrintGridColumnDTO(){
                     temp_no = -1,field="item_name",title = "品名",hidden = false,width = 196, orderIndex=7,align="left",halign="center",formatter="",sum="0"
                },
                 new PrintGridColumnDTO(){
                     temp_no = -1,field="item_sup_flag",title = "经营方式",hidden = false,width = 80, orderIndex=8,align="left",halign="center",formatter="",sum="0"
                },
                 new PrintGridColumnDTO(){
                     temp_no = -1,field="brand",title = "品牌",hidden = false,width = 80, orderIndex=9,align="left",halign="center",formatter="",sum="0"
                },
               
                 new PrintGridColumnDTO(){
                     temp_no = -1,field="brandname",title = "品牌名称",hidden = false,width = 80, orderIndex=10,align="left",halign="center",formatter="",sum="0"
                },
                 new PrintGridColumnDTO(){
                     temp_no = -1,field="main_supcust",title = "供应商",hidden = false,width = 80, orderIndex=11,align="left",halign="center",formatter="",sum="0"
                },
                 new PrintGridColumnDTO(){
                     temp_no = -1,field="sup_name",title = "供应商名称",hidden = false,width = 80, orderIndex=12,align="left",halign="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="item_size",title = "规格",hidden = false,width = 80, orderIndex=13,align="left",halign="center",formatter="",sum="0"
                },
                 new PrintGridColumnDTO(){
                     temp_no = -1,field="unit_no",title = "单位",hidden = false,width = 80, orderIndex=14,align="left",halign="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="init_qty",title = "期初数量",hidden = false,width = 80, orderIndex=15,align="right",halign="center",formatter="qty",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="init_amt",title = "期初成本金额",hidden = false,width = 80, orderIndex=16,align="right",halign="center",formatter="amount",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="init_amt2",title = "期初售价金额",hidden = false,width = 80, orderIndex=17,align="right",halign="center",formatter="amount",sum="0"
                },
               
                new PrintGridColumnDTO(){
                     temp_no = -1,field="pi_qty",title = "采购数量",hidden = false,width = 80, orderIndex=18,align="right",halign="center",formatter="qty",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="pi_amt",title = "采购金额",hidden = false,width = 80, orderIndex=19,align="right",halign="center",formatter="amount",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="so_qty",title = "批发数量",hidden = false,width = 80, orderIndex=20,align="right",halign="center",formatter="qty",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="so_amt",title = "批发金额",hidden = false,width = 80, orderIndex=21,align="right",halign="center",formatter="amount",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="pos_qty",title = "pos数量",hidden = false,width = 80, orderIndex=22,align="right",halign="center",formatter="qty",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="pos_amt",title = "pos金额",hidden = false,width = 80, orderIndex=23,align="right",halign="center",formatter="amount",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="avg_cost_amt",title = "销售成本",hidden = false,width = 80, orderIndex=24,align="right",halign="center",formatter="amount",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="mi_qty",title = "调入数量",hidden = false,width = 80, orderIndex=26,align="right",halign="center",formatter="qty",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="mi_amt",title = "调入金额",hidden = false,width = 80, orderIndex=27,align="right",halign="center",formatter="amount",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="mo_qty",title = "调出数量",hidden = false,width = 80, orderIndex=28,align="right",halign="center",formatter="qty",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="mo_amt",title = "调出金额",hidden = false,width = 80, orderIndex=29,align="right",halign="center",formatter="amount",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="oo_qty",title = "其它数量",hidden = false,width = 80, orderIndex=30,align="right",halign="center",formatter="qty",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="oo_amt",title = "其它金额",hidden = false,width = 80, orderIndex=31,align="right",halign="center",formatter="amount",sum="0"
                },
                 new PrintGridColumnDTO(){
                     temp_no = -1,field="settle_qty",title = "结存数量",hidden = false,width = 80, orderIndex=32,align="right",halign="center",formatter="qty",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="settle_amt",title = "结存成本金额",hidden = false,width = 80, orderIndex=33,align="right",halign="center",formatter="amount",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="settle_amt2",title = "结存售价金额",hidden = false,width = 80, orderIndex=34,align="right",halign="center",formatter="amount",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="cost_change_amt",title = "成本调整金额",hidden = false,width = 80, orderIndex=35,align="right",halign="center",formatter="amount",sum="0"
                },
               
                new PrintGridColumnDTO(){
                     temp_no = -1,field="avg_profit_amt",title = "销售毛利",hidden = false,width = 80, orderIndex=36,align="right",halign="center",formatter="amount",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="nottax_amt_init",title = "不含税期初金额",hidden = false,width = 100, orderIndex=37,align="right",halign="center",formatter="amount",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="nottax_amt",title = "不含税结存金额",hidden = false,width = 100, orderIndex=38,align="right",halign="center",formatter="amount",sum="0"
                },
               
                new PrintGridColumnDTO(){
                     temp_no = -1,field="mo_cost_amt",title = "调出成本金额",hidden = false,width = 80, orderIndex=40,align="right",halign="center",formatter="amount",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="mi_cost_amt",title = "调入成本金额",hidden = false,width = 80, orderIndex=41,align="right",halign="center",formatter="amount",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="oo_cost_amt",title = "其他成本金额",hidden = false,width = 80, orderIndex=42,align="right",halign="center",formatter="amount",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="diff_cost_amt",title = "成本差异金额",hidden = false,width = 80, orderIndex=43,align="right",halign="center",formatter="amount",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="kb_sale_amt",title = "销售扣补金额",hidden = false,width = 80, orderIndex=44,align="right",halign="center",formatter="amount",sum="0"
                },
                
                new PrintGridColumnDTO(){
                     temp_no = -1,field="profit_amt",title = "毛利率",hidden = false,width = 80, orderIndex=45,align="right",halign="center",formatter="rate",sum="0"
                }
            };
            // A new list of new entries is returned per call, so changes a caller makes to the
            // result do not carry into later calls.
            return result;
        }
    }
}
