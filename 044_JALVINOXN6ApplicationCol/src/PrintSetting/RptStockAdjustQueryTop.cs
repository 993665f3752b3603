/*
 * Lists fifteen printable columns for a detailed stock adjustment query. They cover item identity
 * and size, branch_name, sheet_no, order_name, reason, db_no, the adjusted real_qty, memo and the
 * batch fields item_barcode, produce_date and valid_date. Get assembles a new list on every call.
 * Each entry has temp_no -1, sum "0", centred header alignment and hidden=false.
 */
using System.Collections.Generic;

using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptStockAdjustQueryTop : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex climbs from 0 to 8, then continues 10, 11, 13, 14, 15, 16, leaving 9 and
            // 12 unused; the list order already matches ascending orderIndex. Only real_qty is
            // right-aligned. sheet_no, real_qty and valid_date use the "sheetNo", "qty" and
            // "outOfDate" formatters, while produce_date, despite being a date, has an empty
            // formatter.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>() {

                 new PrintGridColumnDTO() {  temp_no=-1,field="item_no", title="货号", hidden = false, width=120, orderIndex=0, align="left", halign="center", formatter="", sum="0" },
                 new PrintGridColumnDTO() {  temp_no=-1,field="item_subno", title="自编码", hidden = false, width=103, orderIndex=1, align="left", halign="center", formatter="", sum="0"},
                 new PrintGridColumnDTO() {  temp_no=-1,field="item_name", title="品名", hidden = false, width=130, orderIndex=2, align="left", halign="center", formatter="", sum="0" },
                 new PrintGridColumnDTO() {  temp_no=-1,field="item_size", title="规格", hidden = false, width=60, orderIndex=3, align="left", halign="center", formatter="", sum="0"},
                 new PrintGridColumnDTO() {  temp_no=-1,field="unit_no", title="单位", hidden = false, width=43, orderIndex=4, align="left", halign="center", formatter="", sum="0"},
                 new PrintGridColumnDTO() {  temp_no=-1,field="branch_name", title="分店名称", hidden = false, width=80, orderIndex=5, align="left", halign="center", formatter="" , sum="0"},
                 new PrintGridColumnDTO() {  temp_no=-1,field="sheet_no", title="单据编号", hidden = false, width=150, orderIndex=6, align="left", halign="center", formatter="sheetNo" , sum="0"},
                 new PrintGridColumnDTO() {  temp_no=-1,field="order_name", title="经手人", hidden = false, width=80, orderIndex=7, align="left", halign="center", formatter="" , sum="0"},
                 new PrintGridColumnDTO() {  temp_no=-1,field="reason", title="原因", hidden = false, width=110, orderIndex=8, align="left", halign="center", formatter="" , sum="0"},
                 new PrintGridColumnDTO() {  temp_no=-1,field="db_no", title="出入方式", hidden = false, width=90, orderIndex=10, align="left", halign="center", formatter="" , sum="0"},
                 new PrintGridColumnDTO() {  temp_no=-1,field="real_qty", title="调整数量", hidden = false, width=80, orderIndex=11, align="right", halign="center", formatter="qty" , sum="0"},
                 new PrintGridColumnDTO() {  temp_no=-1,field="memo", title="备注", hidden = false, width=100, orderIndex=13, align="left", halign="center", formatter="" , sum="0"},
                 new PrintGridColumnDTO() {  temp_no=-1,field="item_barcode", title="批次", hidden = false, width=103, orderIndex=14, align="left", halign="center", formatter="" , sum="0"},
                 new PrintGridColumnDTO() {  temp_no=-1,field="produce_date", title="生产日期", hidden = false, width=103, orderIndex=15, align="left", halign="center", formatter="" , sum="0"},
                 new PrintGridColumnDTO() {  temp_no=-1,field="valid_date", title="有效日期", hidden = false, width=103, orderIndex=16, align="left", halign="center", formatter="outOfDate" , sum="0"}
        };

            // Widths sum to 120+103+130+60+43+80+150+80+110+90+80+100+103+103+103 = 1455, and
            // sheet_no is the widest column at 150.
            return list;
        }
    }
}
