/*
 * Returns the column layout for a printed sales summary grouped by member type, as
 * PrintGridColumnDTO objects behind the IPrintSettings interface. The single Get method reads no
 * input and stores nothing, and it allocates its list and every column anew on each call. Apart
 * from the two leading identifying fields, the columns are the same sales, share, quantity, profit
 * and margin set found in the seller and supplier summaries.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Two member-type columns, type_id and type_name, lead seventeen figure columns split by the
    /// m2m_ and y2y_ field prefixes.
    /// </summary>
    public class RptSaleSummaryVipTypeAnalyze : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Every entry is hidden=false with centre alignment for cell and header. type_name is
            // 140 wide, type_id 120 and each figure 80, which adds up to 1620 across nineteen
            // columns. Repeated titles such as 利润 and 毛利率 mark the same measure in each of the
            // three blocks. The field value is the distinguishing name.
            var list = new List<PrintGridColumnDTO>() {
                new PrintGridColumnDTO { temp_no=-1,field ="type_id",title="会员类型编号",width=120,align="center",halign="center",formatter="",hidden=false ,orderIndex=0} ,
                 new PrintGridColumnDTO { temp_no=-1,field ="type_name",title="会员类型名称",width=140,align="center",halign="center",formatter="",hidden=false ,orderIndex=1} ,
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
            // Returned without reordering. Its orderIndex values are 0, 1 and 2 for the leading
            // three columns and 3 for the rest.
            return list;
        }
    }
}
