/*
 * Gives the print-grid columns for the member BS statistics report without plan detail: member
 * identity and three certificate counts, with a new list built on each Get call.
 */
using System;
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 会员BS积分统计【无方案明细】
    /// </summary>
    public class RptVipBSPlanWithoutPlanStatistics : IPrintSettings
    {
        /// <summary>
        /// Returns six columns whose orderIndex values run from 2 to 7 rather than from 0. These
        /// match the values the same fields have in the with-plan variant, where plan_no and
        /// plan_name take 0 and 1.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // As in the other layouts, every entry has temp_no Decimal.MinusOne, hidden false and
            // sum "0". The widths add up to 680.
            var list = new List<PrintGridColumnDTO>()
            {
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
