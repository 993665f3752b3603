/*
 * Supplies the grid columns used when printing service fee settings. They cover fee code, name and
 * charging method, an amount or rate value, the valid date range, a daily time window, memo,
 * operator and operation time. Get builds the list afresh on every call. Every column is left
 * aligned with a centered header and sum "0".
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class ServiceFeeSetGrid : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Five formatter names appear: sheetNo for fee_no, feeType for fee_type, amount for
            // fee_val, date for the start and end dates, and dateNotBySetting for oper_date.
            // valid_begin_date and valid_end_date, the daily time window, have an empty formatter,
            // as do fee_name, memo and oper_id.
            List<PrintGridColumnDTO> result = new List<PrintGridColumnDTO>() {
                new PrintGridColumnDTO() { temp_no = -1 ,field = "fee_no" ,  title = "服务费编码",hidden = false,width = 180, orderIndex = 0,align = "left",	halign="center",	formatter = "sheetNo",	sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1 ,field = "fee_name" ,  title = "服务费名称",hidden = false,width = 150, orderIndex = 1,align = "left",	halign="center",	formatter = "",	sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1 ,field = "fee_type" ,  title = "收取方式",hidden = false,width = 150, orderIndex = 2,align = "left",	halign="center",	formatter = "feeType",	sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1 ,field = "fee_val" ,  title = "金额/比率",hidden = false,width = 150, orderIndex = 3,align = "left",	halign="center",	formatter = "amount",	sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1 ,field = "start_date" ,  title = "有效开始日期",hidden = false,width = 100, orderIndex = 4,align = "left",	halign="center",	formatter = "date",	sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1 ,field = "end_date" ,  title = "有效结束日期",hidden = false,width = 100, orderIndex = 5,align = "left",	halign="center",	formatter = "date",	sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1 ,field = "valid_begin_date" ,  title = "时段开始时间",hidden = false,width = 90, orderIndex = 6,align = "left",	halign="center",	formatter = "",	sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1 ,field = "valid_end_date" ,  title = "时段结束时间",hidden = false,width = 90, orderIndex = 7,align = "left",	halign="center",	formatter = "",	sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1 ,field = "memo" ,  title = "备注",hidden = false,width = 150, orderIndex = 8,align = "left",	halign="center",	formatter = "",	sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1 ,field = "oper_id" ,  title = "操作人",hidden = false,width = 100, orderIndex = 9,align = "left",	halign="center",	formatter = "",	sum = "0" },
                new PrintGridColumnDTO() { temp_no = -1 ,field = "oper_date" ,  title = "操作时间",hidden = false,width = 100, orderIndex = 10,align = "left",	halign="center",	formatter = "dateNotBySetting",	sum = "0" }
            };
            // orderIndex runs 0 through 10 in the same order as the list, so the declared order
            // and the index values agree.
            return result;
        }
    }
}
