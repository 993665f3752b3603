/*
 * Supplies the default print-grid columns for a per-item sales summary. The columns cover main
 * supplier code and name, item number, name, size, unit and sub-number, a reference retail price,
 * and then quantity, amount, cost, profit, margin, the tax-exclusive figures, kb_sale_amt and
 * sale_tax. Get builds the seventeen definitions fresh on each call and returns them in the order
 * listed. The descriptive columns are left-aligned with an empty formatter, while sale_price and
 * every column after it are right-aligned with a "qty", "amount" or "percent" formatter.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Application.Core.Print;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// A stateless IPrintSettings implementation whose only member is Get.
    /// </summary>
    public class RptSaleSummaryItem: IPrintSettings
    {
        /// <summary>
        /// Returns a new list each time, so callers may mutate it without affecting later calls.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The seventeen widths sum to 1763. item_name at 196 is the widest of the text
            // columns, and the two tax-exclusive columns are 200 each.
            List<PrintGridColumnDTO> defaults = new List<PrintGridColumnDTO>
            {
				new PrintGridColumnDTO()
                {
                     // orderIndex does not rise by one per entry here. main_supcust, sup_name and
                     // item_no all carry 0, and item_subno and sale_price both carry 4. From
                     // so_qty onward the values climb one by one from 5 to 13. Among tied entries,
                     // only their position in this list tells them apart.
                     temp_no =-1,field ="main_supcust",title ="主供应商编码",hidden =false,width =80,orderIndex =0,align="left",halign ="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no =-1,field ="sup_name",title ="主供应商名称",hidden =false,width =100,orderIndex =0,align="left",halign ="center",formatter="",sum="0"
               },
				new PrintGridColumnDTO()
                {
                     temp_no =-1,field ="item_no",title ="货号",hidden =false,width =109,orderIndex =0,align="left",halign ="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no =-1,field ="item_name",title ="品名",hidden =false,width =196,orderIndex =1,align="left",halign ="center",formatter="",sum="0"
               },
				new PrintGridColumnDTO()
                {
                     temp_no =-1,field ="item_size",title ="规格",hidden =false,width =60,orderIndex =2,align="left",halign ="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no =-1,field ="unit_no",title ="单位",hidden =false,width =45,orderIndex =3,align="left",halign ="center",formatter="",sum="0"
               },
				new PrintGridColumnDTO()
                {
                     temp_no =-1,field ="item_subno",title ="自编码",hidden =false,width =65,orderIndex =4,align="left",halign ="center",formatter="",sum="0"
                },new PrintGridColumnDTO()
                {
                    temp_no =-1,field ="sale_price",title ="参考零售价",hidden =false,width =65,orderIndex =4,align="right",halign ="center",formatter="amount",sum="0"
               },
                 new PrintGridColumnDTO()
                {
                    temp_no =-1,field ="so_qty",title ="销售数量",hidden =false,width =80,orderIndex =5,align="right",halign ="center",formatter="qty",sum="0"
                },
                 new PrintGridColumnDTO()
                {
                    temp_no =-1,field ="so_amt",title ="销售金额",hidden =false,width =79,orderIndex =6,align="right",halign ="center",formatter="amount",sum="0"
               },
                 new PrintGridColumnDTO()
                {
                   temp_no =-1,field ="avg_cost_amt",title ="销售成本",hidden =false,width =79,orderIndex =7,align="right",halign ="center",formatter="amount",sum="0"
                },
                  new PrintGridColumnDTO()
                {
                    temp_no =-1,field ="avg_profit_amt",title ="毛利",hidden =false,width =79,orderIndex =8,align="right",halign ="center",formatter="amount",sum="0"
               },
                  new PrintGridColumnDTO()
                {
                    temp_no =-1,field ="avg_rate",title ="毛利率",hidden =false,width =86,orderIndex =9,align="right",halign ="center",formatter="percent",sum="0"
                },
                  new PrintGridColumnDTO()
                {
                   temp_no =-1,field ="not_tax_amt",title ="不含税销售金额",hidden =false,width =200,orderIndex =10,align="right",halign ="center",formatter="amount",sum="0"
               },
                  new PrintGridColumnDTO()
                {
                   temp_no =-1,field ="not_tax_cost_amt",title ="不含税销售成本",hidden =false,width =200,orderIndex =11,align="right",halign ="center",formatter="amount",sum="0"
                },
                  new PrintGridColumnDTO()
                {
                    temp_no =-1,field ="kb_sale_amt",title ="销售扣补金额",hidden =false,width =120,orderIndex =12,align="right",halign ="center",formatter="amount",sum="0"
               },
                  new PrintGridColumnDTO()
                {
                    temp_no =-1,field ="sale_tax",title ="商品销项税",hidden =false,width =120,orderIndex =13,align="right",halign ="center",formatter="amount",sum="0"
               }
            };
            // sale_tax, at orderIndex 13, is the last entry. It uses the "amount" formatter and a
            // width of 120, the same as kb_sale_amt before it.
            return defaults;
        }
    }
}
