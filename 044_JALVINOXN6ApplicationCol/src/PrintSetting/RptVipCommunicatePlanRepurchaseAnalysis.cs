/*
 * Sets out the thirteen columns of a detailed report that links member communication plans to
 * later repurchases. Get builds the descriptors in display order and returns a new list each time.
 * Every entry sets temp_no to -1 and sum to "0" explicitly, so a caller reading those properties
 * gets the same values on all thirteen columns.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    #region 会员沟通回购详细分析
    public class RptVipCommunicatePlanRepurchaseAnalysis : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // The columns fall into three runs. Plan text and member details sit at orderIndex 0
            // to 4, the communicating salesperson and time at 5 and 6, and repurchase store, date,
            // salesperson, ticket number, amount and coupon number at 7 to 12. The three date
            // columns use the "date" formatter and are 80 wide. re_flow_no is the widest at 150,
            // and re_sale_amt is the only right-aligned, "amount"-formatted column.
            List<PrintGridColumnDTO> cols = new List<PrintGridColumnDTO>(){
                new PrintGridColumnDTO(){ temp_no=-1,field="talk_content", title="沟通计划内容", hidden=false, width=100, orderIndex=0, align="left",halign="center", formatter="", sum="0" },
                new PrintGridColumnDTO(){ temp_no=-1,field="card_id", title="会员ID", hidden=false, width=100, orderIndex=1, align="left",halign="center", formatter="", sum="0" },
                new PrintGridColumnDTO(){ temp_no=-1,field="vip_name", title="会员姓名", hidden=false, width=100, orderIndex=2, align="left",halign="center", formatter="", sum="0" },                
                new PrintGridColumnDTO(){ temp_no=-1,field="mobile", title="手机号码", hidden=false, width=100, orderIndex=3, align="left",halign="center", formatter="", sum="0" },
                new PrintGridColumnDTO(){ temp_no=-1,field="baby_birthday", title="宝宝生日", hidden=false, width=80, orderIndex=4, align="left",halign="center", formatter="date", sum="0" },
                
                
                new PrintGridColumnDTO(){ temp_no=-1,field="sale_name", title="沟通营销员", hidden=false, width=90, orderIndex=5, align="left",halign="center", formatter="", sum="0" },
                new PrintGridColumnDTO(){ temp_no=-1,field="talk_date", title="沟通时间", hidden=false, width=80, orderIndex=6, align="left",halign="center", formatter="date", sum="0" },
                
                new PrintGridColumnDTO(){ temp_no=-1,field="re_branch_name", title="回购门店", hidden=false, width=100, orderIndex=7, align="left",halign="center", formatter="", sum="0" },
                new PrintGridColumnDTO(){ temp_no=-1,field="re_oper_date", title="回购单号日期", hidden=false, width=80, orderIndex=8, align="left",halign="center", formatter="date", sum="0" },
                new PrintGridColumnDTO(){ temp_no=-1,field="re_sale_name", title="回购营销员", hidden=false, width=100, orderIndex=9, align="left",halign="center", formatter="", sum="0" },
                
                new PrintGridColumnDTO(){ temp_no=-1,field="re_flow_no", title="回购单号", hidden=false, width=150, orderIndex=10, align="left",halign="center", formatter="", sum="0" },
                new PrintGridColumnDTO(){ temp_no=-1,field="re_sale_amt", title="回购销售额", hidden=false, width=80, orderIndex=11, align="right",halign="center", formatter="amount", sum="0" },
                new PrintGridColumnDTO(){ temp_no=-1,field="giftcert_no", title="优惠券号", hidden=false, width=100, orderIndex=12, align="left",halign="center", formatter="", sum="0" },
           };


            return cols;
        }
    }
    #endregion
}
