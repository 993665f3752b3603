/*
 * Supplies the default print-grid columns for a new-member recruitment analysis grouped by branch.
 * Get builds a new list of thirteen PrintGridColumnDTO entries on each call: two left-aligned
 * branch identity columns followed by eleven right-aligned metric columns. The same eleven metric
 * columns, with identical fields, widths and formatters, also appear in the month-age and sale-man
 * layouts.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;


namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptVipNewCustomerRecruitmentAnalysisBranch : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0 to 12 without gaps, matching list position. Count fields use the
            // qty formatter, money fields use amount, and onesale_rate alone uses percent.
            // new_vip_bind_num is the widest column at 180; the rest are 100, except
            // onesale_retnum at 120. Every entry has temp_no -1, halign center and sum "0".
            var pcs = new List<PrintGridColumnDTO> {
              
                new PrintGridColumnDTO{ temp_no =-1,field="branch_no",title="分店编码",hidden=false,width=100,orderIndex=0,align="left" ,halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{ temp_no =-1,field="branch_name",title="分店名称",hidden=false,width=100,orderIndex=1,align="left" ,halign="center",formatter="",sum="0"},              
                
                new PrintGridColumnDTO{ temp_no =-1,field="new_vip_num",title="新增会员数",hidden=false,width=100,orderIndex=2,align="right" ,halign="center",formatter="qty",sum="0"},               
                new PrintGridColumnDTO{ temp_no =-1,field="new_vip_bind_num",title="新增会员绑定数",hidden=false,width=180,orderIndex=3,align="right" ,halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO{ temp_no =-1,field="onesale_num",title="一购人数",hidden=false,width=100,orderIndex=4,align="right" ,halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO{ temp_no =-1,field="onesale_rate",title="一购转化率",hidden=false,width=100,orderIndex=5,align="right" ,halign="center",formatter="percent",sum="0"},
                new PrintGridColumnDTO{ temp_no =-1,field="onesale_amt",title="一购金额",hidden=false,width=100,orderIndex=6,align="right" ,halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO{ temp_no =-1,field="onesale_saleamt",title="消费金额",hidden=false,width=100,orderIndex=7,align="right" ,halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO{ temp_no =-1,field="onesale_salenum",title="消费单数",hidden=false,width=100,orderIndex=8,align="right" ,halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO{ temp_no =-1,field="onesale_retamt",title="退货金额",hidden=false,width=100,orderIndex=9,align="right" ,halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO{ temp_no =-1,field="onesale_retnum",title="退货客单数",hidden=false,width=120,orderIndex=10,align="right" ,halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO{ temp_no =-1,field="cust_price",title="客单价",hidden=false,width=100,orderIndex=11,align="right" ,halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO{ temp_no =-1,field="cust_avg_price",title="客均价",hidden=false,width=100,orderIndex=12,align="right" ,halign="center",formatter="amount",sum="0"},
                
            };
            // Each call returns its own list, so changes made by one caller stay local to that
            // caller.
            return pcs;
        }
    }
}
