/*
 * Supplies the default printable column layout for a member query, listing card level, member id,
 * card number, name, mobile, status, start and end dates, the current plan and the monthly
 * spending limit. Get builds a fresh list on each call, so a caller can reorder, hide or resize
 * its copy without affecting later calls.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptVipPlusQuery : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Unlike the other layouts in this folder, these entries set neither temp_no nor sum,
            // so those keep PrintGridColumnDTO's defaults. orderIndex runs 0 to 9 in list order,
            // and the status column uses its own cardStatus formatter.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO() {field = "card_type",title = "卡类等级",  width=90,align="left", halign="center",formatter="", hidden = false,orderIndex=0},
                new PrintGridColumnDTO() {field = "card_id",title = "会员ID",  width=100,align="left", halign="center",formatter="", hidden = false,orderIndex=1},
                new PrintGridColumnDTO() {field = "card_no",title = "会员卡号",  width=100,align="left", halign="center",formatter="", hidden = false,orderIndex=2},
                new PrintGridColumnDTO() {field = "vip_name",title = "姓名",  width=80,align="left", halign="center",formatter="", hidden = false,orderIndex=3},
                new PrintGridColumnDTO() {field = "mobile",title = "手机",  width=90,align="left", halign="center",formatter="", hidden = false,orderIndex=4},
                new PrintGridColumnDTO() {field = "card_status",title = "状态",  width=50,align="left", halign="center",formatter="cardStatus", hidden = false,orderIndex=5},
                new PrintGridColumnDTO() {field = "start_date",title = "开始日期", width=80, align="center", halign="center",formatter="datetime", hidden = false, orderIndex = 6 },
                new PrintGridColumnDTO() {field = "end_date",title = "结束日期", width=80, align="center", halign="center",formatter="datetime", hidden = false, orderIndex = 7 },
                new PrintGridColumnDTO() {field = "plus_name",title = "当前生效方案",  width=150,align="left", halign="center",formatter="", hidden = false,orderIndex=8},
                new PrintGridColumnDTO() {field = "limit_consume",title = "每月消费限额",  width=100,align="right", halign="center",formatter="amount", hidden = false,orderIndex=9}
            };

            return list;
        }
    }
}
