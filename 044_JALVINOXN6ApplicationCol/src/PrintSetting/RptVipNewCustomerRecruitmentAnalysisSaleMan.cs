/*
 * Supplies the default print-grid columns for the new-member recruitment analysis grouped by
 * salesperson. Get returns a new list of thirteen entries whose layout mirrors the branch variant.
 * The only difference is that the two leading key columns bind sale_id and sale_name instead of
 * branch_no and branch_name.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;


namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptVipNewCustomerRecruitmentAnalysisSaleMan : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // The key columns are left-aligned with no formatter. The eleven metric columns are
            // right-aligned and use qty for counts, amount for money values and percent for
            // onesale_rate. orderIndex goes from 0 to 12 without gaps, and every entry sets
            // temp_no -1, halign center and sum "0".
            var pcs = new List<PrintGridColumnDTO> {
              
                new PrintGridColumnDTO{ temp_no =-1,field="sale_id",title="营销员编码",hidden=false,width=100,orderIndex=0,align="left" ,halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{ temp_no =-1,field="sale_name",title="营销员名称",hidden=false,width=100,orderIndex=1,align="left" ,halign="center",formatter="",sum="0"},              
                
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
            // Returned directly, so callers get a separate list instance each time.
            return pcs;
        }
    }
}
