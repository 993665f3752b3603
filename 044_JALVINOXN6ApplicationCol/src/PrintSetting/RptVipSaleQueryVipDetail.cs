/*
 * Describes the printable grid for member sales listed with member details. It starts with the
 * eight sale-history columns and then adds issuing branch, baby birthday, due date, join date,
 * salesperson and consuming store. Get builds 14 descriptors with orderIndex 0 to 13 and keeps no
 * state. Only the salesperson column starts hidden; it is the one descriptor in this folder with
 * hidden set to true.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Two fields carry different titles here than elsewhere. branch_name is labelled issuing
    /// branch rather than the branch-name title of the share and item-detail layouts. sale_name is
    /// labelled salesperson, while the item-detail layout titles the same field card-issuing
    /// salesperson.
    /// </summary>
    public class RptVipSaleQueryVipDetail : IPrintSettings
    {
        /// <summary>
        /// Each call returns a new list, so a caller that unhides sale_name or reorders columns
        /// changes only its own copy.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The first eight entries repeat the history layout exactly in field, title, width,
            // alignment and formatter, so keeping the two printouts alike means changing both
            // classes together.
            var ret = new List<PrintGridColumnDTO>() {
            new PrintGridColumnDTO
            {
                // Dates take two formatters. The sale time uses datetime and is 150 wide, like the
                // sale number, while baby birthday, due date and join date use date at 100.
                // Quantity and amount are right-aligned. sale_name is centered with no formatter,
                // and sale_branch is left-aligned text.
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
            new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "branch_name",
                title = "发卡分店",
                hidden = false,
                width = 100,
                orderIndex = 8,
                align = "left",
                halign = "center" ,
                formatter = "",
                sum = "0"
            },
            new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "baby_birthday",
                title = "宝宝生日",
                hidden = false,
                width = 100,
                orderIndex = 9,
                align = "center",
                halign = "center" ,
                formatter = "date",
                sum = "0"
            },
            new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "pre_birthdate",
                title = "预产期",
                hidden = false,
                width = 100,
                orderIndex = 10,
                align = "center",
                halign = "center" ,
                formatter = "date",
                sum = "0"
            },
            new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "vip_date",
                title = "入会日期",
                hidden = false,
                width = 100,
                orderIndex = 11,
                align = "center",
                halign = "center" ,
                formatter = "date",
                sum = "0"
            },
             new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "sale_name",
                title = "营业员",
                hidden = true,
                width = 100,
                orderIndex = 12,
                align = "center",
                halign = "center" ,
                formatter = "",
                sum = "0"
            },
             new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "sale_branch",
                title = "消费门店",
                hidden = false,
                width = 100,
                orderIndex = 13,
                align = "left",
                halign = "center" ,
                formatter = "",
                sum = "0"
            }
        };

            // The list spans 12×100 + 2×150 = 1500 across 14 columns, or 1400 if the hidden
            // sale_name column is left out.
            return ret;
        }
    }
}
