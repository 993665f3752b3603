/*
 * Supplies the printable column layout for a monthly member structure report. Get returns sixteen
 * columns: the structure segment name, then total members, consuming members and active members.
 * Next come active-member counts split by one to four purchases, each paired with its share, and
 * finally the new-member count, the number of new members who made a purchase, and their share.
 * Count columns use the "qty" formatter and share columns use "percent". The list is rebuilt on
 * every call and no state is kept in the class.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Application.Core.Util;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    ///   会员结构月度分析
    /// 打印分配
    /// </summary>
    public class RptVipStructuralAnalysisQueryStructure : IPrintSettings
    {
        /// <summary>
        /// Each call allocates a new list, so callers may alter the returned columns freely.
        /// orderIndex follows list position from 0 to 15.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Only the first column is left-aligned text; the other fifteen are right-aligned
            // numbers. Each share column sits directly after its matching count, for example
            // vip_active_first_count at orderIndex 5 and vip_active_first_percent at 6. The paired
            // share columns have width 120, against 100 for their counts.
            return new List<PrintGridColumnDTO>()
            {
                  new PrintGridColumnDTO(){temp_no = -1,field="section_name",title="会员结构",hidden=false,width=120,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                  new PrintGridColumnDTO(){temp_no = -1,field="vip_count",title="会员数",hidden=false,width=90,orderIndex=1,align="right",halign="center",formatter="qty",sum="0"},
                   new PrintGridColumnDTO(){temp_no = -1,field="vip_unconsume_count",title="消费会员",hidden=false,width=90,orderIndex=2,align="right",halign="center",formatter="qty",sum="0"},
                    new PrintGridColumnDTO(){temp_no = -1,field="vip_active_count",title="活跃会员",hidden=false,width=90,orderIndex=3,align="right",halign="center",formatter="qty",sum="0"},
                     new PrintGridColumnDTO(){temp_no = -1,field="vip_active_percent",title="活跃会员占比",hidden=false,width=90,orderIndex=4,align="right",halign="center",formatter="percent",sum="0"},
                      new PrintGridColumnDTO(){temp_no = -1,field="vip_active_first_count",title="活跃会员（1次）",hidden=false,width=100,orderIndex=5,align="right",halign="center",formatter="qty",sum="0"},
                       new PrintGridColumnDTO(){temp_no = -1,field="vip_active_first_percent",title="活跃会员（1次）占比",hidden=false,width=120,orderIndex=6,align="right",halign="center",formatter="percent",sum="0"},
                        new PrintGridColumnDTO(){temp_no = -1,field="vip_active_second_count",title="活跃会员（2次）",hidden=false,width=100,orderIndex=7,align="right",halign="center",formatter="qty",sum="0"},
                         new PrintGridColumnDTO(){temp_no = -1,field="vip_active_second_percent",title="活跃会员（2次）占比",hidden=false,width=120,orderIndex=8,align="right",halign="center",formatter="percent",sum="0"},
                          new PrintGridColumnDTO(){temp_no = -1,field="vip_active_third_count",title="活跃会员（3次）",hidden=false,width=100,orderIndex=9,align="right",halign="center",formatter="qty",sum="0"},
                           new PrintGridColumnDTO(){temp_no = -1,field="vip_active_third_percent",title="活跃会员（3次）占比",hidden=false,width=120,orderIndex=10,align="right",halign="center",formatter="percent",sum="0"},
                            new PrintGridColumnDTO(){temp_no = -1,field="vip_active_forth_count",title="活跃会员（4次）",hidden=false,width=100,orderIndex=11,align="right",halign="center",formatter="qty",sum="0"},
                             new PrintGridColumnDTO(){temp_no = -1,field="vip_active_forth_percent",title="活跃会员（4次）占比",hidden=false,width=120,orderIndex=12,align="right",halign="center",formatter="percent",sum="0"},
                              new PrintGridColumnDTO(){temp_no = -1,field="new_vip_count",title="新会员数量",hidden=false,width=90,orderIndex=13,align="right",halign="center",formatter="qty",sum="0"},
                               new PrintGridColumnDTO(){temp_no = -1,field="new_vip_consume_count",title="新会员消费人数",hidden=false,width=90,orderIndex=14,align="right",halign="center",formatter="qty",sum="0"},
                                new PrintGridColumnDTO(){temp_no = -1,field="new_vip_consume_percent",title="新会员消费占比",hidden=false,width=90,orderIndex=15,align="right",halign="center",formatter="percent",sum="0"},

            };

        }
    }
}
