/*
 * Returns the print-grid layout for a member structure analysis of baby records. Each call builds
 * a new list of fourteen columns covering the card, the issuing branch, the member name, baby
 * details and preferred diaper and milk brands.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptVipStructuralAnalysisQueryBaby : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex here does not match list position. It goes 0, 1, 3, 8, 10, then 11 to 19,
            // yet it still rises with each entry, so sorting by orderIndex keeps list order.
            // Adding a column between two entries can use a free number such as 2 without
            // renumbering.
            List<PrintGridColumnDTO> result = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){temp_no = -1, field = "card_id",hidden = false,title = "卡ID",width = 160,orderIndex = 0,align = "left",halign = "center",formatter = "",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "card_no",hidden = false,title = "卡号",width = 80,orderIndex = 1,align = "left",halign = "center",formatter = "",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "card_type",hidden = false,title = "卡等级",width = 150,orderIndex = 3,align = "left",halign = "center",formatter = "",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "branch_name",hidden = false,title = "发卡分店",width = 130,orderIndex = 8,align = "left",halign = "center",formatter = "",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "vip_name",hidden = false,title = "会员姓名",width = 90,orderIndex = 10,align = "left",halign = "center",formatter = "",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "baby_name",hidden = false,title = "宝宝姓名",width = 80,orderIndex = 11,align = "left",halign = "center",formatter = "",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "baby_ZJM",hidden = false,title = "宝宝助记码",width = 103,orderIndex = 12,align = "left",halign = "center",formatter = "",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "baby_sex",hidden = false,title = "宝宝性别",width = 90,orderIndex = 13,align = "left",halign = "center",formatter = "",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "baby_birthday",hidden = false,title = "宝宝生日",width = 103,orderIndex = 14,align = "left",halign = "center",formatter = "datetime",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "baby_age",hidden = false,title = "宝宝月龄",width = 90,orderIndex = 15,align = "left",halign = "center",formatter = "",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "diaper_brand",hidden = false,title = "纸尿裤品牌",width = 103,orderIndex = 16,align = "left",halign = "center",formatter = "",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "first_milk",hidden = false,title = "一段奶粉",width = 103,orderIndex = 17,align = "left",halign = "center",formatter = "",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "second_milk",hidden = false,title = "二段奶粉",width = 103,orderIndex = 18,align = "left",halign = "center",formatter = "",sum = "0" },
                new PrintGridColumnDTO(){temp_no = -1, field = "third_milk",hidden = false,title = "三段奶粉",width = 103,orderIndex = 19,align = "left",halign = "center",formatter = "",sum = "0" },
            };
            return result;
        }
    }
}
