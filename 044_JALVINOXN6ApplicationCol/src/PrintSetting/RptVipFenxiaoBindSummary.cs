/*
 * Lays out the print grid columns for a distributor binding summary by member. It shows branch,
 * card level, member ID, name, mobile, address and salesperson, then counts of first-level and
 * second-level distributors. Get returns a newly built list on each call. No entry sets sum, so
 * that property keeps the PrintGridColumnDTO default.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptVipFenxiaoBindSummary : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // The eight text columns are left aligned, with widths from 80 to 150. The two counts
            // are right aligned, 120 wide and formatted as qty. Their orderIndex values jump to 10
            // and 14 after 0 through 7, so they still sort after the text columns, with gaps left
            // between.
            List<PrintGridColumnDTO> result = new List<PrintGridColumnDTO>() {
                new PrintGridColumnDTO() { temp_no = -1 ,field = "branch_no" ,  title = "分店编码",width = 80,align = "left",halign="center",orderIndex = 0,formatter = "",hidden = false},
                new PrintGridColumnDTO() { temp_no = -1 ,field = "branch_name" ,  title = "分店名称",width = 100,align = "left",halign="center",orderIndex = 1,formatter = "",hidden = false},
                new PrintGridColumnDTO() { temp_no = -1 ,field = "card_type_name" ,  title = "卡等级",width = 80,align = "left",halign="center",orderIndex = 2,formatter = "",hidden = false},
                new PrintGridColumnDTO() { temp_no = -1 ,field = "card_id" ,  title = "会员ID",width = 80,align = "left",halign="center",orderIndex = 3,formatter = "",hidden = false},
                new PrintGridColumnDTO() {temp_no = -1 ,field = "vip_name" ,  title = "会员名称",width = 150,align = "left",halign="center",orderIndex = 4,formatter = "",hidden = false},
                new PrintGridColumnDTO() {temp_no = -1 ,field = "mobile" ,  title = "手机号",width = 110,align = "left",halign="center",orderIndex = 5,formatter = "",hidden = false},
                new PrintGridColumnDTO() {temp_no = -1 ,field = "vip_add" ,  title = "会员地址",width = 90,align = "left",halign="center",orderIndex = 6,formatter = "",hidden = false},
                new PrintGridColumnDTO() {temp_no = -1 ,field = "sale_man" ,  title = "营销员",width = 90,align = "left",halign="center",orderIndex = 7,formatter = "",hidden = false},
                new PrintGridColumnDTO() {temp_no = -1 ,field = "first_level_num" ,  title = "一级分销员数量",width = 120,align = "right",halign="center",orderIndex = 10,formatter = "qty",hidden = false},
                new PrintGridColumnDTO() {temp_no = -1 ,field = "second_level_num" ,  title = "二级分销员数量",width = 120,align = "right",halign="center",orderIndex = 14,formatter = "qty",hidden = false}
            };
            return result;
        }
    }
}
