/*
 * Builds the fixed print-grid column list that RptJxcDaySumQuery returns through
 * IPrintSettings.Get. It has 32 entries. They run from warehouse and period, through item number
 * and name, the opening (期初) figures, sales cost and profit, and the purchase, wholesale,
 * transfer-in, transfer-out, pos and adjustment quantities and amounts. They end with the closing
 * (结存) figures and the item class, retail price, main supplier and 经营方式 attributes. Get reads no
 * input and touches no shared state. Each call assembles the list from literals and returns it, so
 * nothing depends on call order.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// The class declares no fields, so any instance returns the same layout as any other.
    /// </summary>
    public class RptJxcDaySumQuery : IPrintSettings
    {
        /// <summary>
        /// The entries come back in list order. Each orderIndex runs 0 through 31 and matches the
        /// entry's position in the list.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // A collection initializer fills the list in the order written. That order is the only
            // link between list position and orderIndex, because orderIndex is typed as a literal
            // on each entry. Inserting a column mid-list therefore leaves the later entries'
            // orderIndex values unchanged unless they are edited by hand.
            List<PrintGridColumnDTO> result = new List<PrintGridColumnDTO>() {
                new PrintGridColumnDTO(){
                     // Every entry shares temp_no -1, hidden false, halign center and sum "0". The
                     // widths range from 80 to 160 and total 3198. Text columns such as codes,
                     // names, period and class are left-aligned with an empty formatter. Numeric
                     // columns are right-aligned and carry a formatter name. The _qty fields use
                     // qty, sale_price uses price, and most amount fields use amount. The
                     // formatter string is the only setting that separates quantities, amounts and
                     // prices among the right-aligned columns, so it must be checked when a
                     // numeric column is added.
                     temp_no = -1,field="branch_no",title = "仓库编码",hidden = false,width = 80, orderIndex=0,align="left",halign="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="branch_name",title = "仓库名称",hidden = false,width = 128, orderIndex=1,align="left",halign="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="oper_date",title = "期间",hidden = false,width = 100, orderIndex=2,align="left",halign="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="item_no",title = "货号",hidden = false,width = 160, orderIndex=3,align="left",halign="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="item_name",title = "品名",hidden = false,width = 160, orderIndex=4,align="left",halign="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="init_qty",title = "期初数量",hidden = false,width = 80, orderIndex=5,align="right",halign="center",formatter="qty",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="init_amt",title = "期初成本金额",hidden = false,width = 110, orderIndex=6,align="right",halign="center",formatter="amount",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="init_amt2",title = "期初售价金额",hidden = false,width = 110, orderIndex=7,align="right",halign="center",formatter="amount",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="avg_cost_amt",title = "销售成本",hidden = false,width = 100, orderIndex=8,align="right",halign="center",formatter="amount",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="avg_profit_amt",title = "毛利",hidden = false,width = 100, orderIndex=9,align="right",halign="center",formatter="amount",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="pi_qty",title = "采购数量",hidden = false,width = 80, orderIndex=10,align="right",halign="center",formatter="qty",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="pi_amt",title = "采购金额",hidden = false,width = 100, orderIndex=11,align="right",halign="center",formatter="amount",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="so_qty",title = "批发销售数量",hidden = false,width = 100, orderIndex=12,align="right",halign="center",formatter="qty",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="so_amt",title = "批发销售金额",hidden = false,width = 110, orderIndex=13,align="right",halign="center",formatter="amount",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="mi_qty",title = "调入数量",hidden = false,width = 80, orderIndex=14,align="right",halign="center",formatter="qty",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="mi_amt",title = "调入金额",hidden = false,width = 100, orderIndex=15,align="right",halign="center",formatter="amount",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="mo_qty",title = "调出数量",hidden = false,width = 80, orderIndex=16,align="right",halign="center",formatter="qty",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="mo_amt",title = "调出金额",hidden = false,width = 100, orderIndex=17,align="right",halign="center",formatter="amount",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="pos_qty",title = "pos销售数量",hidden = false,width = 100, orderIndex=18,align="right",halign="center",formatter="qty",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="pos_amt",title = "pos销售金额",hidden = false,width = 110, orderIndex=19,align="right",halign="center",formatter="amount",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="oo_qty",title = "调整数量",hidden = false,width = 80, orderIndex=20,align="right",halign="center",formatter="qty",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="oo_amt",title = "调整金额",hidden = false,width = 100, orderIndex=21,align="right",halign="center",formatter="amount",sum="0"
                },
                 new PrintGridColumnDTO(){
                     temp_no = -1,field="settle_qty",title = "结存数量",hidden = false,width = 80, orderIndex=22,align="right",halign="center",formatter="qty",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="settle_amt",title = "结存成本金额",hidden = false,width = 110, orderIndex=23,align="right",halign="center",formatter="amount",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="noset_amt",title = "不含税结存成本",hidden = false,width = 110, orderIndex=24,align="right",halign="center",formatter="qty",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="settle_amt2",title = "结存售价金额",hidden = false,width = 110, orderIndex=25,align="right",halign="center",formatter="amount",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="item_clsno",title = "类别编码",hidden = false,width = 80, orderIndex=26,align="left",halign="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="item_clsname",title = "类别名称",hidden = false,width = 80, orderIndex=27,align="left",halign="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="sale_price",title = "零售价",hidden = false,width = 80, orderIndex=28,align="right",halign="center",formatter="price",sum="0"
                },
                new PrintGridColumnDTO(){
                     temp_no = -1,field="main_supcust",title = "主供应商编码",hidden = false,width = 100, orderIndex=29,align="left",halign="center",formatter="",sum="0"
                },
                 new PrintGridColumnDTO(){
                     temp_no = -1,field="sup_name",title = "主供应商名称",hidden = false,width = 100, orderIndex=30,align="left",halign="center",formatter="",sum="0"
                },
                  new PrintGridColumnDTO(){
                     temp_no = -1,field="item_sup_flag",title = "经营方式",hidden = false,width = 80, orderIndex=31,align="left",halign="center",formatter="",sum="0"
                }
            };
            // The list is created inside Get on each call, so a caller may sort, filter or change
            // widths on the result without affecting the next caller.
            return result;
        }
    }
}
