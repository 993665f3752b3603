/*
 * Describes the printable grid for a member's sale history: card number, name, sale number, time,
 * quantity, spending amount, card type grade and member ID. Get builds eight descriptors with
 * orderIndex 0 to 7 and keeps no state. The member-detail layout in this folder opens with these
 * same eight columns, identical in field, title, width, alignment and formatter, then appends six
 * more, so keeping the two printouts alike means editing both.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptVipSaleQueryHis : IPrintSettings
    {
        /// <summary>
        /// Each call returns a new list, so changes a caller makes to one result stay out of the
        /// next.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            var ret = new List<PrintGridColumnDTO>() {
            new PrintGridColumnDTO
            {
                // The sale number and time columns are 150 wide and the rest are 100, so the row
                // spans 2×150 + 6×100 = 900. Time is centered with the datetime formatter.
                // Quantity and amount are right-aligned with qty and amount, and the remaining
                // text columns are left-aligned with no formatter. Every entry sets temp_no to -1
                // and sum to "0".
                temp_no = -1,
                field = "card_no",
                title = "会员卡号",
                hidden = false,
                width = 100,
                orderIndex = 0,
                align = "left",
                halign = "center" ,
                formatter = "",
                sum = "0"
            },
            new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "vip_name",
                title = "姓名",
                hidden = false,
                width = 100,
                orderIndex = 1,
                align = "left",
                halign = "center" ,
                formatter = "",
                sum = "0"
            },
            new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "flow_no",
                title = "单号",
                hidden = false,
                width = 150,
                orderIndex = 2,
                align = "left",
                halign = "center" ,
                formatter = "",
                sum = "0"
            },
            new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "oper_date",
                title = "时间",
                hidden = false,
                width = 150,
                orderIndex = 3,
                align = "center",
                halign = "center" ,
                formatter = "datetime",
                sum = "0"
            },
            new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "sale_qty",
                title = "销售数量",
                hidden = false,
                width = 100,
                orderIndex = 4,
                align = "right",
                halign = "center" ,
                formatter = "qty",
                sum = "0"
            },
            new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "sale_money",
                title = "消费金额",
                hidden = false,
                width = 100,
                orderIndex = 5,
                align = "right",
                halign = "center" ,
                formatter = "amount",
                sum = "0"
            },
            new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "type_name",
                title = "卡类等级",
                hidden = false,
                width = 100,
                orderIndex = 6,
                align = "left",
                halign = "center" ,
                formatter = "",
                sum = "0"
            },
            new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "card_id",
                title = "会员ID",
                hidden = false,
                width = 100,
                orderIndex = 7,
                align = "left",
                halign = "center" ,
                formatter = "",
                sum = "0"
            },
        };
            // type_name is titled card type grade here. The item-detail layout gives the same
            // field a card type name title and puts the grade title on its own type_id column.
            return ret;
        }
    }

}
