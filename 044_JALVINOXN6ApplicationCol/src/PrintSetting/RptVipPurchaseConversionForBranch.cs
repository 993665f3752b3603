/*
 * Returns the default print columns for a per-branch purchase conversion report. Branch code,
 * branch name and the new member count come first. Five groups follow, for members buying once,
 * twice, three times, four times and more than four times, each giving a head count, its share and
 * its conversion rate. Two WeChat binding columns close the layout, and Get builds a new
 * twenty-entry list on each call.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 购买转换率分析表(分店)
    /// </summary>
    public class RptVipPurchaseConversionForBranch : IPrintSettings
    {
        /// <summary>
        /// Get takes no input and reads no state. Every entry starts visible with temp_no -1 and
        /// sum "0", so any column's defaults must be changed on that entry itself.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Each purchase group repeats one pattern: the count uses qty at width 100, the share
            // uses percent at width 100, and the conversion rate uses percent at width 90. For
            // example, the twice group is saledate_two_num, saledate_two_num_percent and
            // saledate_two_num_conversion at orderIndex 6, 7 and 8. The four-times and
            // more-than-four groups use the keys saledate_for_* and saledate_mfor_*.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO() {temp_no = -1,field = "branch_no",title = "分店编码",hidden = false, width = 100,orderIndex = 0,align ="left",halign="center",formatter = "", sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1,field = "branch_name",title = "分店名称",hidden = false, width = 120,orderIndex = 1,align ="left",halign="center",formatter = "", sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1,field = "n_vip_num",title = "新会员数",hidden = false, width = 100,orderIndex = 2,align ="right",halign="center",formatter = "qty", sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1,field = "saledate_one_num",title = "首次购买人数",hidden = false, width = 100,orderIndex = 3,align ="right",halign="center",formatter = "qty", sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1,field = "saledate_one_num_percent",title = "首次购买人数占比",hidden = false, width = 100,orderIndex = 4,align ="right",halign="center",formatter = "percent", sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1,field = "saledate_one_num_conversion",title = "首次购买转换率",hidden = false, width = 90,orderIndex = 5,align ="right",halign="center",formatter = "percent", sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1,field = "saledate_two_num",title = "二次购买人数",hidden = false, width = 100,orderIndex = 6,align ="right",halign="center",formatter = "qty", sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1,field = "saledate_two_num_percent",title = "二次购买人数占比",hidden = false, width = 100,orderIndex = 7,align ="right",halign="center",formatter = "percent", sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1,field = "saledate_two_num_conversion",title = "二次购买转换率",hidden = false, width = 90,orderIndex = 8,align ="right",halign="center",formatter = "percent", sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1,field = "saledate_three_num",title = "三次购买人数",hidden = false, width = 100,orderIndex = 9,align ="right",halign="center",formatter = "qty", sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1,field = "saledate_three_num_percent",title = "三次购买人数占比",hidden = false, width = 100,orderIndex = 10,align ="right",halign="center",formatter = "percent", sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1,field = "saledate_three_num_conversion",title = "三次购买转换率",hidden = false, width = 90,orderIndex = 11,align ="right",halign="center",formatter = "percent", sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1,field = "saledate_for_num",title = "四次购买人数",hidden = false, width = 100,orderIndex = 12,align ="right",halign="center",formatter = "qty", sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1,field = "saledate_for_num_percent",title = "四次购买人数占比",hidden = false, width = 100,orderIndex = 13,align ="right",halign="center",formatter = "percent", sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1,field = "saledate_for_num_conversion",title = "四次购买转换率",hidden = false, width = 90,orderIndex = 14,align ="right",halign="center",formatter = "percent", sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1,field = "saledate_mfor_num",title = "四购以上人数",hidden = false, width = 100,orderIndex = 15,align ="right",halign="center",formatter = "qty", sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1,field = "saledate_mfor_num_percent",title = "四购以上人数占比",hidden = false, width = 100,orderIndex = 16,align ="right",halign="center",formatter = "percent", sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1,field = "saledate_mfor_num_conversion",title = "四购以上转换率",hidden = false, width = 90,orderIndex = 17,align ="right",halign="center",formatter = "percent", sum = "0"},
                    
                new PrintGridColumnDTO() {temp_no = -1,field = "openid_sum",title = "微信绑定数",hidden = false, width = 100,orderIndex = 18,align ="right",halign="center",formatter = "qty", sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1,field = "openid_sum_percent",title = "绑定比例",hidden = false, width = 100,orderIndex = 19,align ="right",halign="center",formatter = "percent", sum = "0"}
                          
                
            };

            // orderIndex runs 0 to 19 in list order. The group for n purchases starts at 3n for n
            // from one to four, giving 3, 6, 9 and 12, and the more-than-four group starts at 15.
            // The binding count (qty) and binding ratio (percent) take 18 and 19, so a column
            // inserted earlier shifts every later index.
            return list;
        }
    }
}
