/*
 * Supplies the print column layout for the cross-store consumption query. The columns place the
 * branch where a sale happened beside the branch that issued the member's card. They then give the
 * member, the sale's document numbers, time and payment, and the consuming branch's area. The
 * layout is returned as a fixed list.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
   public class RptVipCrossConsumeQuery : IPrintSettings
    {
       /// <summary>
       /// Creates the list anew on each call, so changes a caller makes to the returned columns do
       /// not reach later callers.
       /// </summary>
       public List<PrintGridColumnDTO> Get()
       {
           // These entries set only field, title, width, alignment, formatter, hidden and
           // orderIndex. temp_no and sum keep whatever values PrintGridColumnDTO starts with. Most
           // columns are 100 wide. The two document-number columns are 150 and 180 wide, and the
           // timestamp column is 150 wide and uses the datetime formatter.
           List<PrintGridColumnDTO> datas = new List<PrintGridColumnDTO>()
           {
                new PrintGridColumnDTO { field="branch_no",title="消费分店编码",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=0},
                new PrintGridColumnDTO { field="branch_name",title="消费分店名称",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=1},
                new PrintGridColumnDTO { field="vip_branch_no",title="发卡分店编码",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=2},
                new PrintGridColumnDTO { field="vip_branch_name",title="发卡分店名称",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=3},
                
                new PrintGridColumnDTO { field="card_id",title="会员ID",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=4},
                new PrintGridColumnDTO { field="card_no",title="会员卡号",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=5},
                new PrintGridColumnDTO { field="vip_name",title="会员名称",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=4},
                new PrintGridColumnDTO { field="vip_tel",title="会员手机",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=5},
                new PrintGridColumnDTO { field="flow_no",title="单号",width=150,align="left",halign="center",formatter="",hidden=false,orderIndex=6},
                new PrintGridColumnDTO { field="voucher_no",title="微订单号",width=180,align="left",halign="center",formatter="",hidden=false,orderIndex=7},
                new PrintGridColumnDTO { field="oper_date",title="消费时间",width=150,align="left",halign="center",formatter="datetime",hidden=false,orderIndex=8},
                new PrintGridColumnDTO { field="pay_amount",title="付款金额",width=100,align="left",halign="center",formatter="amount",hidden=false,orderIndex=9},
                new PrintGridColumnDTO { field="pay_name",title="付款方式",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=10},
                new PrintGridColumnDTO { field="branch_clsno",title="区域编号",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=11},
                new PrintGridColumnDTO { field="branch_clsname",title="区域名称",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=12}
               };
           return datas;
       }

    }
}
