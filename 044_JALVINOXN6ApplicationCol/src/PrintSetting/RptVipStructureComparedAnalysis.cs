/*
 * Supplies the printable column layout for a member structure comparison between a current date
 * and a comparison date. Get returns twelve columns, starting with member type. Headcount, total
 * sales amount and per-ticket price each get a current value, a comparison value and a comparison
 * column formatted as "percent". The two headcount shares are placed after the headcount
 * comparison.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Application.Core.Util;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    ///   会员结构对比分析ADB
    /// 打印分配
    /// </summary>
    public class RptVipStructureComparedAnalysis : IPrintSettings
    {
        /// <summary>
        /// Builds a new list on each call, so the caller can change the returned columns without
        /// affecting later calls.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The two headcount columns use their own field names as the formatter instead of
            // "qty". Sales amounts and per-ticket prices use "amount". Every column apart from
            // member type is right-aligned, and all widths are 100.
            return new List<PrintGridColumnDTO>()
            {
               new PrintGridColumnDTO(){temp_no = -1,field="card_type",title="会员类型",hidden=false,width=100,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
               new PrintGridColumnDTO(){temp_no = -1,field="vip_num1",title="当前日期人数",hidden=false,width=100,orderIndex=1,align="right",halign="center",formatter="vip_num1",sum="0"},
               new PrintGridColumnDTO(){temp_no = -1,field="vip_num2",title="对比日期人数",hidden=false,width=100,orderIndex=2,align="right",halign="center",formatter="vip_num2",sum="0"},
               new PrintGridColumnDTO(){temp_no = -1,field="vip_num_compare",title="人数对比",hidden=false,width=100,orderIndex=3,align="right",halign="center",formatter="percent",sum="0"},
               new PrintGridColumnDTO(){temp_no = -1,field="vip_num_percent1",title="当前占比",hidden=false,width=100,orderIndex=4,align="right",halign="center",formatter="percent",sum="0"},
               new PrintGridColumnDTO(){temp_no = -1,field="vip_num_percent2",title="对比占比",hidden=false,width=100,orderIndex=5,align="right",halign="center",formatter="percent",sum="0"},
               new PrintGridColumnDTO(){temp_no = -1,field="buy_amount1",title="当前总销售金额",hidden=false,width=100,orderIndex=6,align="right",halign="center",formatter="amount",sum="0"},
               new PrintGridColumnDTO(){temp_no = -1,field="buy_amount2",title="对比总销售金额",hidden=false,width=100,orderIndex=6,align="right",halign="center",formatter="amount",sum="0"},
               new PrintGridColumnDTO(){temp_no = -1,field="buy_amount_compare",title="金额对比",hidden=false,width=100,orderIndex=7,align="right",halign="center",formatter="percent",sum="0"},

               new PrintGridColumnDTO(){temp_no = -1,field="per_amount1",title="当前客单价",hidden=false,width=100,orderIndex=8,align="right",halign="center",formatter="amount",sum="0"},
               new PrintGridColumnDTO(){temp_no = -1,field="per_amount2",title="对比客单价",hidden=false,width=100,orderIndex=10,align="right",halign="center",formatter="amount",sum="0"},
               new PrintGridColumnDTO(){temp_no = -1,field="per_amount_compare",title="客单价对比",hidden=false,width=100,orderIndex=11,align="right",halign="center",formatter="percent",sum="0"},

            };

        }
    }
}
