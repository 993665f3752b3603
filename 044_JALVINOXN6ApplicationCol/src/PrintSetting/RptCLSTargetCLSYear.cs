/*
 * Supplies the fixed column layout for a yearly report that compares category sales and
 * gross-profit targets with achieved totals. Get takes no input and keeps no state. It builds a
 * new nine-entry list of PrintGridColumnDTO objects each time it is called, so a caller that
 * changes the returned columns affects only its own copy.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using Newtonsoft.Json.Linq;


namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Mirrors RptCLSTargetCLSMonth column for column. Only the fifth and sixth fields differ:
    /// yearamt and yearper here, monthamt and monthper there.
    /// </summary>
    public class RptCLSTargetCLSYear : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Text columns align left and numbers align right. The two target-amount and two
            // achieved-amount columns use the amount formatter, while both completion-rate columns
            // leave formatter empty. orderIndex follows list order from 0 to 8.
            List<PrintGridColumnDTO> settings = new List<PrintGridColumnDTO>(){new PrintGridColumnDTO {
                temp_no = -1, field = "year_month", title = "期间", hidden = false, width = 80, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "code_id", title = "类别编码", hidden = false, width = 80, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "codeName", title = "类别名称", hidden = false, width = 130, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "targetamt", title = "目标销售金额", hidden = false, width = 120, orderIndex = 3, align = "right", halign = "center", formatter = "amount", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "yearamt", title = "已完成销售额", hidden = false, width = 120, orderIndex = 4, align = "right", halign = "center", formatter = "amount", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "yearper", title = "销售额完成率", hidden = false, width = 120, orderIndex = 5, align = "right", halign = "center", formatter = "", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "targetprofit_amt", title = "目标毛利金额", hidden = false, width = 120, orderIndex = 6, align = "right", halign = "center", formatter = "amount", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "profit_amt", title = "已完成毛利金额", hidden = false, width = 120, orderIndex = 7, align = "right", halign = "center", formatter = "amount", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "profit_amtper", title = "毛利完成率", hidden = false, width = 120, orderIndex = 8, align = "right", halign = "center", formatter = "", sum = "0"
            }};
            return settings;
        }
    }
}
