/*
 * Builds the fixed set of print-grid columns for a sales summary grouped by salesperson and
 * returns it through the IPrintSettings contract. Get keeps no state and creates a new list and
 * new column objects on each call, so a caller can change widths, hidden flags or order without
 * affecting the next call. Every column is visible, centred in cell and header, and carries
 * temp_no -1.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Nineteen hard-coded columns: two that identify the salesperson, then three blocks of sales
    /// figures.
    /// </summary>
    public class RptSaleSummarySellerAnalyze : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Only the field prefix tells the blocks apart. Unprefixed fields hold amount, share,
            // quantity, profit and margin; the m2m_ and y2y_ fields repeat those five and add an
            // increase rate. Titles such as 销售 and 占比 therefore appear three times each.
            // Identifying columns are 120 wide with no formatter, and figure columns are 80 wide.
            var list = new List<PrintGridColumnDTO>() {
                new PrintGridColumnDTO { temp_no=-1,field ="sale_id",title="营业员编号",width=120,align="center",halign="center",formatter="",hidden=false ,orderIndex=0} ,
                 new PrintGridColumnDTO { temp_no=-1,field ="sale_name",title="营业员名称",width=120,align="center",halign="center",formatter="",hidden=false ,orderIndex=1} ,
                new PrintGridColumnDTO { temp_no=-1,field ="sale_amt",title="销售",width=80,align="center",halign="center",formatter="amt",hidden=false,orderIndex=2},
                 new PrintGridColumnDTO { temp_no=-1,field ="sale_percent",title="占比",width=80,align="center",halign="center",formatter="percentSymbol",hidden=false,orderIndex=3},
                new PrintGridColumnDTO { temp_no=-1,field ="sale_qty",title="销量",width=80,align="center",halign="center",formatter="qty",hidden=false,orderIndex=3},
                 new PrintGridColumnDTO { temp_no=-1,field ="sale_profit",title="利润",width=80,align="center",halign="center",formatter="amt",hidden=false,orderIndex=3},
                new PrintGridColumnDTO { temp_no=-1,field ="sale_profit_percent",title="毛利率",width=80,align="center",halign="center",formatter="colorLabel",hidden=false,orderIndex=3},
                  new PrintGridColumnDTO { temp_no=-1,field ="m2m_sale_amt",title="销售",width=80,align="center",halign="center",formatter="amt",hidden=false,orderIndex=3},
                new PrintGridColumnDTO { temp_no=-1,field ="m2m_sale_percent",title="占比",width=80,align="center",halign="center",formatter="percentSymbol",hidden=false,orderIndex=3},
                 new PrintGridColumnDTO { temp_no=-1,field ="m2m_sale_qty",title="销量",width=80,align="center",halign="center",formatter="qty",hidden=false,orderIndex=3},
                 new PrintGridColumnDTO { temp_no=-1,field ="m2m_sale_profit",title="利润",width=80,align="center",halign="center",formatter="amt",hidden=false,orderIndex=3},
                 new PrintGridColumnDTO { temp_no=-1,field ="m2m_sale_profit_percent",title="毛利率",width=80,align="center",halign="center",formatter="colorLabel",hidden=false,orderIndex=3},
                new PrintGridColumnDTO { temp_no=-1,field ="m2m_inc_percent",title="增长率",width=80,align="center",halign="center",formatter="incLabel",hidden=false,orderIndex=3},
                 new PrintGridColumnDTO { temp_no=-1,field ="y2y_sale_amt",title="销售",width=80,align="center",halign="center",formatter="amt",hidden=false,orderIndex=3},
                new PrintGridColumnDTO { temp_no=-1,field ="y2y_sale_percent",title="占比",width=80,align="center",halign="center",formatter="percentSymbol",hidden=false,orderIndex=3},
                 new PrintGridColumnDTO { temp_no=-1,field ="y2y_sale_qty",title="销量",width=80,align="center",halign="center",formatter="qty",hidden=false,orderIndex=3},
                 new PrintGridColumnDTO { temp_no=-1,field ="y2y_sale_profit",title="利润",width=80,align="center",halign="center",formatter="amt",hidden=false,orderIndex=3},
                 new PrintGridColumnDTO { temp_no=-1,field ="y2y_sale_profit_percent",title="毛利率",width=80,align="center",halign="center",formatter="colorLabel",hidden=false,orderIndex=3},
                new PrintGridColumnDTO { temp_no=-1,field ="y2y_inc_percent",title="增长率",width=80,align="center",halign="center",formatter="incLabel",hidden=false,orderIndex=3},
            };
            // Entries come back in listed order. orderIndex runs 0, 1, 2 and then stays 3 for the
            // other sixteen, and nothing here sorts by it.
            return list;
        }
    }
}
