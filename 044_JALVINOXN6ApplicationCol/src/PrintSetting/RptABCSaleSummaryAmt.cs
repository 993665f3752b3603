/*
 * Defines the print columns for an ABC sales summary by amount. Get builds a new list of ten
 * PrintGridColumnDTO entries covering item identity, sale quantity, sale amount, gross profit and
 * two share columns, and returns it without further processing. The column set is identical to the
 * one in RptABCSaleSummaryProfit.
 */
using JalviNo.eShop.FrameWorkLib;
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// abc_type sits sixth in the list but carries orderIndex 9, the highest value here. Wherever
    /// columns are placed by orderIndex rather than by list position, it therefore comes after
    /// all_amt_rate (8).
    /// </summary>
    public class RptABCSaleSummaryAmt : IPrintSettings
    {
        /// <summary>
        /// 对应于前端dgData
        /// </summary>
        /// <returns></returns>
        public List<PrintGridColumnDTO> Get()
        {
            // All ten columns are visible, and widths total 946
            // (110+150+80+103+90+90+86+79+79+79). The share columns amt_rate and all_amt_rate
            // reuse the amount formatter key, as the money columns do.
            var columns = new List<PrintGridColumnDTO>()
            {
               new PrintGridColumnDTO(){ temp_no = -1,field="item_no",title="货号",hidden=false,width=110,orderIndex=0,align="left",halign="center",formatter="",sum="0" },
               new PrintGridColumnDTO(){ temp_no = -1,field="item_name",title="品名",hidden=false,width=150,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
               new PrintGridColumnDTO(){ temp_no = -1,field="unit_no",title="单位",hidden=false,width=80,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
               new PrintGridColumnDTO(){ temp_no = -1,field="item_size",title="规格",hidden=false,width=103,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
               new PrintGridColumnDTO(){ temp_no = -1,field="sale_qty",title="销售数量",hidden=false,width=90,orderIndex=4,align="right",halign="center",formatter="qty",sum="0" },
               new PrintGridColumnDTO(){ temp_no = -1,field="abc_type",title="ABC",hidden=false,width=90,orderIndex=9,align="left",halign="center",formatter="",sum="0"},
               new PrintGridColumnDTO(){ temp_no = -1,field="sale_amt",title="销售金额",hidden=false,width=86,orderIndex=5,align="right",halign="center",formatter="amount",sum="0" },
               new PrintGridColumnDTO(){ temp_no = -1,field="profit_amt",title="销售毛利",hidden=false,width=79,orderIndex=6,align="right",halign="center",formatter="amount",sum="0" },
               new PrintGridColumnDTO(){ temp_no = -1,field="amt_rate",title="金额占比",hidden=false,width=79,orderIndex=7,align="right",halign="center",formatter="amount",sum="0" },
               new PrintGridColumnDTO(){ temp_no = -1,field="all_amt_rate",title="累计占比",hidden=false,width=79,orderIndex=8,align="right",halign="center",formatter="amount",sum="0"},
            };
            return columns;
        }
    }
}
