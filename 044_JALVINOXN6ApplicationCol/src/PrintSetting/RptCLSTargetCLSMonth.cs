/*
 * Supplies the fixed column layout for a monthly report that compares category sales and
 * gross-profit targets with what was achieved. Get takes no input and keeps no state. It builds a
 * fresh list of nine PrintGridColumnDTO entries on every call and returns it, so a caller may edit
 * or reorder the result without affecting later calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using Newtonsoft.Json.Linq;


namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings with one member. RptCLSTargetCLSYear matches it entry for entry,
    /// except that monthamt and monthper become yearamt and yearper there.
    /// </summary>
    public class RptCLSTargetCLSMonth : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Every entry shares temp_no -1, hidden false, halign center and sum "0". orderIndex
            // runs 0 to 8 in list order. Widths add up to 80+80+130+6×120 = 1010.
            List<PrintGridColumnDTO> settings = new List<PrintGridColumnDTO>(){new PrintGridColumnDTO {
                temp_no = -1, field = "year_month", title = "期间", hidden = false, width = 80, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "code_id", title = "类别编码", hidden = false, width = 80, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "codeName", title = "类别名称", hidden = false, width = 130, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "targetamt", title = "目标销售金额", hidden = false, width = 120, orderIndex = 3, align = "right", halign = "center", formatter = "amount", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "monthamt", title = "已完成销售额", hidden = false, width = 120, orderIndex = 4, align = "right", halign = "center", formatter = "amount", sum = "0"
            },new PrintGridColumnDTO {
                temp_no = -1, field = "monthper", title = "销售额完成率", hidden = false, width = 120, orderIndex = 5, align = "right", halign = "center", formatter = "", sum = "0"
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
