/*
 * Supplies the default print-grid columns for a sales summary by supplier region, main supplier
 * and branch. Besides the usual sales, cost, profit, margin and tax-exclusive figures, it adds
 * purchase quantity and amount. Get returns sixteen definitions built fresh on each call. The six
 * code and name columns are left-aligned with no formatter, and the ten figure columns are
 * right-aligned and use "qty", "amount" or "percent".
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Application.Core.Print;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// A stateless IPrintSettings implementation whose only member is Get.
    /// </summary>
    public class RptSaleSummarySup:IPrintSettings
    {
        /// <summary>
        /// Returns a new list each time, so callers may modify the result without affecting later
        /// calls.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The widths sum to 1742. sup_name and branch_name at 180 each and the two
            // tax-exclusive columns at 200 each make up 760 of that.
            List<PrintGridColumnDTO> defaults = new List<PrintGridColumnDTO>
            {
				new PrintGridColumnDTO()
                {
                     // The six text columns carry orderIndex 0, 1, 2, 3, 2, 3, so main_sup and
                     // branch_no share 2 and sup_name and branch_name share 3. The figure columns
                     // then take 13 through 22 in list order, which leaves 4 to 12 unused.
                     temp_no =-1,field ="supcust_clsno",title ="供应商区域",hidden =false,width =80,orderIndex =0,align="left",halign ="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no =-1,field ="supcust_clsname",title ="供应商区域名称",hidden =false,width =100,orderIndex =1,align="left",halign ="center",formatter="",sum="0"
               },
				new PrintGridColumnDTO()
                {
                     temp_no =-1,field ="main_sup",title ="主供应商",hidden =false,width =60,orderIndex =2,align="left",halign ="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no =-1,field ="sup_name",title ="主供应商名称",hidden =false,width =180,orderIndex =3,align="left",halign ="center",formatter="",sum="0"
               },
				new PrintGridColumnDTO()
                {
                     temp_no =-1,field ="branch_no",title ="分店编号",hidden =false,width =60,orderIndex =2,align="left",halign ="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no =-1,field ="branch_name",title ="分店名称",hidden =false,width =180,orderIndex =3,align="left",halign ="center",formatter="",sum="0"
               },
                 new PrintGridColumnDTO()
                {
                    temp_no =-1,field ="so_qty",title ="销售数量",hidden =false,width =80,orderIndex =13,align="right",halign ="center",formatter="qty",sum="0"
                },
                 new PrintGridColumnDTO()
                {
                    temp_no =-1,field ="so_amt",title ="销售金额",hidden =false,width =79,orderIndex =14,align="right",halign ="center",formatter="amount",sum="0"
               },
                 new PrintGridColumnDTO()
                {
                   temp_no =-1,field ="avg_cost_amt",title ="销售成本",hidden =false,width =79,orderIndex =15,align="right",halign ="center",formatter="amount",sum="0"
                },
                  new PrintGridColumnDTO()
                {
                    temp_no =-1,field ="avg_profit_amt",title ="毛利",hidden =false,width =79,orderIndex =16,align="right",halign ="center",formatter="amount",sum="0"
               },
                  new PrintGridColumnDTO()
                {
                    temp_no =-1,field ="avg_rate",title ="毛利率",hidden =false,width =86,orderIndex =17,align="right",halign ="center",formatter="percent",sum="0"
                },
                  new PrintGridColumnDTO()
                {
                   temp_no =-1,field ="not_tax_amt",title ="不含税销售金额",hidden =false,width =200,orderIndex =18,align="right",halign ="center",formatter="amount",sum="0"
               },
                  new PrintGridColumnDTO()
                {
                   temp_no =-1,field ="not_tax_cost_amt",title ="不含税销售成本",hidden =false,width =200,orderIndex =19,align="right",halign ="center",formatter="amount",sum="0"
                },
                   new PrintGridColumnDTO()
                {
                   temp_no =-1,field ="pi_qty",title ="采购数量",hidden =false,width =80,orderIndex =20,align="right",halign ="center",formatter="qty",sum="0"
                },
                  new PrintGridColumnDTO()
                {
                   temp_no =-1,field ="pi_amt",title ="采购金额",hidden =false,width =79,orderIndex =21,align="right",halign ="center",formatter="amount",sum="0"
                },
                  new PrintGridColumnDTO()
                {
                    temp_no =-1,field ="kb_sale_amt",title ="销售扣补金额",hidden =false,width =120,orderIndex =22,align="right",halign ="center",formatter="amount",sum="0"
               }
            };
            // pi_qty and pi_amt sit between the tax-exclusive columns and kb_sale_amt, so in list
            // order the purchase figures follow the sales figures.
            return defaults;
        }
    }
}
