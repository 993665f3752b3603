/*
 * Describes the print grid for the new-member overview report. It has a row label titled as the
 * baby age band, read from cond_name, then counts of new members, repeat buyers and dormant
 * members.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 普通会员(新会员)发卡销售及拉新贡献报表
    /// </summary>
	public class RptVipOverviewAnalysis : IPrintSettings
    {
        /// <summary>
        /// 加载列
        /// </summary>
        /// <returns></returns>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex 0 to 3 follows list order. The three count columns are right-aligned with
            // the qty formatter, and the label column is the widest at 150.
            List<PrintGridColumnDTO> colums = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){temp_no=-1,field="cond_name",title="宝宝年龄段",hidden=false,width=150,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="vip_num",title="新会员数",hidden=false,width=100,orderIndex=1,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="rebuy_num",title="复购",hidden=false,width=100,orderIndex=2,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="sleep_num",title="沉睡",hidden=false,width=100,orderIndex=3,align="right",halign="center",formatter="qty",sum="0"},
            };
            return colums;
        }
    }
}
