/*
 * Supplies the default column layout for a printed member-information grid. Get builds a list of
 * PrintGridColumnDTO entries and returns it through the IPrintSettings contract, one entry per
 * data field. Each entry pairs a data key in field with a Chinese header in title. It also carries
 * layout settings: whether it starts hidden, a width, a position key in orderIndex, cell and
 * header alignment, a formatter name and a sum string. Nothing is stored between calls and no
 * other call has to come first. The whole layout is fixed at compile time, so changing a column
 * means editing its initializer below.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Has no fields and no constructor logic; Get, required by IPrintSettings, is its only
    /// behaviour.
    /// </summary>
    public class RptVipInfoQuery : IPrintSettings
    {
        /// <summary>
        /// Returns 41 column definitions. The list and every DTO in it are constructed inside this
        /// call, so each caller gets its own objects. A caller can reorder, hide or resize columns
        /// without changing what the next call returns.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Some settings are the same on every entry: temp_no is -1, sum is the string "0" and
            // halign is "center". Cell alignment follows the content: identifiers, names and text
            // are "left", oper_date, vip_start_date and vip_end_date are "center", and money,
            // count and points columns are "right". Numeric columns name the formatter "amount",
            // "qty" or "online", and baby_birthday is the only entry using "date". Other text and
            // date columns leave formatter empty. Four entries start hidden: plus_status and the
            // three modify_* columns.
            var list = new List<PrintGridColumnDTO>() {
              new PrintGridColumnDTO() { temp_no = -1, field = "card_type", title = "卡类等级", hidden = false, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "" , sum = "0"},
              new PrintGridColumnDTO() { temp_no = -1, field = "card_id", title = "会员ID", hidden = false, width = 100, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" },
              new PrintGridColumnDTO() { temp_no = -1, field = "card_no", title = "会员卡号", hidden = false, width = 100, orderIndex = 2, align = "left", halign = "center", formatter = "" , sum = "0"},
              new PrintGridColumnDTO() { temp_no = -1, field = "source_card_id", title = "原卡ID", hidden = false, width = 110, orderIndex = 3, align = "left", halign = "center", formatter = "" , sum = "0"},
              new PrintGridColumnDTO() { temp_no = -1, field = "father_card", title = "父卡ID", hidden = false, width = 110, orderIndex = 4, align = "left", halign = "center", formatter = "" , sum = "0"},
              new PrintGridColumnDTO() { temp_no = -1, field = "vip_name", title = "姓名", hidden = false, width = 110, orderIndex = 5, align = "left", halign = "center", formatter = "" , sum = "0"},
              new PrintGridColumnDTO() { temp_no = -1, field = "vip_zjm", title = "助记码", hidden = false, width = 110, orderIndex = 6, align = "left", halign = "center", formatter = "" , sum = "0"},
              new PrintGridColumnDTO() { temp_no = -1, field = "mobile", title = "手机", hidden = false, width = 110, orderIndex = 8, align = "left", halign = "center", formatter = "" , sum = "0"},
              new PrintGridColumnDTO() { temp_no = -1, field = "plus_status", title = "plus会员", hidden = true, width = 70, orderIndex = 8, align = "left", halign = "center", formatter = "" , sum = "0"},
              new PrintGridColumnDTO() { temp_no = -1, field = "oper_date", title = "入会日期", hidden = false, width = 90, orderIndex = 9, align = "center", halign = "center", formatter = "" , sum = "0"},
              new PrintGridColumnDTO() { temp_no = -1, field = "vip_start_date", title = "有效期开始日期", hidden = false, width = 90, orderIndex = 10, align = "center", halign = "center", formatter = "" , sum = "0"},
              new PrintGridColumnDTO() { temp_no = -1, field = "vip_end_date", title = "有效期结束日期", hidden = false, width = 90, orderIndex = 11, align = "center", halign = "center", formatter = "" , sum = "0"},
              new PrintGridColumnDTO() { temp_no = -1, field = "branch_no", title = "发卡分店编码", hidden = false, width = 100, orderIndex = 14, align = "left", halign = "center", formatter = "" , sum = "0"},
              new PrintGridColumnDTO() { temp_no = -1, field = "branch_name", title = "发卡分店名称", hidden = false, width = 100, orderIndex = 15, align = "left", halign = "center", formatter = "" , sum = "0"},
              new PrintGridColumnDTO() { temp_no = -1, field = "cardstatus", title = "状态", hidden = false, width = 100, orderIndex = 16, align = "left", halign = "center", formatter =  "" , sum = "0"},
              new PrintGridColumnDTO() { temp_no = -1, field = "save_amt", title = "已充值总金额", hidden = false, width = 90, orderIndex = 17, align = "right", halign = "center", formatter = "online", sum = "0"},
              new PrintGridColumnDTO() { temp_no = -1, field = "consum_amt", title = "已消费总金额", hidden = false, width = 90, orderIndex = 18, align = "right", halign = "center", formatter = "amount", sum = "0"},
              new PrintGridColumnDTO() { temp_no = -1, field = "residual_amt1", title = "储值余额", hidden = false, width = 90, orderIndex = 19, align = "right", halign = "center", formatter = "online", sum = "0"},
              new PrintGridColumnDTO() { temp_no = -1, field = "consum_count", title = "消费次数", hidden = false, width = 90, orderIndex = 20, align = "right", halign = "center", formatter = "qty", sum = "0"},
              new PrintGridColumnDTO() { temp_no = -1, field = "use_num", title = "限用次数", hidden = false, width = 90, orderIndex = 21, align = "right", halign = "center", formatter ="qty" , sum = "0"},
              new PrintGridColumnDTO() { temp_no = -1, field = "vip_creditamt", title = "挂账信誉额度", hidden = false, width = 90, orderIndex = 21, align = "right", halign = "center", formatter = "amount" , sum = "0"},
              new PrintGridColumnDTO() { temp_no = -1, field = "acc_num", title = "累计积分", hidden = false, width = 90, orderIndex = 22, align = "right", halign = "center", formatter ="qty" , sum = "0"},
              new PrintGridColumnDTO() { temp_no = -1, field = "dec_num", title = "已用积分", hidden = false, width = 90, orderIndex = 23, align = "right", halign = "center", formatter ="qty" , sum = "0"},
              new PrintGridColumnDTO() { temp_no = -1, field = "now_acc_num", title = "剩余积分", hidden = false, width = 90, orderIndex = 24, align = "right", halign = "center", formatter = "online", sum = "0"},
              new PrintGridColumnDTO() { temp_no = -1, field = "birthMonth", title = "会员生日", hidden = false, width = 90, orderIndex = 25, align = "left", halign = "center", formatter = "" , sum = "0"},
              new PrintGridColumnDTO() { temp_no = -1, field = "vip_add", title = "地址", hidden = false, width = 100, orderIndex = 26, align = "left", halign = "center", formatter = "", sum = "0"},
              new PrintGridColumnDTO() { temp_no = -1, field = "oper_id", title = "发卡人编码", hidden = false, width = 100, orderIndex = 27, align = "left", halign = "center", formatter = "", sum = "0"},
              new PrintGridColumnDTO() { temp_no = -1, field = "oper_id_name", title = "发卡人名称", hidden = false, width = 100, orderIndex = 28, align = "left", halign = "center", formatter = "", sum = "0"},
              new PrintGridColumnDTO() { temp_no = -1, field = "modify_oper", title = "修改人编号", hidden = true, width = 100, orderIndex = 29, align = "left", halign = "center", formatter = "", sum = "0"},
              new PrintGridColumnDTO() { temp_no = -1, field = "modify_oper_name", title = "修改人名称", hidden = true, width = 100, orderIndex = 30, align = "left", halign = "center", formatter = "", sum = "0"},
              new PrintGridColumnDTO() { temp_no = -1, field = "modify_date", title = "修改时间", hidden = true, width = 100, orderIndex = 31, align = "left", halign = "center", formatter = "", sum = "0"},
              new PrintGridColumnDTO() { temp_no = -1, field = "vip_sex", title = "会员性别", hidden = false, width = 100, orderIndex = 32, align = "left", halign = "center", formatter = "" , sum = "0"},
              new PrintGridColumnDTO() { temp_no = -1, field = "sale_man", title = "营业员", hidden = false, width = 100, orderIndex = 33, align = "left", halign = "center", formatter = "" , sum = "0"},
              new PrintGridColumnDTO() { temp_no = -1, field = "isWXVip", title = "是否为微会员", hidden = false, width = 100, orderIndex = 34, align = "left", halign = "center", formatter = "" , sum = "0"},
              new PrintGridColumnDTO() { temp_no = -1, field = "referrer_id", title = "推荐人ID", hidden = false, width = 100, orderIndex = 35, align = "left", halign = "center", formatter = "" , sum = "0"},
              new PrintGridColumnDTO() { temp_no = -1, field = "openid", title = "OpenID", hidden = false, width = 100, orderIndex = 35, align = "left", halign = "center", formatter = "" , sum = "0"},
              new PrintGridColumnDTO() { temp_no = -1, field = "baby_birthday", title = "宝宝生日", hidden = false, width = 100, orderIndex = 35, align = "left", halign = "center", formatter = "date" , sum = "0"},
              new PrintGridColumnDTO() { temp_no = -1, field = "tag_name", title = "会员标签", hidden = false, width = 100, orderIndex = 36, align = "left", halign = "center", formatter = "" , sum = "0"},
              new PrintGridColumnDTO() { temp_no = -1, field = "t_acc_num", title = "专项储值充值金额", hidden = false, width = 100, orderIndex = 37, align = "right", halign = "center", formatter = "amount", sum = "0"},
              new PrintGridColumnDTO() { temp_no = -1, field = "t_dec_num", title = "专项储值消费金额", hidden = false, width = 100, orderIndex = 37, align = "right", halign = "center", formatter = "amount", sum = "0"},
              new PrintGridColumnDTO() { temp_no = -1, field = "t_remain_amt", title = "专项储值余额", hidden = false, width = 100, orderIndex = 37, align = "right", halign = "center", formatter = "amount", sum = "0"},
            };
            // The list comes back in declaration order and is not sorted, so list position and
            // orderIndex can differ. For example, positions 0 to 6 match their orderIndex, but
            // mobile at position 7 carries orderIndex 8, the same value as plus_status. orderIndex
            // 7, 12 and 13 are never used, and 21, 35 and 37 are each shared by two or three
            // columns. A new entry needs its orderIndex chosen by hand, because nothing here
            // renumbers the sequence.
            return list;
        }
    }
}
