/*
 * Supplies the default print layout for a member listing of issuing branch, card level, member id
 * and card number, and name. It continues with registration date, cumulative spend, last purchase
 * date, birthday, sex, address and contact details. Get builds 14 PrintGridColumnDTO entries and
 * returns them through IPrintSettings. No state is kept, so each call is independent.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless implementation of IPrintSettings; Get is its only member.
    /// </summary>
    public class RptVipLosing: IPrintSettings
    {
        /// <summary>
        /// Constructs a fresh list on every call, so changes a caller makes to the returned columns
        /// do not carry into the next call.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex here runs 0 to 13 without gaps and matches each entry's list position,
            // and no column starts hidden. The three date columns oper_date, last_consum and
            // birthMonth are centred and use the "date" formatter. consum_amt is the only
            // right-aligned column and the only one using "amount".
            var list = new List<PrintGridColumnDTO>() {
              new PrintGridColumnDTO() { temp_no = -1, field = "branch_name", title = "发卡分店", hidden = false, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "" , sum = "0"},
              new PrintGridColumnDTO() { temp_no = -1, field = "card_type", title = "卡等级", hidden = false, width = 110, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" },
              new PrintGridColumnDTO() { temp_no = -1, field = "card_id", title = "会员ID", hidden = false, width = 100, orderIndex = 2, align = "left", halign = "center", formatter = "" , sum = "0"},
              new PrintGridColumnDTO() { temp_no = -1, field = "card_no", title = "会员卡号", hidden = false, width = 100, orderIndex = 3, align = "left", halign = "center", formatter = "" , sum = "0"},
              new PrintGridColumnDTO() { temp_no = -1, field = "vip_name", title = "姓名", hidden = false, width = 110, orderIndex = 4, align = "left", halign = "center", formatter = "" , sum = "0"},
              new PrintGridColumnDTO() { temp_no = -1, field = "oper_date", title = "登记日期", hidden = false, width = 90, orderIndex = 5, align = "center", halign = "center", formatter = "date", sum = "0" },
              new PrintGridColumnDTO() { temp_no = -1, field = "consum_amt", title = "会员累计消费金额", hidden = false, width = 110, orderIndex = 6, align = "right", halign = "center", formatter = "amount", sum = "0" },
              new PrintGridColumnDTO() { temp_no = -1, field = "last_consum", title = "上次消费日期", hidden = false, width = 90, orderIndex = 7, align = "center", halign = "center", formatter = "date", sum = "0" },
              new PrintGridColumnDTO() { temp_no = -1, field = "birthMonth", title = "会员生日", hidden = false, width = 90, orderIndex = 8, align = "center", halign = "center", formatter = "date", sum = "0" },
              new PrintGridColumnDTO() { temp_no = -1, field = "vip_sex", title = "性别", hidden = false, width = 100, orderIndex = 9, align = "left", halign = "center", formatter = "", sum = "0" },
              new PrintGridColumnDTO() { temp_no = -1, field = "vip_add", title = "地址", hidden = false, width = 100, orderIndex = 10, align = "left", halign = "center", formatter = "", sum = "0" },
              new PrintGridColumnDTO() { temp_no = -1, field = "vip_tel", title = "电话", hidden = false, width = 110, orderIndex = 11, align = "left", halign = "center", formatter = "", sum = "0" },
              new PrintGridColumnDTO() { temp_no = -1, field = "vip_email", title = "电子邮箱", hidden = false, width = 110, orderIndex = 12, align = "left", halign = "center", formatter ="", sum = "0"},
              new PrintGridColumnDTO() { temp_no = -1, field = "mobile", title = "手机", hidden = false, width = 110, orderIndex = 13, align = "left", halign = "center", formatter ="" , sum = "0"},
            };
            // Returned unsorted; since orderIndex equals list position, declaration order and
            // orderIndex order agree.
            return list;
        }
    }
}
