/*
 * Supplies the printable column layout for the detail rows behind the member structure comparison.
 * Get returns thirteen left-aligned columns describing each member: ID, name, sex, birthday,
 * mobile and place of residence, the first, second, third and last purchase dates, the issuing
 * store, the issue date and the salesperson.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Application.Core.Util;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 会员结构对比分析明细ADG
    /// 打印分配
    /// </summary>
    public class RptVipStructureComparedAnalysisDetail : IPrintSettings
    {
        /// <summary>
        /// A new list is built on each call, so a caller's edits to the returned columns stay local
        /// to that result.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The date fields (birthday, the four purchase dates and the issue date) use the
            // "date" formatter, and every other column has none. orderIndex runs from 0 to 12 in
            // list order. Widths are 100, except sex at 50 and birthday and issue date at 80.
            return new List<PrintGridColumnDTO>()
            {
                  new PrintGridColumnDTO(){temp_no = -1,field="card_id",title="会员ID",hidden=false,width=100,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                  new PrintGridColumnDTO(){temp_no = -1,field="vip_name",title="会员姓名",hidden=false,width=100,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
                  new PrintGridColumnDTO(){temp_no = -1,field="vip_sex",title="性别",hidden=false,width=50,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
                  new PrintGridColumnDTO(){temp_no = -1,field="birthday",title="会员生日",hidden=false,width=80,orderIndex=3,align="left",halign="center",formatter="date",sum="0"},
                  new PrintGridColumnDTO(){temp_no = -1,field="mobile",title="手机",hidden=false,width=100,orderIndex=4,align="left",halign="center",formatter="",sum="0"},
                  new PrintGridColumnDTO(){temp_no = -1,field="live_place",title="居住地",hidden=false,width=100,orderIndex=5,align="left",halign="center",formatter="",sum="0"},
                  new PrintGridColumnDTO(){temp_no = -1,field="saledate_one",title="第一次消费",hidden=false,width=100,orderIndex=6,align="left",halign="center",formatter="date",sum="0"},
                  new PrintGridColumnDTO(){temp_no = -1,field="saledate_two",title="第二次消费",hidden=false,width=100,orderIndex=7,align="left",halign="center",formatter="date",sum="0"},
                   new PrintGridColumnDTO(){temp_no = -1,field="saledate_three",title="第三次消费",hidden=false,width=100,orderIndex=8,align="left",halign="center",formatter="date",sum="0"},
                    new PrintGridColumnDTO(){temp_no = -1,field="saledate_last",title="最后一次消费",hidden=false,width=100,orderIndex=9,align="left",halign="center",formatter="date",sum="0"},
                     new PrintGridColumnDTO(){temp_no = -1,field="branch_name",title="发卡门店",hidden=false,width=100,orderIndex=10,align="left",halign="center",formatter="",sum="0"},
                      new PrintGridColumnDTO(){temp_no = -1,field="oper_date",title="发卡日期",hidden=false,width=80,orderIndex=11,align="left",halign="center",formatter="date",sum="0"},
           new PrintGridColumnDTO(){temp_no = -1,field="sale_name",title="营销员",hidden=false,width=100,orderIndex=12,align="left",halign="center",formatter="",sum="0"},

            };

        }
    }
}
