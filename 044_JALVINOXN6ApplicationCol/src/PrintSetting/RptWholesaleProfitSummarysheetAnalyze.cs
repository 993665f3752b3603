/*
 * Supplies the print grid columns for a wholesale profit summary listed per document (单号). Get
 * returns eight PrintGridColumnDTO entries: document number and name, then quantity, gift
 * quantity, wholesale amount, cost, profit and profit rate. A new list is built per call.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptWholesaleProfitSummarysheetAnalyze : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // sheet_no gets width 210, the widest column here, to fit the document number. Every
            // cell and header is centred and sum is not set, so it keeps the DTO default.
            // orderIndex is 0 to 5, then 7 and 8, and entries are returned in list order. Money
            // columns use amt, quantities use qty and profit_perrate uses colorLabel.
            List<PrintGridColumnDTO> dtoList = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO{temp_no=-1,field="sheet_no",title="单号", width=210, align="center",halign="center", formatter="" ,hidden=false, orderIndex=0},
                new PrintGridColumnDTO{temp_no=-1,field="sheet_name",title="单据名称", width=100, align="center",halign="center", formatter="" ,hidden=false, orderIndex=1},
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
