/*
 * Provides the print grid columns for a scale transfer reminder list: sheet type, sheet number,
 * effective date and the date the task was created. Get rebuilds the list on each call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptScaleTransferRemind : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // trans_no is shown through the sheetType formatter. Both date columns use datetime
            // and right alignment, while the first two columns stay left aligned.
            List<PrintGridColumnDTO> result = new List<PrintGridColumnDTO>() {
                new PrintGridColumnDTO() { temp_no = -1 ,field = "trans_no" ,  title = "单据类型",hidden = false,width = 80, orderIndex = 0,align = "left",halign="center",formatter = "sheetType",	sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1 ,field = "sheet_no" ,  title = "单据号",hidden = false,width = 150, orderIndex = 1,align = "left",halign="center",formatter = "",	sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1 ,field = "valid_date" ,  title = "生效日期",hidden = false,width = 150, orderIndex = 2,align = "right",halign="center",formatter = "datetime",sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1 ,field = "oper_date" ,  title = "任务产生日期",hidden = false,width = 150, orderIndex = 3,align = "right",halign="center",formatter = "datetime",sum = "0" }
            };
            return result;
        }
    }
}
