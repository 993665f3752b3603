/*
 * Supplies fixed print-grid column layouts for two views of a member consumption analysis: a
 * summary grid keyed by branch and a per-member detail grid. Each class implements IPrintSettings
 * through one Get method, which builds and returns a brand-new list of PrintGridColumnDTO objects.
 * Neither class keeps any state between calls. Column order is carried both by list position and
 * by orderIndex, and in both lists the two match one to one.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// The summary layout has only two columns, branch code and branch name, both left-aligned text
    /// with centered headers and no formatter.
    /// </summary>
    public class RptVipAgeClsComseqAnalysis: IPrintSettings
    {
        /// <summary>
        /// Returns a new two-element list on every call and caches nothing, so a caller that
        /// changes widths or hidden flags does not affect later calls.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The initializers set every display property explicitly but never set temp_no or sum,
            // so those keep whatever defaults PrintGridColumnDTO gives them. This differs from the
            // other layouts in this folder, which set temp_no to -1 and sum to "0".
            List<PrintGridColumnDTO> _list = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO()
                {
                    // field names the row value this column is tied to, and title is its header
                    // text. orderIndex 0 makes branch_no the first column.
                    field = "branch_no",
                    title = "分店编码",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    hidden = false,
                    orderIndex = 0
                },
new PrintGridColumnDTO()
                {
                    field = "branch_name",
                    title = "分店名称",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    hidden = false,
                    orderIndex = 1
                },

            };

            return _list;
        }     
    }

    /// <summary>
    /// The detail layout has thirteen columns describing one member per row, with orderIndex
    /// running 0 through 12 and no repeats.
    /// </summary>
    public class RptVipAgeClsComseqAnalysisDetail : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Every column here is left-aligned with a centered header and is visible by default.
            // Widths are 100 except vip_sex at 50 and birthday and oper_date at 80. The six
            // date-valued fields carry formatter "date": birthday, the four saledate_* columns and
            // oper_date. All the others leave formatter empty.
            List<PrintGridColumnDTO> _list = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO()
                {
                    // card_id at orderIndex 0 is the first column. branch_name reappears later at
                    // index 10, titled as the card-issuing store rather than the summary grid's
                    // branch name.
                    field = "card_id",
                    title = "会员ID",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    hidden = false,
                    orderIndex = 0
                },
new PrintGridColumnDTO()
                {
                    field = "vip_name",
                    title = "会员姓名",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    hidden = false,
                    orderIndex = 1
                },
new PrintGridColumnDTO()
                {
                    field = "vip_sex",
                    title = "性别",
                    width = 50,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    hidden = false,
                    orderIndex = 2
                },
new PrintGridColumnDTO()
                {
                    field = "birthday",
                    title = "会员生日",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter = "date",
                    hidden = false,
                    orderIndex = 3
                },
new PrintGridColumnDTO()
                {
                    field = "mobile",
                    title = "手机",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    hidden = false,
                    orderIndex = 4
                },
new PrintGridColumnDTO()
                {
                    field = "live_place",
                    title = "居住地",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    hidden = false,
                    orderIndex = 5
                },
new PrintGridColumnDTO()
                {
                    field = "saledate_one",
                    title = "第一次消费",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "date",
                    hidden = false,
                    orderIndex = 6
                },
new PrintGridColumnDTO()
                {
                    field = "saledate_two",
                    title = "第二次消费",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "date",
                    hidden = false,
                    orderIndex = 7
                },
new PrintGridColumnDTO()
                {
                    field = "saledate_three",
                    title = "第三次消费",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "date",
                    hidden = false,
                    orderIndex = 8
                },
new PrintGridColumnDTO()
                {
                    field = "saledate_last",
                    title = "最后一次消费",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "date",
                    hidden = false,
                    orderIndex = 9
                },
new PrintGridColumnDTO()
                {
                    field = "branch_name",
                    title = "发卡门店",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    hidden = false,
                    orderIndex = 10
                },
new PrintGridColumnDTO()
                {
                    field = "oper_date",
                    title = "发卡日期",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter = "date",
                    hidden = false,
                    orderIndex = 11
                },
new PrintGridColumnDTO()
                {
                    field = "sale_name",
                    title = "营销员",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    hidden = false,
                    orderIndex = 12
                },




            };

            // Returns the thirteen columns. A new column would take orderIndex 13 to keep list
            // order and orderIndex aligned.
            return _list;
        }
    }
}
