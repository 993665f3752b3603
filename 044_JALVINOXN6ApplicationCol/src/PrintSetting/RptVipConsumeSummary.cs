/*
 * Lays out the sixteen columns of a member consumption summary. Eight columns of member and card
 * details are followed by when and where each member bought for the first, second, third and last
 * time. Get creates a new list on each call, ordered to match orderIndex 0 to 15.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    #region 会员消费汇总
    public class RptVipConsumeSummary : IPrintSettings
    {
        /// <summary>
        /// From orderIndex 8 on, each visit is a time-and-branch pair. The time sits at an even
        /// position, uses the "datetime" formatter and is 130 wide, and the branch follows at the
        /// next odd position. The last visit's branch is 90 wide, while the other visit branches
        /// are 100. Every column is left-aligned and starts visible.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The first eight columns, orderIndex 0 to 7, carry member ID, card number, name,
            // issue date, issuing branch, salesperson code and name, and member level. Here the
            // member level comes after the salesperson, while the detail report places it before.
            List<PrintGridColumnDTO> cols = new List<PrintGridColumnDTO>(){
                 new PrintGridColumnDTO(){ field="card_id", title="会员ID号", width=100,align="left",halign="center",formatter="", hidden=false, orderIndex=0},
                 new PrintGridColumnDTO(){ field="card_no", title="会员卡号", width=100,align="left" ,halign="center",formatter="", hidden=false, orderIndex=1},
                 new PrintGridColumnDTO(){ field="vip_name", title="姓名", width=100,align="left" ,halign="center",formatter="", hidden=false, orderIndex=2},
                 new PrintGridColumnDTO(){ field="oper_date", title="发卡日期", width=80,align="left" ,halign="center",formatter="date", hidden=false, orderIndex=3},
                 new PrintGridColumnDTO(){ field="branch_name", title="发卡分店", width=80,align="left",halign="center" ,formatter="", hidden=false, orderIndex=4},
                 new PrintGridColumnDTO(){ field="sale_id", title="营销员编码", width=80,align="left",halign="center" ,formatter="", hidden=false, orderIndex=5},
                 new PrintGridColumnDTO(){ field="sale_name", title="营销员名称", width=100,align="left",halign="center" ,formatter="", hidden=false, orderIndex=6},
                 new PrintGridColumnDTO(){ field="card_type", title="会员等级", width=80,align="left",halign="center" ,formatter="", hidden=false, orderIndex=7},

                 new PrintGridColumnDTO(){ field="saledate_one", title="第一次消费时间", width=130,align="left",halign="center" ,formatter="datetime", hidden=false, orderIndex=8},
                 new PrintGridColumnDTO(){ field="branch_one", title="第一次消费分店", width=100,align="left",halign="center" ,formatter="", hidden=false, orderIndex=9},
                 new PrintGridColumnDTO(){ field="saledate_two", title="第二次消费时间", width=130,align="left",halign="center" ,formatter="datetime", hidden=false, orderIndex=10},
                 new PrintGridColumnDTO(){ field="branch_two", title="第二次消费分店", width=100,align="left",halign="center" ,formatter="", hidden=false, orderIndex=11},
                 new PrintGridColumnDTO(){ field="saledate_three", title="第三次消费时间", width=130,align="left",halign="center" ,formatter="datetime", hidden=false, orderIndex=12},
                 new PrintGridColumnDTO(){ field="branch_three", title="第三次消费分店", width=100,align="left",halign="center",formatter="", hidden=false, orderIndex=13},
                 new PrintGridColumnDTO(){ field="saledate_last", title="最后消费时间", width=130,align="left",halign="center" ,formatter="datetime", hidden=false, orderIndex=14},
                 new PrintGridColumnDTO(){ field="branch_last", title="最后消费分店", width=90,align="left",halign="center",formatter="", hidden=false, orderIndex=15}
           };
            return cols;
        }
    }
    #endregion
}
