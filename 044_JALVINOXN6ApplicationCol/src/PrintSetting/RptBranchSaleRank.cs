/*
 * Defines the print columns for a per-branch sales ranking report. It covers branch identity,
 * sales quantity, retail and wholesale amounts and their total, gross profit and rate, store
 * costs, net profit, per-area and per-customer figures, year-over-year and period-over-period
 * ratios, and a deduction amount. Get returns sixteen PrintGridColumnDTO entries through
 * IPrintSettings, with orderIndex 0 to 15 matching list position.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptBranchSaleRank : IPrintSettings
    {
        /// <summary>
        /// Builds the list on each call, so every caller gets its own column objects to adjust.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The first two columns are left-aligned text. The other fourteen are right-aligned
            // figures, formatted as "percent" for avg_rate, samemonth_rat and thismonth_rat and as
            // "amount" for the rest, sale_qty included. Widths are 120 for the two branch columns,
            // 90 for avg_rate and samemonth_rat, and 110 elsewhere. Every header is centered and
            // sum is "0" on all sixteen.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
            {

            new PrintGridColumnDTO(){ temp_no = -1,field="branch_no",title="分店编号", hidden =false,width=120,orderIndex =0,align = "left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO(){ temp_no = -1,field="branch_name",title="分店名称", hidden =false,width=120,orderIndex =1,align = "left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO(){ temp_no = -1,field="sale_qty",title="销售数量汇总", hidden =false,width=110,orderIndex =2,align = "right",halign="center",formatter="amount",sum="0"},
            new PrintGridColumnDTO(){ temp_no = -1,field="pos_sale_amt",title="零售销售金额", hidden =false,width=110,orderIndex =3,align = "right",halign="center",formatter="amount",sum="0"},
            new PrintGridColumnDTO(){ temp_no = -1,field="so_sale_amt",title="批发销售金额", hidden =false,width=110,orderIndex =4,align = "right",halign="center",formatter="amount",sum="0"},
            new PrintGridColumnDTO(){ temp_no = -1,field="sale_amt",title="销售金额汇总", hidden =false,width=110,orderIndex =5,align = "right",halign="center",formatter="amount",sum="0"},
            new PrintGridColumnDTO(){ temp_no = -1,field="avg_profit_amt",title="毛利", hidden =false,width=110,orderIndex =6,align = "right",halign="center",formatter="amount",sum="0"},
            new PrintGridColumnDTO(){ temp_no = -1,field="avg_rate",title="毛利率", hidden =false,width=90,orderIndex =7,align = "right",halign="center",formatter="percent",sum="0"},
            new PrintGridColumnDTO(){ temp_no = -1,field="ao_amt",title="门店费用", hidden =false,width=110,orderIndex =8,align = "right",halign="center",formatter="amount",sum="0"},
            new PrintGridColumnDTO(){ temp_no = -1,field="profitamt",title="净利", hidden =false,width=110,orderIndex =9,align = "right",halign="center",formatter="amount",sum="0"},
            new PrintGridColumnDTO(){ temp_no = -1,field="sale_area_amt",title="零售平效", hidden =false,width=110,orderIndex =10,align = "right",halign="center",formatter="amount",sum="0"},
            new PrintGridColumnDTO(){ temp_no = -1,field="day_qty",title="日均客单", hidden =false,width=110,orderIndex =11,align = "right",halign="center",formatter="amount",sum="0"},
            new PrintGridColumnDTO(){ temp_no = -1,field="avg_sale_price",title="平均客单价", hidden =false,width=110,orderIndex =12,align = "right",halign="center",formatter="amount",sum="0"},
            new PrintGridColumnDTO(){ temp_no = -1,field="samemonth_rat",title="销售金额同比", hidden =false,width=90,orderIndex =13,align = "right",halign="center",formatter="percent",sum="0"},
            new PrintGridColumnDTO(){ temp_no = -1,field="thismonth_rat",title="销售金额环比", hidden =false,width=110,orderIndex =14,align = "right",halign="center",formatter="percent",sum="0"},
            new PrintGridColumnDTO(){ temp_no = -1,field="kb_sale_amt",title="销售扣补金额", hidden =false,width=110,orderIndex =15,align = "right",halign="center",formatter="amount",sum="0"}};
            

            return list; 
        }

    }
}
