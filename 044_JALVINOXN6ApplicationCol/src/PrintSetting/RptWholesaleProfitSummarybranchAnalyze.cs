/*
 * Supplies the print grid columns for a wholesale profit summary grouped by branch (门店). Get
 * returns eight PrintGridColumnDTO entries: branch code and name, then quantity, gift quantity,
 * wholesale amount, cost, profit and profit rate. A new list is built on each call, with no shared
 * state.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptWholesaleProfitSummarybranchAnalyze : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // All cells and headers are centred. sum is not set in these entries, so it keeps the
            // DTO's default value. Amount columns use the amt formatter key and profit_perrate
            // uses colorLabel. orderIndex goes 0 to 5, then 7 and 8, and is returned as listed.
            List<PrintGridColumnDTO> dtoList = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO{temp_no=-1,field="branch_no",title="门店编码", width=100, align="center",halign="center", formatter="" ,hidden=false, orderIndex=0},
                new PrintGridColumnDTO{temp_no=-1,field="branch_name",title="门店名称", width=140, align="center",halign="center", formatter="" ,hidden=false, orderIndex=1},
                new PrintGridColumnDTO{temp_no=-1,field="real_qty",title="批发数量", width=80, align="center",halign="center", formatter="qty" ,hidden=false, orderIndex=2},
                new PrintGridColumnDTO{temp_no=-1,field="send_qty",title="批发赠送数量", width=90, align="center",halign="center", formatter="qty" ,hidden=false, orderIndex=3},
                new PrintGridColumnDTO{temp_no=-1,field="sub_amt",title="批发金额", width=80, align="center",halign="center", formatter="amt" ,hidden=false, orderIndex=4},
                new PrintGridColumnDTO{temp_no=-1,field="avg_cost_amt",title="成本金额", width=80, align="center",halign="center", formatter="amt" ,hidden=false, orderIndex=5},
                new PrintGridColumnDTO{temp_no=-1,field="profit_amt",title="毛利", width=80, align="center",halign="center", formatter="amt" ,hidden=false, orderIndex=7},
                new PrintGridColumnDTO{temp_no=-1,field="profit_perrate",title="毛利率", width=90, align="center",halign="center", formatter="colorLabel" ,hidden=false, orderIndex=8},
};
                return dtoList;
        }

    }
}
