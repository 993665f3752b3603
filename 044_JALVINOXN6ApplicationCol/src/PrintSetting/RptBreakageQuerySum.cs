/*
 * Builds the print column layout for a summary breakage report listed by item, exposed through
 * IPrintSettings. Get keeps no state and returns a new list on every call. Five left-aligned item
 * columns (item number, sub-code, name, specification, unit) are followed by four right-aligned
 * figures: breakage quantity, breakage amount, retail price and retail amount. Each entry has
 * temp_no -1.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 报损单统计报表(汇总)
    /// </summary>
    public class RptBreakageQuerySum : IPrintSettings
    {
        /// <summary>
        /// Returns 9 columns. Their orderIndex values 0–8 follow list order, so sorting by
        /// orderIndex keeps them in the same order.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // sale_price is the one column here that uses the price formatter. real_qty uses qty,
            // and both money columns use amount. The text columns have varied widths, 80, 103, 80,
            // 60 and 43. With the figure columns at 80 + 3×120, the total is 806.
            List<PrintGridColumnDTO> cols = new List<PrintGridColumnDTO>()
                            {
                            new PrintGridColumnDTO(){temp_no=-1,field="item_no",title="货号",hidden=false,width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                            new PrintGridColumnDTO(){temp_no=-1,field="item_subno",title="自编码",hidden=false,width=103,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
                            new PrintGridColumnDTO(){temp_no=-1,field="item_name",title="品名",hidden=false,width=80,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
                            new PrintGridColumnDTO(){temp_no=-1,field="item_size",title="规格",hidden=false,width=60,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
                            new PrintGridColumnDTO(){temp_no=-1,field="unit_no",title="单位",hidden=false,width=43,orderIndex=4,align="left",halign="center",formatter="",sum="0"},
                            new PrintGridColumnDTO(){temp_no=-1,field="real_qty",title="报损数量",hidden=false,width=80,orderIndex=5,align="right",halign="center",formatter="qty",sum="0"},
                            new PrintGridColumnDTO(){temp_no=-1,field="sub_amt",title="报损金额",hidden=false,width=120,orderIndex=6,align="right",halign="center",formatter="amount",sum="0"},
                            new PrintGridColumnDTO(){temp_no=-1,field="sale_price",title="零售价",hidden=false,width=120,orderIndex=7,align="right",halign="center",formatter="price",sum="0"},
                            new PrintGridColumnDTO(){temp_no=-1,field="sale_amount",title="零售金额",hidden=false,width=120,orderIndex=8,align="right",halign="center",formatter="amount",sum="0"},
                            };

            // A new list is built per call, so callers can change it without side effects.
            return cols;
        }
    }
}
