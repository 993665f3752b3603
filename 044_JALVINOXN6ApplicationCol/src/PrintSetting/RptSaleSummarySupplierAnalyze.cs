/*
 * Supplies the print-grid column layout for a sales summary grouped by supplier, returned through
 * IPrintSettings. Get has no fields and no side effects: each call builds a new list of new
 * PrintGridColumnDTO objects, so changes a caller makes to one result stay out of later ones. The
 * figure columns match the other sales-summary layouts field for field, and only the first two
 * identifying columns differ.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Hard-codes nineteen centred, visible columns, all with temp_no -1: supplier number and
    /// supplier name, then current, m2m_ and y2y_ figure blocks.
    /// </summary>
    public class RptSaleSummarySupplierAnalyze : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // The supplier name column is 140 wide, against 120 for the number and 80 for each
            // figure, so it takes the widest share of the printed row. Formatters follow the value
            // type: amt for money, qty for counts, and percentSymbol, colorLabel or incLabel for
            // ratios. Both period blocks end with an *_inc_percent column that the current block
            // lacks.
            var list = new List<PrintGridColumnDTO>() {
                new PrintGridColumnDTO { temp_no=-1,field ="supcust_no",title="供应商编号",width=120,align="center",halign="center",formatter="",hidden=false ,orderIndex=0} ,
                 new PrintGridColumnDTO { temp_no=-1,field ="sup_name",title="供应商名称",width=140,align="center",halign="center",formatter="",hidden=false ,orderIndex=1} ,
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
            // No sorting happens before return. Sixteen entries share orderIndex 3, so listed
            // order is the only order that tells them apart.
            return list;
        }
    }
}
