/*
 * Supplies the default print-grid columns for a sales summary grouped by brand. The columns are
 * brand code and name, a quantity and amount subtotal, profit, cost and margin, and then sales,
 * return and gift quantity and amount pairs. Get builds thirteen definitions with orderIndex 0 to
 * 12 in list order. All are 110 wide except item_brandname at 150, for a total width of 12 × 110 +
 * 150 = 1470.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Application.Core.Print;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// A stateless IPrintSettings implementation whose only member is Get.
    /// </summary>
    public class RptSaleSummaryPp:IPrintSettings
    {
        /// <summary>
        /// Builds a new list on each call, so one caller's edits never leak into the next result.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> defaults = new List<PrintGridColumnDTO>
            {
				new PrintGridColumnDTO()
                {
                     // Going by the titles, pos_qty and pos_amt hold the subtotal. They are
                     // followed by pos_qty1/pos_amt1 for sales, ret_qty/ret_amt for returns and
                     // send_qty/send_amt for gifts. The amount half of each of those three pairs
                     // uses the "amount" formatter, and the quantity half has an empty formatter.
                     temp_no =-1,field ="item_brand",title ="品牌编码",hidden =false,width =110,orderIndex =0,align="left",halign ="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no =-1,field ="item_brandname",title ="品牌名称",hidden =false,width =150,orderIndex =1,align="left",halign ="center",formatter="",sum="0"
               },
				new PrintGridColumnDTO()
                {
                     temp_no =-1,field ="pos_qty",title ="数量小计",hidden =false,width =110,orderIndex =2,align="left",halign ="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no =-1,field ="pos_amt",title ="金额小计",hidden =false,width =110,orderIndex =3,align="left",halign ="center",formatter="",sum="0"
               },
				new PrintGridColumnDTO()
                {
                     temp_no =-1,field ="pos_profit",title ="毛利",hidden =false,width =110,orderIndex =4,align="left",halign ="center",formatter="amount",sum="0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no =-1,field ="pos_cost",title ="成本",hidden =false,width =110,orderIndex =5,align="left",halign ="center",formatter="amount",sum="0"
               },
				new PrintGridColumnDTO()
                {
                     temp_no =-1,field ="pos_profit_per",title ="毛利率",hidden =false,width =110,orderIndex =6,align="left",halign ="center",formatter="",sum="0"
                },new PrintGridColumnDTO()
                {
                    temp_no =-1,field ="pos_qty1",title ="销售数量",hidden =false,width =110,orderIndex =7,align="left",halign ="center",formatter="",sum="0"
               },
                 new PrintGridColumnDTO()
                {
                    temp_no =-1,field ="pos_amt1",title ="销售金额",hidden =false,width =110,orderIndex =8,align="left",halign ="center",formatter="amount",sum="0"
                },
                 new PrintGridColumnDTO()
                {
                    temp_no =-1,field ="ret_qty",title ="退货数量",hidden =false,width =110,orderIndex =9,align="right",halign ="center",formatter="",sum="0"
               },
                 new PrintGridColumnDTO()
                {
                   temp_no =-1,field ="ret_amt",title ="退货金额",hidden =false,width =110,orderIndex =10,align="left",halign ="center",formatter="amount",sum="0"
                },
                  new PrintGridColumnDTO()
                {
                    temp_no =-1,field ="send_qty",title ="赠送数量",hidden =false,width =110,orderIndex =11,align="left",halign ="center",formatter="",sum="0"
               },
                  new PrintGridColumnDTO()
                {
                    temp_no =-1,field ="send_amt",title ="赠送金额",hidden =false,width =110,orderIndex =12,align="right",halign ="center",formatter="amount",sum="0"
                }
            };
            // Every entry keeps temp_no -1, sum "0" and hidden false, so none of the thirteen
            // columns comes back flagged as hidden.
            return defaults;
        }
    }
}
