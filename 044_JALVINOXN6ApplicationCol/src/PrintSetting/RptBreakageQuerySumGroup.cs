/*
 * Builds the print column layout for a summary breakage report that includes the breakage reason,
 * and returns it through IPrintSettings. Get is stateless and creates a new list each time it is
 * called. The layout has item number, sub-code, name, specification and unit, then quantity and
 * amount, then a left-aligned reason column at the end. All entries are visible with temp_no -1.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 报损单统计报表(汇总)分类
    /// </summary>
    public class RptBreakageQuerySumGroup : IPrintSettings
    {
        /// <summary>
        /// Returns 8 columns with orderIndex 0–7, matching their positions in the list.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // real_qty uses the qty formatter and sub_amt uses amount. The final reason column is
            // text, so it is left-aligned with no formatter and is the widest at 200. Widths total
            // 766: 80 + 103 + 80 + 60 + 43 + 80 + 120 + 200.
            List<PrintGridColumnDTO> cols = new List<PrintGridColumnDTO>()
                            {
                            new PrintGridColumnDTO(){temp_no=-1,field="item_no",title="货号",hidden=false,width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                            new PrintGridColumnDTO(){temp_no=-1,field="item_subno",title="自编码",hidden=false,width=103,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
                            new PrintGridColumnDTO(){temp_no=-1,field="item_name",title="品名",hidden=false,width=80,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
                            new PrintGridColumnDTO(){temp_no=-1,field="item_size",title="规格",hidden=false,width=60,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
                            new PrintGridColumnDTO(){temp_no=-1,field="unit_no",title="单位",hidden=false,width=43,orderIndex=4,align="left",halign="center",formatter="",sum="0"},
                            new PrintGridColumnDTO(){temp_no=-1,field="real_qty",title="报损数量",hidden=false,width=80,orderIndex=5,align="right",halign="center",formatter="qty",sum="0"},
                            new PrintGridColumnDTO(){temp_no=-1,field="sub_amt",title="金额",hidden=false,width=120,orderIndex=6,align="right",halign="center",formatter="amount",sum="0"},
                            new PrintGridColumnDTO(){temp_no=-1,field="reason",title="原因",hidden=false,width=200,orderIndex=7,align="left",halign="center",formatter="",sum="0"},
                            };
            // The list is created within this call and is not shared between callers.
            return cols;
        }
    }
}
