/*
 * Gives the print-grid columns for the member BS statistics report that includes plan detail: plan
 * number and name, member identity, then three certificate counts. Get builds a new list from
 * literals on each call, so callers can change what they receive without affecting later calls.
 */
using System;
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 会员BS积分统计【有方案明细】
    /// </summary>
    public class RptVipBSPlanWithPlanStatistics : IPrintSettings
    {
        /// <summary>
        /// Returns eight columns with orderIndex 0 to 7; the last six have the same fields, titles,
        /// widths and orderIndex values as the entries in the plan-less variant.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The three count columns are right aligned but have an empty formatter, while the
            // plan and member columns are left aligned. The widths add up to 950.
            var list = new List<PrintGridColumnDTO>()
            {
                    new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "plan_no", title = "方案编号", hidden = false,width = 120,orderIndex=0,align="left",halign="center",formatter="",sum="0"} ,
                    new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "plan_name", title = "方案名称", hidden = false,width = 150,orderIndex=1,align="left",halign="center",formatter="",sum="0"} ,
                    new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "card_id", title = "会员ID", hidden = false,width = 100,orderIndex=2,align="left",halign="center",formatter="",sum="0"} ,
                    new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "card_no", title = "会员卡号", hidden = false,width = 100,orderIndex=3,align="left",halign="center",formatter="",sum="0"} ,
                    new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "vip_name", title = "会员名称", hidden = false,width = 120,orderIndex=4,align="left",halign="center",formatter="",sum="0"} ,
                    new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "sent_cert_count", title = "已发总券数", hidden = false,width = 120,orderIndex=5,align="right",halign="center",formatter="",sum="0"} ,
                    new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "used_cert_count", title = "已使用总券数", hidden = false,width = 120,orderIndex=6,align="right",halign="center",formatter="",sum="0"} ,
                    new PrintGridColumnDTO() { temp_no =  Decimal.MinusOne , field = "usable_cert_count", title = "待使用有效总券数", hidden = false,width = 120,orderIndex=7,align="right",halign="center",formatter="",sum="0"} ,
            };

            return list;

        }
    }
}
