/*
 * Supplies the default print columns for a month-by-month sales analysis per store and item. It
 * has four key columns, then twelve monthly sales-amount columns (amt_1 to amt_12) and twelve
 * monthly gross-profit columns (prof_1 to prof_12). Get builds all twenty-eight columns anew on
 * each call. The class has no fields, so nothing is shared between calls or instances.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless, with Get as its only member.
    /// </summary>
    public class RptSalesMonthAnalysisItem : IPrintSettings
    {        
        /// <summary>
        /// The month number in each field name sets its orderIndex. For amt_N the orderIndex is N +
        /// 3, so amt_1 is 4 and amt_12 is 15. For prof_N it is N + 34, so prof_1 is 35 and prof_12
        /// is 46. No column uses 16 to 34, so orderIndex is the list position only for the first
        /// sixteen entries.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // group_no and group_name carry store titles, and item_no and item_name carry item
            // titles. These four are left-aligned with no formatter, while all twenty-four monthly
            // columns are right-aligned with the amount formatter. Widths vary from 90 to 120 with
            // no pattern by month: amt_2 and amt_3 are 120, for example, while amt_4 and amt_5 are
            // 90.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
            {

            new PrintGridColumnDTO() {temp_no = -1, field = "group_no", title = "门店编号", hidden = false, width = 90, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "group_name", title = "门店名称", hidden = false, width = 120, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "item_no", title = "货号", hidden = false, width = 90, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "item_name", title = "品名", hidden = false, width = 120, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "amt_1", title = "1月售额", hidden = false, width = 100, orderIndex = 4, align = "right", halign = "center", formatter = "amount", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "amt_2", title = "2月售额", hidden = false, width = 120, orderIndex = 5, align = "right", halign = "center", formatter = "amount", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "amt_3", title = "3月售额", hidden = false, width = 120, orderIndex = 6, align = "right", halign = "center", formatter = "amount", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "amt_4", title = "4月售额", hidden = false, width = 90, orderIndex = 7, align = "right", halign = "center", formatter = "amount", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "amt_5", title = "5月售额", hidden = false, width = 90, orderIndex = 8, align = "right", halign = "center", formatter = "amount", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "amt_6", title = "6月售额", hidden = false, width = 110, orderIndex = 9, align = "right", halign = "center", formatter = "amount", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "amt_7", title = "7月售额", hidden = false, width = 90, orderIndex = 10, align = "right", halign = "center", formatter = "amount", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "amt_8", title = "8月售额", hidden = false, width = 110, orderIndex = 11, align = "right", halign = "center", formatter = "amount", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "amt_9", title = "9月售额", hidden = false, width = 110, orderIndex = 12, align = "right", halign = "center", formatter = "amount", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "amt_10", title = "10月售额", hidden = false, width = 110, orderIndex = 13, align = "right", halign = "center", formatter = "amount", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "amt_11", title = "11月售额", hidden = false, width = 110, orderIndex = 14, align = "right", halign = "center", formatter = "amount", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "amt_12", title = "12月售额", hidden = false, width = 110, orderIndex = 15, align = "right", halign = "center", formatter = "amount", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "prof_1", title = "1月毛利", hidden = false, width = 120, orderIndex = 35, align = "right", halign = "center", formatter = "amount", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "prof_2", title = "2月毛利", hidden = false, width = 120, orderIndex = 36, align = "right", halign = "center", formatter = "amount", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "prof_3", title = "3月毛利", hidden = false, width = 90, orderIndex = 37, align = "right", halign = "center", formatter = "amount", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "prof_4", title = "4月毛利", hidden = false, width = 90, orderIndex = 38, align = "right", halign = "center", formatter = "amount", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "prof_5", title = "5月毛利", hidden = false, width = 110, orderIndex = 39, align = "right", halign = "center", formatter = "amount", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "prof_6", title = "6月毛利", hidden = false, width = 90, orderIndex = 40, align = "right", halign = "center", formatter = "amount", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "prof_7", title = "7月毛利", hidden = false, width = 110, orderIndex = 41, align = "right", halign = "center", formatter = "amount", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "prof_8", title = "8月毛利", hidden = false, width = 110, orderIndex = 42, align = "right", halign = "center", formatter = "amount", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "prof_9", title = "9月毛利", hidden = false, width = 110, orderIndex = 43, align = "right", halign = "center", formatter = "amount", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "prof_10", title = "10月毛利", hidden = false, width = 110, orderIndex = 44, align = "right", halign = "center", formatter = "amount", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "prof_11", title = "11月毛利", hidden = false, width = 110, orderIndex = 45, align = "right", halign = "center", formatter = "amount", sum = "0"},
            new PrintGridColumnDTO() {temp_no = -1, field = "prof_12", title = "12月毛利", hidden = false, width = 110, orderIndex = 46, align = "right", halign = "center", formatter = "amount", sum = "0"},
            };

            // No column here is hidden, every entry has sum "0" and temp_no -1, and the
            // twenty-eight entries are returned in the order written.
            return list;
        }
    }
}
