/*
 * Defines three IPrintSettings layouts for an area sales query, one for each grouping: by item
 * class, by day, and area totals only. Each class builds its own list of PrintGridColumnDTO
 * entries in Get, so editing one layout does not change the others. All three start with the area
 * code and name columns, at widths 109 and 196, and end with the so_amt column: right aligned, 80
 * wide and tagged qty. The by-class layout adds class code and name between them, and the by-day
 * layout adds a centred oper_date column. None of the classes holds state, and each call returns a
 * fresh list.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Layout for area sales grouped by item class. With no fields and Get as its only member,
    /// every instance returns the same five columns.
    /// </summary>
    public class RptAreaSaleQueryBigClass : IPrintSettings
    {
        /// <summary>
        /// Returns area code, area name, class code, class name and sales amount in that order. The
        /// list is new on each call, so caller edits do not carry over.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The code and name columns are left aligned with an empty formatter. Only the final
            // so_amt column is right aligned and carries a formatter tag (qty).
            var models = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO()
                {
                    // Each entry in all three layouts in this file uses temp_no -1, hidden false,
                    // halign center and sum "0". The three lists differ only in which columns they
                    // hold and in those columns' field, title, width, orderIndex, align and
                    // formatter.
                    temp_no = -1,
                    field = "branch_clsno",
                    title = "区域编号",
                    hidden = false,
                    width = 109,
                    orderIndex = 0,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "branch_clsname",
                    title = "区域名称",
                    hidden = false,
                    width = 196,
                    orderIndex = 1,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "item_clsno",
                    title = "大类编号",
                    hidden = false,
                    width = 109,
                    orderIndex = 2,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "item_clsname",
                    title = "大类名称",
                    hidden = false,
                    width = 150,
                    orderIndex = 3,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "so_amt",
                    title = "销售金额",
                    hidden = false,
                    width = 80,
                    orderIndex = 4,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum = "0"
                }

            };
            // Returns the by-class list. The class keeps no reference to it.
            return models;
        }
    }

    /// <summary>
    /// Layout for area sales broken down by day. It has the same two area columns and amount column
    /// as the other two layouts, plus a date column between them.
    /// </summary>
    public class RptAreaSaleQueryDay : IPrintSettings
    {
        /// <summary>
        /// Returns area code, area name, date and sales amount in that order, as new objects on
        /// each call.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // oper_date is centred and 100 wide, with an empty formatter string. so_amt keeps the
            // same width, alignment and qty tag as in the other two layouts.
            var models = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO()
                {
                    // The area code and name entries match those in the other two layouts in
                    // field, title, width, orderIndex and alignment. A change meant for all three
                    // has to be made in each class separately.
                    temp_no = -1,
                    field = "branch_clsno",
                    title = "区域编号",
                    hidden = false,
                    width = 109,
                    orderIndex = 0,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "branch_clsname",
                    title = "区域名称",
                    hidden = false,
                    width = 196,
                    orderIndex = 1,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "oper_date",
                    title = "日期",
                    hidden = false,
                    width = 100,
                    orderIndex = 2,
                    align = "center",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "so_amt",
                    title = "销售金额",
                    hidden = false,
                    width = 80,
                    orderIndex = 4,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum = "0"
                }

            };
            // Returns the by-day list to the caller, which owns it from then on.
            return models;
        }
    }

    /// <summary>
    /// Layout for area sales totals without a further breakdown. It uses only the columns shared by
    /// all three layouts in this file.
    /// </summary>
    public class RptAreaSaleQuerySum : IPrintSettings
    {
        /// <summary>
        /// Returns area code, area name and sales amount in that order. The list is never empty and
        /// is rebuilt on each call.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The two area columns are left aligned with an empty formatter. so_amt is right
            // aligned, 80 wide and tagged qty, as in the other two layouts.
            var models = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO()
                {
                    // Each entry here shares temp_no -1, hidden false, halign center and sum "0".
                    temp_no = -1,
                    field = "branch_clsno",
                    title = "区域编号",
                    hidden = false,
                    width = 109,
                    orderIndex = 0,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "branch_clsname",
                    title = "区域名称",
                    hidden = false,
                    width = 196,
                    orderIndex = 1,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "so_amt",
                    title = "销售金额",
                    hidden = false,
                    width = 80,
                    orderIndex = 2,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum = "0"
                }

            };
            // Returns the three-column list. The class keeps no reference to it.
            return models;
        }
    }
}
