/*
 * Lays out eleven printable columns for a member points summary: member id, card number, name and
 * mobile, then points awarded, spent, the difference and the remaining balance, and finally the
 * issuing branch code and name and the card grade. Every column is 100 wide, giving a total of
 * 1100. orderIndex runs from 0 to 10 matching list order, and Get builds a new list on each call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptScoreSum : IPrintSettings
    {
        /// <summary>
        /// Implements IPrintSettings from constants only, so callers always receive equal content.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>() 
            {
                new PrintGridColumnDTO
                {
                     // The four points columns, acc_num, dec_num, change_num and now_acc_num, are
                     // right-aligned but have an empty formatter. Unlike the money columns of the
                     // rebate and sales layouts, their values get no "qty" or "amount" formatting
                     // from this list. change_num is read from the row as given; it is not
                     // computed from the reward and consumption columns here.
                     temp_no = -1, field = "card_id", title = "会员ID", hidden = false, width = 100,orderIndex=0,align="left",halign="center",formatter="",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1,field = "card_no", title = "会员卡号", hidden = false, width = 100,orderIndex=1,align="left",halign="center",formatter="",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1,field = "vip_name", title = "会员名称", hidden = false, width = 100,orderIndex=2,align="left",halign="center",formatter="",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1,field = "mobile", title = "会员手机", hidden = false, width = 100,orderIndex=3,align="left",halign="center",formatter="",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1,field = "acc_num", title = "积分奖励", hidden = false, width = 100,orderIndex=4,align="right",halign="center",formatter="",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1,field = "dec_num", title = "积分消费", hidden = false, width = 100,orderIndex=5,align="right",halign="center",formatter="",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1,field = "change_num", title = "积分差值", hidden = false, width = 100,orderIndex=6,align="right",halign="center",formatter="",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1,field = "now_acc_num", title = "剩余积分", hidden = false, width = 100,orderIndex=7,align="right",halign="center",formatter="",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1, field = "branch_no", title = "发卡分店", hidden = false, width = 100,orderIndex=8,align="left",halign="center",formatter="",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1, field = "branch_name", title = "发卡分店名称", hidden = false, width = 100,orderIndex=9,align="left",halign="center",formatter="",sum="0"
                },
                 new PrintGridColumnDTO
                {
                     temp_no = -1, field = "type_name", title = "卡等级", hidden = false, width = 100,orderIndex=10,align="left",halign="center",formatter="",sum="0"
                }
                 
            };
            return list;
        }


    }
}
