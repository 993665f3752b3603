/*
 * Supplies the default print-grid columns for a new-member repeat-purchase evaluation grouped by
 * branch and baby age section. Get builds a new list of sixteen entries. Three left-aligned key
 * columns (branch_no, branch_name, section_name) come first, followed by thirteen right-aligned
 * counts, all using the qty formatter.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;


namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptVipNewEvaluationAnalysisForBranch : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // After vip_num, the counts fall into four window groups: 90 days, 30 days, 30–60 days
            // and 30–90 days. Each group lists first, second and third purchases in that order.
            // Each field name joins the purchase word with the window, so one3060 is the
            // first-purchase count for the 30–60 day window, as its title states. orderIndex runs
            // 0 to 15 without gaps, and every column is 100 wide.
            var pcs = new List<PrintGridColumnDTO> {
              
                new PrintGridColumnDTO{ temp_no =-1,field="branch_no",title="分店编码",hidden=false,width=100,orderIndex=0,align="left" ,halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{ temp_no =-1,field="branch_name",title="分店名称",hidden=false,width=100,orderIndex=1,align="left" ,halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{ temp_no =-1,field="section_name",title="宝宝年龄段",hidden=false,width=100,orderIndex=2,align="left" ,halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{ temp_no =-1,field="vip_num",title="新会员数",hidden=false,width=100,orderIndex=3,align="right" ,halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO{ temp_no =-1,field="one90",title="90天内一购",hidden=false,width=100,orderIndex=4,align="right" ,halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO{ temp_no =-1,field="two90",title="90天内二购",hidden=false,width=100,orderIndex=5,align="right" ,halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO{ temp_no =-1,field="three90",title="90天内三购",hidden=false,width=100,orderIndex=6,align="right" ,halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO{ temp_no =-1,field="one30",title="30天内一购",hidden=false,width=100,orderIndex=7,align="right" ,halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO{ temp_no =-1,field="two30",title="30天内二购",hidden=false,width=100,orderIndex=8,align="right" ,halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO{ temp_no =-1,field="three30",title="30天内三购",hidden=false,width=100,orderIndex=9,align="right" ,halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO{ temp_no =-1,field="one3060",title="30-60天内一购",hidden=false,width=100,orderIndex=10,align="right" ,halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO{ temp_no =-1,field="two3060",title="30-60天内二购",hidden=false,width=100,orderIndex=11,align="right" ,halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO{ temp_no =-1,field="three3060",title="30-60天内三购",hidden=false,width=100,orderIndex=12,align="right" ,halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO{ temp_no =-1,field="one3090",title="30-90天内一购",hidden=false,width=100,orderIndex=13,align="right" ,halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO{ temp_no =-1,field="two3090",title="30-90天内二购",hidden=false,width=100,orderIndex=14,align="right" ,halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO{ temp_no =-1,field="three3090",title="30-90天内三购",hidden=false,width=100,orderIndex=15,align="right" ,halign="center",formatter="qty",sum="0"}
            };
            // A new list is built on each call, so a caller can adjust its columns without
            // affecting later calls.
            return pcs;
        }
    }
}
