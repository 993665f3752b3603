/*
 * Describes the print grid for the new-member card issuing and acquisition contribution report.
 * Get builds one PrintGridColumnDTO per column and returns them as a list through the
 * IPrintSettings contract. Each entry gives the column's data field, header title, width, display
 * position, alignment and formatter. Rows are labelled by the salesperson code and name columns
 * plus a baby age band, and thirteen purchase-count columns follow.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 普通会员(新会员)发卡销售及拉新贡献报表(测算法)
    /// </summary>
	public class RptVipNewEvaluationAnalysisForSaleman : IPrintSettings
    {
        /// <summary>
        /// 加载列
        /// </summary>
        /// <returns></returns>
        public List<PrintGridColumnDTO> Get()
        {
            // There are sixteen columns, and orderIndex runs 0 to 15, matching list position. The
            // three leading text columns are left-aligned with no formatter, and every count
            // column is right-aligned with the qty formatter. Count field names pair a purchase
            // rank (one, two, three) with a window (90, 30, 3060, 3090), so one3060 is titled as
            // the first purchase within 30 to 60 days. A new window therefore needs all three rank
            // columns and the next orderIndex values. The branch_no field sits under the
            // salesperson-code title.
            List<PrintGridColumnDTO> colums = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){temp_no=-1,field="branch_no",title="营销员编码",hidden=false,width=100,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="branch_name",title="营销员名称",hidden=false,width=100,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="section_name",title="宝宝年龄段",hidden=false,width=100,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="vip_num",title="新会员数",hidden=false,width=100,orderIndex=3,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="one90",title="90天内一购",hidden=false,width=100,orderIndex=4,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="two90",title="90天内二购",hidden=false,width=100,orderIndex=5,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="three90",title="90天内三购",hidden=false,width=100,orderIndex=6,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="one30",title="30天内一购",hidden=false,width=100,orderIndex=7,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="two30",title="30天内二购",hidden=false,width=100,orderIndex=8,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="three30",title="30天内三购",hidden=false,width=100,orderIndex=9,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="one3060",title="30-60天内一购",hidden=false,width=100,orderIndex=10,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="two3060",title="30-60天内二购",hidden=false,width=100,orderIndex=11,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="three3060",title="30-60天内三购",hidden=false,width=100,orderIndex=12,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="one3090",title="30-90天内一购",hidden=false,width=100,orderIndex=13,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="two3090",title="30-90天内二购",hidden=false,width=100,orderIndex=14,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){temp_no=-1,field="three3090",title="30-90天内三购",hidden=false,width=100,orderIndex=15,align="right",halign="center",formatter="qty",sum="0"},
            };
            // Each call builds a new list with new column objects, so a caller may edit them
            // without changing later results.
            return colums;
        }
    }
}
