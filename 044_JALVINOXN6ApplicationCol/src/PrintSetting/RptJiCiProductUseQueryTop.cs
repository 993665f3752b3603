/*
 * Supplies the printed grid layout for a row-per-document listing of item adjustments, as fifteen
 * column definitions. Columns cover branch, document number, handler, reason, in/out method,
 * adjusted quantity, memo, batch and dates. Get builds the list from literals on each call with no
 * input or shared state. List order follows ascending orderIndex, but the values skip 9 and 12,
 * running 0 to 8, 10, 11 and 13 to 16.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless IPrintSettings implementation; the layout exists only in Get.
    /// </summary>
    public class RptJiCiProductUseQueryTop : IPrintSettings
    {
        /// <summary>
        /// Takes no arguments and always returns the same fifteen columns. Only real_qty is
        /// right-aligned and formatted as a quantity. Every other column is left-aligned, including
        /// the two date columns.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Widths add up to 1455. item_no and item_name are wider here (120 and 130) than in
            // RptJiCiProductUseQuerySum (80 and 80), while item_subno, item_size and unit_no keep
            // 103, 60 and 43.
            List<PrintGridColumnDTO> newColumns = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO
                {
                    // temp_no -1, hidden false, a centered header and sum "0" are shared by all
                    // fifteen columns. sheet_no uses "sheetNo" but is left-aligned, and
                    // produce_date has no formatter. valid_date is the only column with
                    // "outOfDate". The column with field item_barcode carries the batch (批次)
                    // title.
                    temp_no = -1,
                    field = "item_no",
                    title = "货号",
                    hidden = false,
                    width = 120,
                    orderIndex = 0,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "item_subno",
                    title = "自编码",
                    hidden = false,
                    width = 103,
                    orderIndex = 1,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "item_name",
                    title = "品名",
                    hidden = false,
                    width = 130,
                    orderIndex = 2,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "item_size",
                    title = "规格",
                    hidden = false,
                    width = 60,
                    orderIndex = 3,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "unit_no",
                    title = "单位",
                    hidden = false,
                    width = 43,
                    orderIndex = 4,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "branch_name",
                    title = "分店名称",
                    hidden = false,
                    width = 80,
                    orderIndex = 5,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                  new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "sheet_no",
                    title = "单据编号",
                    hidden = false,
                    width = 150,
                    orderIndex = 6,
                    align = "left",
                    halign = "center",
                    formatter = "sheetNo",
                    sum = "0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "order_name",
                    title = "经手人",
                    hidden = false,
                    width = 80,
                    orderIndex = 7,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "reason",
                    title = "原因",
                    hidden = false,
                    width = 110,
                    orderIndex = 8,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "db_no",
                    title = "出入方式",
                    hidden = false,
                    width = 90,
                    orderIndex = 10,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "real_qty",
                    title = "调整数量",
                    hidden = false,
                    width = 80,
                    orderIndex = 11,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum = "0"
                },
                 new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "memo",
                    title = "备注",
                    hidden = false,
                    width = 100,
                    orderIndex = 13,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "item_barcode",
                    title = "批次",
                    hidden = false,
                    width = 103,
                    orderIndex = 14,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                 new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "produce_date",
                    title = "生产日期",
                    hidden = false,
                    width = 103,
                    orderIndex = 15,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                 new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "valid_date",
                    title = "有效日期",
                    hidden = false,
                    width = 103,
                    orderIndex = 16,
                    align = "left",
                    halign = "center",
                    formatter = "outOfDate",
                    sum = "0"
                },
            };
            // A new list per call lets a caller change the returned columns without affecting
            // later calls.
            return newColumns;
        }
    }
}
