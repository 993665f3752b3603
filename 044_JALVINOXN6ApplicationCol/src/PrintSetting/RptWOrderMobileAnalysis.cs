/*
 * Supplies the fixed column layout for printing the mobile order query grid. Get builds and
 * returns a new list of thirteen PrintGridColumnDTO entries, one per printed field, in the order
 * they are written. Each call makes a fresh list, so a caller may change or reorder its copy
 * without affecting later calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 手机订单查询
    /// </summary>
    public class RptWOrderMobileAnalysis : IPrintSettings
    {
        /// <summary>
        /// Implements IPrintSettings.Get with no input and no shared state, so the result depends
        /// only on the literals below.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Every entry shares temp_no -1, orderIndex 0, sum "0" and centered headers, so only
            // field, title, width, align and formatter vary. Because orderIndex is equal
            // throughout, list position is the only thing here that sets column order. Amt is the
            // only right-aligned column. The formatter keys datetime, qty, amount and express are
            // stored as plain strings for whatever renders the grid.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>() {

                new PrintGridColumnDTO() { temp_no = (decimal)-1, field = "sheet_no" , title = "订单号", hidden = false, width = 200, orderIndex = 0, align = "left", halign = "center", formatter = "",sum = "0"},
                new PrintGridColumnDTO() { temp_no = (decimal)-1, field = "source_id" , title = "单号", hidden = false, width = 150, orderIndex = 0, align = "left", halign = "center", formatter = "",sum = "0"},
                new PrintGridColumnDTO() { temp_no = (decimal)-1, field = "orderman" , title = "订单人", hidden = false, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "",sum = "0"},
                new PrintGridColumnDTO() { temp_no = (decimal)-1, field = "ordertel" , title = "联系电话", hidden = false, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "",sum = "0"},
                new PrintGridColumnDTO() { temp_no = (decimal)-1, field = "dealtime" , title = "配送日期", hidden = false, width = 150, orderIndex = 0, align = "left", halign = "center", formatter = "datetime",sum = "0"},
                new PrintGridColumnDTO() { temp_no = (decimal)-1, field = "oper_date" , title = "下单日期", hidden = false, width = 150, orderIndex = 0, align = "left", halign = "center", formatter = "datetime",sum = "0"},
                new PrintGridColumnDTO() { temp_no = (decimal)-1, field = "branch_no" , title = "分店名称", hidden = false, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "",sum = "0"},
                new PrintGridColumnDTO() { temp_no = (decimal)-1, field = "real_qty" , title = "销售数量", hidden = false, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "qty",sum = "0"},
                new PrintGridColumnDTO() { temp_no = (decimal)-1, field = "amt" , title = "金额", hidden = false, width = 100, orderIndex = 0, align = "right", halign = "center", formatter = "amount",sum = "0"},
                new PrintGridColumnDTO() { temp_no = (decimal)-1, field = "express" , title = "配送信息", hidden = false, width = 200, orderIndex = 0, align = "left", halign = "center", formatter = "express",sum = "0"},
                new PrintGridColumnDTO() { temp_no = (decimal)-1, field = "address" , title = "送货地址", hidden = false, width = 350, orderIndex = 0, align = "left", halign = "center", formatter = "",sum = "0"},
                new PrintGridColumnDTO() { temp_no = (decimal)-1, field = "oper_name" , title = "处理人", hidden = false, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "",sum = "0"},
                new PrintGridColumnDTO() { temp_no = (decimal)-1, field = "memo" , title = "备注", hidden = false, width = 250, orderIndex = 0, align = "left", halign = "center", formatter = "",sum = "0"},
            };

            // Hands back the list just built; no field of this class keeps a reference to it.
            return list;
        }
    }
}
