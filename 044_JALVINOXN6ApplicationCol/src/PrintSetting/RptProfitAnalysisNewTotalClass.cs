/*
 * Defines three fixed column layouts for printing a profit-analysis grid. Each class implements
 * IPrintSettings with a single Get that builds a fresh list of PrintGridColumnDTO entries and
 * returns it. The classes share no state: every call constructs new objects, so no call has to
 * come first, and one caller's edits to a returned list never reach another caller. The first two
 * layouts start with region, branch, category and sale_way text columns, then sales, cost and
 * profit figures. The third drops the region, branch and sale_way columns and keeps only category
 * plus the figures.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Domain.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Layout of 15 columns: seven descriptive text columns (branch_clsno through sale_way), then
    /// eight figures from so_qty to rate_profit. Compared with
    /// RptProfitAnalysisNewTotalClassNoGroup, it lacks sale_tax, sale_tax_amt and stock_amt. Its
    /// cost and profit columns still carry orderIndex 13 to 16, the same values the NoGroup layout
    /// gives them, so 10 to 12 go unused here.
    /// </summary>
    public class RptProfitAnalysisNewTotalClass : IPrintSettings
    {
        /// <summary>
        /// Builds all entries in one collection initializer and returns them in the order written.
        /// The orderIndex of each entry is typed by hand, not derived from its position. Adding or
        /// moving a column therefore means choosing its orderIndex as well as its place in the
        /// list.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Widths are 80 for the code and name columns, 60 for sale_way and 90 for every
            // figure. Formatters follow the column's kind: so_qty uses "qty"; so_amt, not_tax_amt,
            // avg_cost_amt and avg_profit_amt use "amount"; rate_soamt, profit_rate and
            // rate_profit use "profitRate". Text columns leave the formatter empty.
            List<PrintGridColumnDTO> _list = new List<PrintGridColumnDTO>() {
                new PrintGridColumnDTO(){
                    // Every entry in this file's three layouts has the same values for temp_no
                    // (-1), hidden (false), halign ("center") and sum (the string "0", not a
                    // number). Only field, title, width, orderIndex, align and formatter differ
                    // between entries. Text columns use align "left" and numeric columns use
                    // "right", so a new figure column should take "right" plus a non-empty
                    // formatter.
                    temp_no=-1,
                    field="branch_clsno",
                    title="区域编码",
                    hidden=false,
                    width=80,
                    orderIndex=0,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="branch_clsname",
                    title="区域名称",
                    hidden=false,
                    width=80,
                    orderIndex=1,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="branch_no",
                    title="分店编码",
                    hidden=false,
                    width=80,
                    orderIndex=2,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="branch_name",
                    title="分店名称",
                    hidden=false,
                    width=80,
                    orderIndex=3,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="item_clsno",
                    title="类别编码",
                    hidden=false,
                    width=80,
                    orderIndex=4,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="item_clsname",
                    title="类别名称",
                    hidden=false,
                    width=80,
                    orderIndex=5,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="sale_way",
                    title="经营方式",
                    hidden=false,
                    width=60,
                    orderIndex=6,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="so_qty",
                    title="销售数量",
                    hidden=false,
                    width=90,
                    orderIndex=7,
                    align="right",
                    halign="center",
                    formatter="qty",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="so_amt",
                    title="销售金额",
                    hidden=false,
                    width=90,
                    orderIndex=8,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"
                },
                                new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="not_tax_amt",
                    title="不含税销售金额",
                    hidden=false,
                    width=90,
                    orderIndex=8,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"
                },
                                  new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="rate_soamt",
                    title="销售金额占比",
                    hidden=false,
                    width=90,
                    orderIndex=9,
                    align="right",
                    halign="center",
                    formatter="profitRate",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="avg_cost_amt",
                    title="销售成本",
                    hidden=false,
                    width=90,
                    orderIndex=13,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="avg_profit_amt",
                    title="毛利",
                    hidden=false,
                    width=90,
                    orderIndex=14,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="profit_rate",
                    title="毛利率",
                    hidden=false,
                    width=90,
                    orderIndex=15,
                    align="right",
                    halign="center",
                    formatter="profitRate",
                    sum="0"
                },
                new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="rate_profit",
                    title="毛利占比",
                    hidden=false,
                    width=90,
                    orderIndex=16,
                    align="right",
                    halign="center",
                    formatter="profitRate",
                    sum="0"
                }
            };

            // The list is new on each call. A caller may hide, resize or reorder its columns
            // without changing what the next call returns.
            return _list;
        }
    }

    /// <summary>
    /// The widest profit layout, with 18 columns whose orderIndex runs from 0 to 17 with no value
    /// repeated. It adds three columns to those of RptProfitAnalysisNewTotalClass: sale_tax,
    /// sale_tax_amt and a closing stock_amt. sale_tax is the only column in this file with the
    /// "rate" formatter. Here rate_soamt is written before not_tax_amt, matching their orderIndex
    /// of 9 and 10.
    /// </summary>
    public class RptProfitAnalysisNewTotalClassNoGroup : IPrintSettings
    {
        /// <summary>
        /// Same construction as the other Get methods in this file. The result is a new list of new
        /// DTOs, and it does not depend on any input or earlier call.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The first nine entries (branch_clsno to so_amt) match the first layout's opening
            // entries field for field, including widths and orderIndex 0 to 8. After them come
            // rate_soamt, the not-tax and tax columns, the cost and profit columns, and stock_amt.
            List<PrintGridColumnDTO> _list = new List<PrintGridColumnDTO>() {
                new PrintGridColumnDTO(){
                    // The entry shape repeats throughout: temp_no -1, visible, header centred and
                    // sum "0". Left-aligned text columns have no formatter.
                    temp_no=-1,
                    field="branch_clsno",
                    title="区域编码",
                    hidden=false,
                    width=80,
                    orderIndex=0,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="branch_clsname",
                    title="区域名称",
                    hidden=false,
                    width=80,
                    orderIndex=1,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="branch_no",
                    title="分店编码",
                    hidden=false,
                    width=80,
                    orderIndex=2,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="branch_name",
                    title="分店名称",
                    hidden=false,
                    width=80,
                    orderIndex=3,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="item_clsno",
                    title="类别编码",
                    hidden=false,
                    width=80,
                    orderIndex=4,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="item_clsname",
                    title="类别名称",
                    hidden=false,
                    width=80,
                    orderIndex=5,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="sale_way",
                    title="经营方式",
                    hidden=false,
                    width=60,
                    orderIndex=6,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="so_qty",
                    title="销售数量",
                    hidden=false,
                    width=90,
                    orderIndex=7,
                    align="right",
                    halign="center",
                    formatter="qty",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="so_amt",
                    title="销售金额",
                    hidden=false,
                    width=90,
                    orderIndex=8,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"
                },
                                  new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="rate_soamt",
                    title="销售金额占比",
                    hidden=false,
                    width=90,
                    orderIndex=9,
                    align="right",
                    halign="center",
                    formatter="profitRate",
                    sum="0"
                },
                                            new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="not_tax_amt",
                    title="不含税销售金额",
                    hidden=false,
                    width=90,
                    orderIndex=10,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"
                },
                                            new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="sale_tax",
                    title="税率",
                    hidden=false,
                    width=90,
                    orderIndex=11,
                    align="right",
                    halign="center",
                    formatter="rate",
                    sum="0"
                },
                                            new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="sale_tax_amt",
                    title="税额",
                    hidden=false,
                    width=90,
                    orderIndex=12,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="avg_cost_amt",
                    title="销售成本",
                    hidden=false,
                    width=90,
                    orderIndex=13,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="avg_profit_amt",
                    title="毛利",
                    hidden=false,
                    width=90,
                    orderIndex=14,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="profit_rate",
                    title="毛利率",
                    hidden=false,
                    width=90,
                    orderIndex=15,
                    align="right",
                    halign="center",
                    formatter="profitRate",
                    sum="0"
                },
                new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="rate_profit",
                    title="毛利占比",
                    hidden=false,
                    width=90,
                    orderIndex=16,
                    align="right",
                    halign="center",
                    formatter="profitRate",
                    sum="0"
                },
                  new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="stock_amt",
                    title="库存金额",
                    hidden=false,
                    width=90,
                    orderIndex=17,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"
                }
            };

            // All 18 entries are handed back in list order. Any sorting by orderIndex is left to
            // whoever consumes the list.
            return _list;
        }
    }

    /// <summary>
    /// Category-level layout of 12 columns, with no region, branch or sale_way columns. It opens
    /// with item_clsno and item_clsname, and its orderIndex starts at 1 rather than 0, skipping 3,
    /// 8 and 9. It adds two columns found in neither other layout: not_tax_inPrice and
    /// not_cost_amt. not_cost_amt is the only column in the file with width 130; the rest keep the
    /// 80 and 90 widths.
    /// </summary>
    public class RptProfitAnalysisNewTotalClassSum : IPrintSettings
    {
        /// <summary>
        /// Returns a new list on every call. Callers may alter it freely without affecting later
        /// calls.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Formatter use mirrors the other layouts: "qty" for so_qty and "profitRate" for
            // rate_soamt, profit_rate and rate_profit. All remaining figures use "amount": so_amt,
            // not_tax_amt, not_tax_inPrice, avg_cost_amt, not_cost_amt and avg_profit_amt.
            List<PrintGridColumnDTO> _list = new List<PrintGridColumnDTO>() {
                new PrintGridColumnDTO(){
                    // Category code comes first, at orderIndex 1. It is left-aligned text with no
                    // formatter and width 80, like the category columns of the other two layouts.
                    temp_no=-1,
                    field="item_clsno",
                    title="类别编码",
                    hidden=false,
                    width=80,
                    orderIndex=1,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="item_clsname",
                    title="类别名称",
                    hidden=false,
                    width=80,
                    orderIndex=2,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="so_qty",
                    title="销售数量",
                    hidden=false,
                    width=90,
                    orderIndex=4,
                    align="right",
                    halign="center",
                    formatter="qty",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="so_amt",
                    title="销售金额",
                    hidden=false,
                    width=90,
                    orderIndex=5,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"
                },
                                                            new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="not_tax_amt",
                    title="不含税销售金额",
                    hidden=false,
                    width=90,
                    orderIndex=5,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"
                },
                                  new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="rate_soamt",
                    title="销售金额占比",
                    hidden=false,
                    width=90,
                    orderIndex=6,
                    align="right",
                    halign="center",
                    formatter="profitRate",
                    sum="0"
                },
                                   new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="not_tax_inPrice",
                    title="不含税金额",
                    hidden=false,
                    width=90,
                    orderIndex=7,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="avg_cost_amt",
                    title="销售成本",
                    hidden=false,
                    width=90,
                    orderIndex=10,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"
                },
                  new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="not_cost_amt",
                    title="非含税销售成本",
                    hidden=false,
                    width=130,
                    orderIndex=10,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="avg_profit_amt",
                    title="毛利",
                    hidden=false,
                    width=90,
                    orderIndex=11,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"
                },
                 new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="profit_rate",
                    title="毛利率",
                    hidden=false,
                    width=90,
                    orderIndex=12,
                    align="right",
                    halign="center",
                    formatter="profitRate",
                    sum="0"
                },
                new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="rate_profit",
                    title="毛利占比",
                    hidden=false,
                    width=90,
                    orderIndex=13,
                    align="right",
                    halign="center",
                    formatter="profitRate",
                    sum="0"
                }
            };

            // Hands back the 12 entries in written order.
            return _list;
        }
    }
}
