/*
 * Supplies the default print-grid columns for the new-member recruitment analysis grouped by baby
 * age section. Get builds a new list of fourteen entries. It starts with two left-aligned section
 * key columns, section_id and section_name, then the same eleven right-aligned metric columns used
 * by the branch and sale-man layouts. A trailing branch_num count closes the list.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;


namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptVipNewCustomerRecruitmentAnalysisMonthAge : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0 through 13 in list order. The extra branch_num column takes index
            // 13 with the qty formatter. Inserting a column elsewhere therefore means renumbering
            // the entries after it so that orderIndex keeps matching list position. Formatters
            // follow the same split as the other recruitment layouts: qty for counts, amount for
            // money values, and percent for onesale_rate.
            var pcs = new List<PrintGridColumnDTO> {
              
                new PrintGridColumnDTO{ temp_no =-1,field="section_id",title="年龄段",hidden=false,width=100,orderIndex=0,align="left" ,halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{ temp_no =-1,field="section_name",title="年龄段名称",hidden=false,width=100,orderIndex=1,align="left" ,halign="center",formatter="",sum="0"},
           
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
                new PrintGridColumnDTO{ temp_no =-1,field="branch_num",title="分店数",hidden=false,width=100,orderIndex=13,align="right" ,halign="center",formatter="qty",sum="0"},
                
            };
            // A fresh list is built on each call; nothing is cached or shared between callers.
            return pcs;
        }
    }
}
