/*
 * Supplies the fixed print-grid column layout for a member sales summary report. Get takes no
 * input and builds a new list of nineteen PrintGridColumnDTO entries covering card, member,
 * contact, card-issuing and consumption fields. Because each call allocates a fresh list, a caller
 * can reorder, hide or resize columns without affecting later calls. The class keeps no state, so
 * calls need no particular order.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptVipSaleQueryVipSum : IPrintSettings
    {
        /// <summary>
        /// Every entry has temp_no -1, hidden false, width 100, halign center and sum "0". Only
        /// field, title, orderIndex, align and formatter vary. The money fields sale_money and
        /// savpay_amt use "amount", the count fields use "int", and the four date fields (birthday,
        /// baby_birthday, pre_birthdate, oper_date) use "date". Numeric cells align right, dates
        /// center, and text left.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs from 0 to 18 and equals each entry's position in the list. If you
            // insert a column, renumber the entries after it so position and orderIndex stay in
            // step.
            List<PrintGridColumnDTO> result = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){temp_no = -1, field = "card_no",hidden = false,title = "会员卡号",width = 100,orderIndex = 0,align = "left",halign = "center",formatter = "",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "vip_name",hidden = false,title = "姓名",width = 100,orderIndex = 1,align = "left",halign = "center",formatter = "",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "sale_money",hidden = false,title = "消费金额",width = 100,orderIndex = 2,align = "right",halign = "center",formatter = "amount",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "type_name",hidden = false,title = "卡类等级",width = 100,orderIndex = 3,align = "left",halign = "center",formatter = "",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "card_id",hidden = false,title = "会员ID",width = 100,orderIndex = 4,align = "left",halign = "center",formatter = "",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "birthday",hidden = false,title = "会员生日",width = 100,orderIndex = 5,align = "center",halign = "center",formatter = "date",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "vip_add",hidden = false,title = "地址",width = 100,orderIndex = 6,align = "left",halign = "center",formatter = "",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "vip_tel",hidden = false,title = "电话",width = 100,orderIndex = 7,align = "left",halign = "center",formatter = "",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "mobile",hidden = false,title = "手机",width = 100,orderIndex = 8,align = "left",halign = "center",formatter = "",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "oper_name",hidden = false,title = "发卡人",width = 100,orderIndex = 9,align = "left",halign = "center",formatter = "",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "sale_name",hidden = false,title = "发卡营业员",width = 100,orderIndex = 10,align = "left",halign = "center",formatter = "",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "branch_name",hidden = false,title = "发卡分店",width = 100,orderIndex = 11,align = "left",halign = "center",formatter = "",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "sale_count",hidden = false,title = "消费次数",width = 100,orderIndex = 12,align = "right",halign = "center",formatter = "int",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "day_notconsume",hidden = false,title = "未消费天数",width = 100,orderIndex = 13,align = "right",halign = "center",formatter = "int",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "baby_birthday",hidden = false,title = "宝宝生日",width = 100,orderIndex = 14,align = "center",halign = "center",formatter = "date",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "pre_birthdate",hidden = false,title = "预产期",width = 100,orderIndex = 15,align = "center",halign = "center",formatter = "date",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "oper_date",hidden = false,title = "入会日期",width = 100,orderIndex = 16,align = "center",halign = "center",formatter = "date",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "consum_count",hidden = false,title = "储值笔数",width = 100,orderIndex = 17,align = "right",halign = "center",formatter = "int",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "savpay_amt",hidden = false,title = "储值金额",width = 100,orderIndex = 18,align = "right",halign = "center",formatter = "amount",sum = "0" },
            };
            // The list goes back to the caller as built, with nothing cached, so a second Get
            // returns an equal but separate list.
            return result;
        }
    }
}
