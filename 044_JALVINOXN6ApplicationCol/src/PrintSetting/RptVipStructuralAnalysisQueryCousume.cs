/*
 * Supplies the printable column layout for a member consumption breakdown grouped by age band. Get
 * returns eleven column definitions: two text columns identifying the band, then nine
 * right-aligned figures covering member counts, consumption and return amounts and ticket counts,
 * per-ticket and per-member prices, and store count. The class holds no state, so the list is
 * rebuilt on every call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Application.Core.Util;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 会员结构会员消费明细分析ADB(消费客单数) 
    /// 打印分配
    /// </summary>
    public class RptVipStructuralAnalysisQueryCousume : IPrintSettings
    {
        /// <summary>
        /// Implements IPrintSettings. A fresh list and fresh DTO objects are created on each call,
        /// so a caller may reorder, hide or resize columns in the result without altering what the
        /// next call returns.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Every entry uses temp_no -1, hidden false, centred headers and sum "0". Text columns
            // use an empty formatter and left alignment, counts use "qty" and money uses "amount".
            // All eleven entries carry orderIndex 1.
            return new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){temp_no = -1,field="section_id",title="年龄段编码",hidden=false,width=90,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
                 new PrintGridColumnDTO(){temp_no = -1,field="section_name",title="年龄段名称",hidden=false,width=120,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
                   new PrintGridColumnDTO(){temp_no = -1,field="vip_count",title="会员数",hidden=false,width=90,orderIndex=1,align="right",halign="center",formatter="qty",sum="0"},
                     new PrintGridColumnDTO(){temp_no = -1,field="vip_consume_count",title="消费人数",hidden=false,width=90,orderIndex=1,align="right",halign="center",formatter="qty",sum="0"},
                      new PrintGridColumnDTO(){temp_no = -1,field="vip_consume_amt",title="消费金额",hidden=false,width=90,orderIndex=1,align="right",halign="center",formatter="amount",sum="0"},
                       new PrintGridColumnDTO(){temp_no = -1,field="consume_count",title="消费客单数",hidden=false,width=90,orderIndex=1,align="right",halign="center",formatter="qty",sum="0"},
                        new PrintGridColumnDTO(){temp_no = -1,field="ret_amt",title="退货金额",hidden=false,width=90,orderIndex=1,align="right",halign="center",formatter="amount",sum="0"},
                         new PrintGridColumnDTO(){temp_no = -1,field="ret_count",title="退货客单数",hidden=false,width=90,orderIndex=1,align="right",halign="center",formatter="qty",sum="0"},
                          new PrintGridColumnDTO(){temp_no = -1,field="price",title="客单价",hidden=false,width=90,orderIndex=1,align="right",halign="center",formatter="amount",sum="0"},
                           new PrintGridColumnDTO(){temp_no = -1,field="avg_price",title="客均价",hidden=false,width=90,orderIndex=1,align="right",halign="center",formatter="amount",sum="0"},
                            new PrintGridColumnDTO(){temp_no = -1,field="branch_count",title="门店数",hidden=false,width=90,orderIndex=1,align="right",halign="center",formatter="qty",sum="0"},

            };

        }
    }
}
