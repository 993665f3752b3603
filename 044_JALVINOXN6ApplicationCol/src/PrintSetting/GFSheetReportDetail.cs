/*
 * Returns the column definitions for a per-branch, per-item rebate detail grid. It covers the
 * item, sheet number, transfer amount, rebate rate, rebate amount, rebate rule type,
 * advance-payment generation status and operation date.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class GFSheetReportDetail : IPrintSettings
    {
        /// <summary>
        /// Builds a new list and new column objects on every call, so changes made by one caller do
        /// not leak into another.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Eleven visible columns. rebate_rate_name, gf_type_name and flow_status_name are
            // right-aligned but carry no formatter key. The two money columns use amount and
            // gf_sheet_no uses sheetNo. orderIndex values repeat: 4 three times and 9 twice.
            List<PrintGridColumnDTO> temp = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){field="branch_no", title="分店编码",hidden=false, width=90, orderIndex=0, align="left", halign="center", formatter="", sum="0",temp_no=-1}, 
				new PrintGridColumnDTO(){field="branch_name", title="分店名称",hidden=false, width=120, orderIndex=1, align="left", halign="center", formatter="", sum="0",temp_no=-1}, 
				new PrintGridColumnDTO(){field="item_no", title="商品货号",hidden=false, width=140, orderIndex=4, align="left", halign="center", formatter="", sum="0",temp_no=-1}, 
				new PrintGridColumnDTO(){field="item_name", title="商品名称",hidden=false, width=140, orderIndex=4, align="left", halign="center", formatter="", sum="0",temp_no=-1}, 
				new PrintGridColumnDTO(){field="gf_sheet_no", title="单号",hidden=false, width=140, orderIndex=4, align="left", halign="center", formatter="sheetNo", sum="0",temp_no=-1}, 
				new PrintGridColumnDTO(){field="sheet_amt", title="商品调拔金额",hidden=false, width=80, orderIndex=5, align="right", halign="center", formatter="amount", sum="0",temp_no=-1}, 
				new PrintGridColumnDTO(){field="rebate_rate_name", title="返利比例",hidden=false, width=80, orderIndex=6, align="right", halign="center", formatter="", sum="0",temp_no=-1}, 
				new PrintGridColumnDTO(){field="rebate_amt", title="返利金额",hidden=false, width=80, orderIndex=8, align="right", halign="center", formatter="amount", sum="0",temp_no=-1}, 
				new PrintGridColumnDTO(){field="gf_type_name", title="返利规则类型",hidden=false, width=100, orderIndex=9, align="right", halign="center", formatter="", sum="0",temp_no=-1}, 
				new PrintGridColumnDTO(){field="flow_status_name", title="生成预付款",hidden=false, width=100, orderIndex=9, align="right", halign="center", formatter="", sum="0",temp_no=-1}, 
				new PrintGridColumnDTO(){field="oper_date", title="操作日期",hidden=false, width=80, orderIndex=10, align="right", halign="center", formatter="date", sum="0",temp_no=-1}, 
            };
            return temp;
        }
    }
}
