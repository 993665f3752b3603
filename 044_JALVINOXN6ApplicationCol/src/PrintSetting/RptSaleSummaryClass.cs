/*
 * Supplies the default print-grid layout for a sales summary grouped by item class. Get builds ten
 * column definitions, each giving a data field, a header title, a width, a position, the cell and
 * header alignment, and a formatter key ("qty", "amount", "percent" or empty). Every entry carries
 * temp_no -1, sum "0", hidden false and a centred header, so only field, title, width, orderIndex,
 * align and formatter differ between columns.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Application.Core.Print;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings with Get as its only member and holds no state, so any instance
    /// returns the same layout.
    /// </summary>
    public class RptSaleSummaryClass :IPrintSettings
    {
        /// <summary>
        /// Builds a fresh list of fresh column objects on every call, so a caller that edits or
        /// reorders the result does not change what later calls return.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> defaults = new List<PrintGridColumnDTO>
            {
				new PrintGridColumnDTO()
                {
                     // The two code and name columns are left-aligned text with no formatter, and
                     // the eight figure columns from so_qty onward are right-aligned. The widths
                     // add up to 933 (80+90+80+79+79+79+86+120+120+120), and orderIndex runs 0 to
                     // 9 in list order.
                     temp_no =-1,field ="item_clsno",title ="类别编码",hidden =false,width =80,orderIndex =0,align="left",halign ="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no =-1,field ="item_clsname",title ="类别名称",hidden =false,width =90,orderIndex =1,align="left",halign ="center",formatter="",sum="0"
               },
                 new PrintGridColumnDTO()
                {
                    temp_no =-1,field ="so_qty",title ="销售数量",hidden =false,width =80,orderIndex =2,align="right",halign ="center",formatter="qty",sum="0"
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
                    temp_no =-1,field ="avg_profit_amt",title ="毛利",hidden =false,width =79,orderIndex =5,align="right",halign ="center",formatter="amount",sum="0"
               },
                  new PrintGridColumnDTO()
                {
                    temp_no =-1,field ="avg_rate",title ="毛利率",hidden =false,width =86,orderIndex =6,align="right",halign ="center",formatter="percent",sum="0"
                },
                  new PrintGridColumnDTO()
                {
                   temp_no =-1,field ="not_tax_amt",title ="不含税销售金额",hidden =false,width =120,orderIndex =7,align="right",halign ="center",formatter="amount",sum="0"
               },
                  new PrintGridColumnDTO()
                {
                   temp_no =-1,field ="not_tax_cost_amt",title ="不含税销售成本",hidden =false,width =120,orderIndex =8,align="right",halign ="center",formatter="amount",sum="0"
                },
                  new PrintGridColumnDTO()
                {
                    temp_no =-1,field ="kb_sale_amt",title ="销售扣补金额",hidden =false,width =120,orderIndex =9,align="right",halign ="center",formatter="amount",sum="0"
               }
            };
            return defaults;
        }
    }
}
