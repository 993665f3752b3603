/*
 * Supplies the default print-grid columns for a sales and profit summary broken down by branch and
 * operation date. Get returns twelve column definitions with orderIndex 0 to 11 in list order.
 * They run from branch number and name and the date, through sales, cost, POS and wholesale
 * amounts, profit and margin, to the two tax-exclusive figures and kb_sale_amt. Every entry
 * repeats temp_no -1, sum "0", hidden false and a centred header.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Application.Core.Print;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// A stateless IPrintSettings implementation whose only member is Get.
    /// </summary>
    public class RptSaleSummaryDateProfit: IPrintSettings
    {
        /// <summary>
        /// Allocates a new list of new column objects on each call, so one caller's edits never
        /// reach another caller's result.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> defaults = new List<PrintGridColumnDTO>
            {
				new PrintGridColumnDTO()
                {
                     // oper_date is the only column in this layout with the "date" formatter. The
                     // branch code, branch name and date are left-aligned, and the nine money and
                     // ratio columns that follow are right-aligned. Margin uses "percent" and
                     // every other figure uses "amount".
                     temp_no =-1,field ="branch_no",title ="分店编号",hidden =false,width =109,orderIndex =0,align="left",halign ="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no =-1,field ="branch_name",title ="分店名称",hidden =false,width =106,orderIndex =1,align="left",halign ="center",formatter="",sum="0"
               },
                 new PrintGridColumnDTO()
                {
                    temp_no =-1,field ="oper_date",title ="操作日期",hidden =false,width =80,orderIndex =2,align="left",halign ="center",formatter="date",sum="0"
                },
                 new PrintGridColumnDTO()
                {
                    temp_no =-1,field ="so_amt",title ="销售金额",hidden =false,width =79,orderIndex =3,align="right",halign ="center",formatter="amount",sum="0"
               },
                 new PrintGridColumnDTO()
                {
                   temp_no =-1,field ="avg_cost_amt",title ="销售成本",hidden =false,width =79,orderIndex =4,align="right",halign ="center",formatter="amount",sum="0"
                },
                  new PrintGridColumnDTO()
                {
                    temp_no =-1,field ="pos_amt",title ="POS销售金额",hidden =false,width =79,orderIndex =5,align="right",halign ="center",formatter="amount",sum="0"
               },
                  new PrintGridColumnDTO()
                {
                    temp_no =-1,field ="pf_amt",title ="批发销售金额",hidden =false,width =79,orderIndex =6,align="right",halign ="center",formatter="amount",sum="0"
                },
                  new PrintGridColumnDTO()
                {
                    temp_no =-1,field ="avg_profit_amt",title ="毛利",hidden =false,width =79,orderIndex =7,align="right",halign ="center",formatter="amount",sum="0"
               },
                  new PrintGridColumnDTO()
                {
                    temp_no =-1,field ="avg_rate",title ="毛利率",hidden =false,width =86,orderIndex =8,align="right",halign ="center",formatter="percent",sum="0"
                },
                  new PrintGridColumnDTO()
                {
                   temp_no =-1,field ="not_tax_amt",title ="不含税销售金额",hidden =false,width =200,orderIndex =9,align="right",halign ="center",formatter="amount",sum="0"
               },
                  new PrintGridColumnDTO()
                {
                   temp_no =-1,field ="not_tax_cost_amt",title ="不含税销售成本",hidden =false,width =200,orderIndex =10,align="right",halign ="center",formatter="amount",sum="0"
                },
                  new PrintGridColumnDTO()
                {
                    temp_no =-1,field ="kb_sale_amt",title ="销售扣补金额",hidden =false,width =120,orderIndex =11,align="right",halign ="center",formatter="amount",sum="0"
               }
            };
            // The widths total 1296 (109+106+80+79×5+86+200+200+120). The two tax-exclusive
            // columns at 200 each take 400 of that, almost a third.
            return defaults;
        }
    }
}
