/*
 * Supplies the print layout for a report that compares member and non-member sales by major item
 * class between a current period and a comparison period. Get returns 41 columns. Two class key
 * columns come first, followed by thirteen metrics. Each metric appears as a current value, a
 * comparison value and a ratio. The metrics are sales amount, quantity, ticket count, ticket
 * price, member and non-member ticket counts, member and non-member amount, quantity and ticket
 * price, and member count. The class keeps no state.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Print-setting provider for the class-level sales comparison report. It implements
    /// IPrintSettings through its single Get method and has no fields.
    /// </summary>
    public class RptVipGenerateComseqAnalysisForCls : IPrintSettings
    {
        /// <summary>
        /// 报表打印列
        /// </summary>
        /// <returns></returns>
        public List<JALVINO.XN6.Application.Core.PrintGridColumnDTO> Get()
        {
            // Every column carries temp_no -1 and sum "0", and none is hidden, so all entries here
            // share the same template and totalling settings and differ only in field, caption,
            // order, alignment and formatter. The list ends with vip_num, vip_num_last and
            // vip_num_rate at orderIndex 38 to 40. Formatters are not uniform by
            // meaning: the member ticket counts use "amount", and the member sales amounts and
            // member ticket prices use "qty", so changing one entry's formatter changes only that
            // column's display. Rate columns always use "percent" and sit directly after their
            // prior-value column, for example cust_amount_rate at 4 follows cust_amount at 2 and
            // cust_amount_last at 3. Text columns are left-aligned and numeric ones right-aligned,
            // while every header is centred.
            List<JALVINO.XN6.Application.Core.PrintGridColumnDTO> listCol = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO() {temp_no=-1,field="item_clsno",title="大类编码",hidden=false,width=100,orderIndex=0,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="item_clsname",title="大类名称",hidden=false,width=100,orderIndex=1,align="left",halign="center",formatter="",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="cust_amount",title="当前销售金额",hidden=false,width=100,orderIndex=2,align="right",halign="center",formatter="amount",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="cust_amount_last",title="对比销售金额",hidden=false,width=100,orderIndex=3,align="right",halign="center",formatter="amount",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="cust_amount_rate",title="销售金额比率",hidden=false,width=100,orderIndex=4,align="right",halign="center",formatter="percent",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="cust_qty",title="当前销售数量",hidden=false,width=100,orderIndex=5,align="right",halign="center",formatter="qty",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="cust_qty_last",title="对比销售数量",hidden=false,width=100,orderIndex=6,align="right",halign="center",formatter="qty",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="cust_qty_rate",title="销售数量比率",hidden=false,width=100,orderIndex=7,align="right",halign="center",formatter="percent",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="cust_num",title="当前客单数",hidden=false,width=100,orderIndex=8,align="right",halign="center",formatter="qty",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="cust_num_last",title="对比客单数",hidden=false,width=100,orderIndex=9,align="right",halign="center",formatter="qty",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="cust_num_rate",title="客单数比率",hidden=false,width=100,orderIndex=10,align="right",halign="center",formatter="percent",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="cust_price",title="当前客单价",hidden=false,width=100,orderIndex=11,align="right",halign="center",formatter="amount",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="cust_price_last",title="对比客单价",hidden=false,width=100,orderIndex=12,align="right",halign="center",formatter="amount",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="cust_price_rate",title="客单价比率",hidden=false,width=100,orderIndex=13,align="right",halign="center",formatter="percent",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="vip_ct_num",title="当前会员客单数",hidden=false,width=100,orderIndex=14,align="right",halign="center",formatter="amount",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="vip_ct_num_last",title="对比会员客单数",hidden=false,width=100,orderIndex=15,align="right",halign="center",formatter="amount",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="vip_ct_num_rate",title="会员客单数比率",hidden=false,width=100,orderIndex=16,align="right",halign="center",formatter="percent",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="nvip_ct_num",title="当前非会员客单数",hidden=false,width=100,orderIndex=17,align="right",halign="center",formatter="qty",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="nvip_ct_num_last",title="对比非会员客单数",hidden=false,width=100,orderIndex=18,align="right",halign="center",formatter="qty",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="nvip_ct_num_rate",title="非会员客单数比率",hidden=false,width=100,orderIndex=19,align="right",halign="center",formatter="percent",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="vip_amount",title="会员当前销售金额",hidden=false,width=100,orderIndex=20,align="right",halign="center",formatter="qty",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="vip_amount_last",title="会员对比销售金额",hidden=false,width=100,orderIndex=21,align="right",halign="center",formatter="qty",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="vip_amount_rate",title="会员销售金额比率",hidden=false,width=100,orderIndex=22,align="right",halign="center",formatter="percent",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="notvip_amount",title="非会员当前销售金额",hidden=false,width=100,orderIndex=23,align="right",halign="center",formatter="amount",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="notvip_amount_last",title="非会员对比销售金额",hidden=false,width=100,orderIndex=24,align="right",halign="center",formatter="amount",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="notvip_amount_rate",title="非会员销售金额比率",hidden=false,width=100,orderIndex=25,align="right",halign="center",formatter="percent",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="vip_cust_qty",title="会员当前销售数量",hidden=false,width=100,orderIndex=26,align="right",halign="center",formatter="amount",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="vip_cust_qty_last",title="会员对比销售数量",hidden=false,width=100,orderIndex=27,align="right",halign="center",formatter="amount",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="vip_cust_qty_rate",title="会员销售数量比率",hidden=false,width=100,orderIndex=28,align="right",halign="center",formatter="percent",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="notvip_cust_qty",title="非会员当前销售数量",hidden=false,width=100,orderIndex=29,align="right",halign="center",formatter="qty",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="notvip_cust_qty_last",title="非会员对比销售数量",hidden=false,width=100,orderIndex=30,align="right",halign="center",formatter="qty",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="notvip_cust_qty_rate",title="非会员销售数量比率",hidden=false,width=100,orderIndex=31,align="right",halign="center",formatter="percent",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="vip_cust_price",title="会员当前客单价",hidden=false,width=100,orderIndex=32,align="right",halign="center",formatter="qty",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="vip_cust_price_last",title="会员对比客单价",hidden=false,width=100,orderIndex=33,align="right",halign="center",formatter="qty",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="vip_cust_price_rate",title="会员客单价比率",hidden=false,width=100,orderIndex=34,align="right",halign="center",formatter="percent",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="notvip_cust_price",title="非会员当前客单价",hidden=false,width=100,orderIndex=35,align="right",halign="center",formatter="amount",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="notvip_cust_price_last",title="非会员对比客单价",hidden=false,width=100,orderIndex=36,align="right",halign="center",formatter="amount",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="notvip_cust_price_rate",title="非会员客单价比率",hidden=false,width=100,orderIndex=37,align="right",halign="center",formatter="percent",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="vip_num",title="当前会员数",hidden=false,width=100,orderIndex=38,align="right",halign="center",formatter="qty",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="vip_num_last",title="对比会员数",hidden=false,width=100,orderIndex=39,align="right",halign="center",formatter="qty",sum="0"}
                ,new PrintGridColumnDTO() {temp_no=-1,field="vip_num_rate",title="会员数比率",hidden=false,width=100,orderIndex=40,align="right",halign="center",formatter="percent",sum="0"}
            };
            // The list is created anew on each call, so callers cannot affect one another through
            // it. Every column is 100 wide. Each entry's orderIndex equals its list position. A
            // metric added as a new triple should keep that rule and renumber every later entry.
            // For example, a triple placed right after cust_price_rate at 13 would take 14 to 16,
            // and vip_ct_num would then move from 14 to 17.
            return listCol;
        }
    }
}
