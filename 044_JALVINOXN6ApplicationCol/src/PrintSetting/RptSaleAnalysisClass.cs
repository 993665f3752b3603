/*
 * Supplies fixed default column layouts for a sales analysis grid, one layout per class, each
 * returned by the Get method of IPrintSettings. Every Get call builds a new list of
 * PrintGridColumnDTO objects from literals. There is no shared state and no required call order,
 * so a caller can change the returned list or its items without affecting the next call. All five
 * layouts draw on one column vocabulary: six left-aligned code and name columns for branch
 * grouping, branch and item class, followed by right-aligned quantity, amount and tax columns. The
 * layouts differ only in membership: two add a percent-formatted amt_rate column, and two leave
 * out the giv_qty and giv_amt pair.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    #region 大类

    /// <summary>
    /// The widest layout here, with 18 columns. Its orderIndex values are not contiguous: they run
    /// 0 through 11, then 13 through 18. The value therefore works as a sort key but not as a list
    /// position. For example, pre_amt is the 13th entry (list index 12) but carries orderIndex 13,
    /// and amt_rate sits at list index 17 with orderIndex 18.
    /// </summary>
    public class RptSaleAnalysisClass : IPrintSettings
    {
        /// <summary>
        /// Builds and returns a new list on each call, with no caching. The entries are written in
        /// ascending orderIndex, so sorting the result by orderIndex leaves it in the same order.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Text columns have an empty formatter and left alignment. Quantity columns use "qty",
            // money columns use "amount" and amt_rate uses "percent"; all of these are
            // right-aligned, and every header uses halign "center". Widths are 120 for
            // branch_name, 90 for sale_qty, 100 for sale_amt and the return, gift and pre_amt
            // columns, and 80 for the rest. Every entry has temp_no -1, hidden false and sum "0",
            // numeric columns included.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO{temp_no = -1 ,field = "branch_clsno",title ="区域编码",hidden = false,width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "branch_clsname",title ="区域名称",hidden = false,width=80,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "branch_no",title ="分店编码",hidden = false,width=80,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "branch_name",title ="分店名称",hidden = false,width=120,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "item_clsno",title ="类别编码",hidden = false,width=80,orderIndex=4,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "item_clsname",title ="类别名称",hidden = false,width=80,orderIndex=5,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "sale_qty",title ="销售数量",hidden = false,width=90,orderIndex=6,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "sale_amt",title ="销售金额",hidden = false,width=100, orderIndex=7,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "ret_qty",title ="退货数量",hidden = false,width=100,orderIndex=8,align="right", halign = "center",formatter="qty",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "ret_amt",title ="退货金额",hidden = false,width=100, orderIndex=9, align="right", halign = "center",formatter="amount",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "giv_qty",title ="赠送数量",hidden = false,width=100,orderIndex=10,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "giv_amt",title ="赠送金额",hidden = false,width=100, orderIndex=11,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "pre_amt",title ="让利金额",hidden = false,width=100,orderIndex=13,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "sum_qty",title ="数量小计",hidden = false,width=80, orderIndex=14,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "sum_amt",title ="金额小计",hidden = false,width=80,orderIndex=15,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "not_tax_amt",title ="不含税金额",hidden = false,width=80, orderIndex=16,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "tax_amt",title ="税额",hidden = false,width=80, orderIndex=17,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "amt_rate",title ="占总金额比例",hidden = false,width=80, orderIndex=18,align="right",halign="center",formatter="percent",sum="0"},
            };

            // The caller receives the only reference to this list, so changing it changes nothing
            // kept by this class.
            return list;
        }
    }

    #endregion

    #region 大类 - 汇总

    /// <summary>
    /// Holds the same 17 leading columns as RptSaleAnalysisClass, with identical widths,
    /// alignments, formatters and orderIndex values, but omits amt_rate. As a result, its highest
    /// orderIndex is 17 and no column in it uses the "percent" formatter.
    /// </summary>
    public class RptSaleAnalysisClassL : IPrintSettings
    {
        /// <summary>
        /// Returns a new 17-entry list on each call. Its order matches ascending orderIndex, with
        /// the same gap at 12 as the 18-column layout.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // These entries are separate literals, not references to the first layout. A change to
            // a column shared across layouts, such as a width or title, must be repeated in each
            // list that should show it.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO{temp_no = -1 ,field = "branch_clsno",title ="区域编码",hidden = false,width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "branch_clsname",title ="区域名称",hidden = false,width=80,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "branch_no",title ="分店编码",hidden = false,width=80,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "branch_name",title ="分店名称",hidden = false,width=120,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "item_clsno",title ="类别编码",hidden = false,width=80,orderIndex=4,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "item_clsname",title ="类别名称",hidden = false,width=80,orderIndex=5,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "sale_qty",title ="销售数量",hidden = false,width=90,orderIndex=6,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "sale_amt",title ="销售金额",hidden = false,width=100, orderIndex=7,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "ret_qty",title ="退货数量",hidden = false,width=100,orderIndex=8,align="right", halign = "center",formatter="qty",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "ret_amt",title ="退货金额",hidden = false,width=100, orderIndex=9, align="right", halign = "center",formatter="amount",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "giv_qty",title ="赠送数量",hidden = false,width=100,orderIndex=10,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "giv_amt",title ="赠送金额",hidden = false,width=100, orderIndex=11,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "pre_amt",title ="让利金额",hidden = false,width=100,orderIndex=13,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "sum_qty",title ="数量小计",hidden = false,width=80, orderIndex=14,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "sum_amt",title ="金额小计",hidden = false,width=80,orderIndex=15,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "not_tax_amt",title ="不含税金额",hidden = false,width=80, orderIndex=16,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "tax_amt",title ="税额",hidden = false,width=80, orderIndex=17,align="right",halign="center",formatter="amount",sum="0"},
            };

            // The result has 17 entries. sum_qty through tax_amt sit at list indexes 13 to 16 but
            // carry orderIndex 14 to 17.
            return list;
        }
    }

    #endregion

    #region 大类 - 不分组

    /// <summary>
    /// Field for field, this holds the same 18 entries as RptSaleAnalysisClass, with amt_rate and
    /// the giv_qty and giv_amt pair included. Because the two lists are written out separately,
    /// they only stay equal if both are edited together.
    /// </summary>
    public class RptSaleAnalysisClassNoGroup : IPrintSettings
    {
        /// <summary>
        /// Returns a new list on each call. Its contents are value-for-value equal to
        /// RptSaleAnalysisClass.Get(), but they are distinct objects.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // This list carries the same column order, widths and formatters as the first layout.
            // amt_rate again ends the list with orderIndex 18 at list index 17.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO{temp_no = -1 ,field = "branch_clsno",title ="区域编码",hidden = false,width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "branch_clsname",title ="区域名称",hidden = false,width=80,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "branch_no",title ="分店编码",hidden = false,width=80,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "branch_name",title ="分店名称",hidden = false,width=120,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "item_clsno",title ="类别编码",hidden = false,width=80,orderIndex=4,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "item_clsname",title ="类别名称",hidden = false,width=80,orderIndex=5,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "sale_qty",title ="销售数量",hidden = false,width=90,orderIndex=6,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "sale_amt",title ="销售金额",hidden = false,width=100, orderIndex=7,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "ret_qty",title ="退货数量",hidden = false,width=100,orderIndex=8,align="right", halign = "center",formatter="qty",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "ret_amt",title ="退货金额",hidden = false,width=100, orderIndex=9, align="right", halign = "center",formatter="amount",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "giv_qty",title ="赠送数量",hidden = false,width=100,orderIndex=10,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "giv_amt",title ="赠送金额",hidden = false,width=100, orderIndex=11,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "pre_amt",title ="让利金额",hidden = false,width=100,orderIndex=13,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "sum_qty",title ="数量小计",hidden = false,width=80, orderIndex=14,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "sum_amt",title ="金额小计",hidden = false,width=80,orderIndex=15,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "not_tax_amt",title ="不含税金额",hidden = false,width=80, orderIndex=16,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "tax_amt",title ="税额",hidden = false,width=80, orderIndex=17,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "amt_rate",title ="占总金额比例",hidden = false,width=80, orderIndex=18,align="right",halign="center",formatter="percent",sum="0"},
            };
            // Returns all 18 columns visible by default, since hidden is false on every entry.
            return list;
        }
    }

    #endregion

    #region 大类 - 微信

    /// <summary>
    /// A 15-column layout: the columns of RptSaleAnalysisClassL minus giv_qty and giv_amt. Dropping
    /// that pair widens the orderIndex gap. Values run 0 through 9, ending at ret_amt, then jump
    /// straight to 13 at pre_amt, so 10, 11 and 12 are unused and pre_amt sits at list index 10.
    /// </summary>
    public class RptSaleAnalysisClassWeixin : IPrintSettings
    {
        /// <summary>
        /// Returns a new 15-entry list on each call, in ascending orderIndex order.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Every field, width and formatter matches the same column in the wider layouts. Only
            // giv_qty, giv_amt and amt_rate are absent, so the "percent" formatter never appears
            // here.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO{temp_no = -1 ,field = "branch_clsno",title ="区域编码",hidden = false,width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "branch_clsname",title ="区域名称",hidden = false,width=80,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "branch_no",title ="分店编码",hidden = false,width=80,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "branch_name",title ="分店名称",hidden = false,width=120,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "item_clsno",title ="类别编码",hidden = false,width=80,orderIndex=4,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "item_clsname",title ="类别名称",hidden = false,width=80,orderIndex=5,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "sale_qty",title ="销售数量",hidden = false,width=90,orderIndex=6,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "sale_amt",title ="销售金额",hidden = false,width=100, orderIndex=7,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "ret_qty",title ="退货数量",hidden = false,width=100,orderIndex=8,align="right", halign = "center",formatter="qty",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "ret_amt",title ="退货金额",hidden = false,width=100, orderIndex=9, align="right", halign = "center",formatter="amount",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "pre_amt",title ="让利金额",hidden = false,width=100,orderIndex=13,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "sum_qty",title ="数量小计",hidden = false,width=80, orderIndex=14,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "sum_amt",title ="金额小计",hidden = false,width=80,orderIndex=15,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "not_tax_amt",title ="不含税金额",hidden = false,width=80, orderIndex=16,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "tax_amt",title ="税额",hidden = false,width=80, orderIndex=17,align="right",halign="center",formatter="amount",sum="0"},
            };

            // The caller owns the returned list. Removing or reordering entries in it does not
            // affect later calls.
            return list;
        }
    }

    /// <summary>
    /// Holds exactly the same 15 entries as RptSaleAnalysisClassWeixin. In the first pair of
    /// layouts, the variant without the L suffix keeps amt_rate. Here, both classes lack amt_rate
    /// as well as giv_qty and giv_amt.
    /// </summary>
    public class RptSaleAnalysisClassWeixinNoGroup : IPrintSettings
    {
        /// <summary>
        /// Returns a new list on each call. Its entries are value-for-value equal to those from
        /// RptSaleAnalysisClassWeixin.Get() but are separate objects.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // These are independent literals. Keeping this list equal to the
            // RptSaleAnalysisClassWeixin list requires applying any edit to both.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO{temp_no = -1 ,field = "branch_clsno",title ="区域编码",hidden = false,width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "branch_clsname",title ="区域名称",hidden = false,width=80,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "branch_no",title ="分店编码",hidden = false,width=80,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "branch_name",title ="分店名称",hidden = false,width=120,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "item_clsno",title ="类别编码",hidden = false,width=80,orderIndex=4,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "item_clsname",title ="类别名称",hidden = false,width=80,orderIndex=5,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "sale_qty",title ="销售数量",hidden = false,width=90,orderIndex=6,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "sale_amt",title ="销售金额",hidden = false,width=100, orderIndex=7,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "ret_qty",title ="退货数量",hidden = false,width=100,orderIndex=8,align="right", halign = "center",formatter="qty",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "ret_amt",title ="退货金额",hidden = false,width=100, orderIndex=9, align="right", halign = "center",formatter="amount",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "pre_amt",title ="让利金额",hidden = false,width=100,orderIndex=13,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "sum_qty",title ="数量小计",hidden = false,width=80, orderIndex=14,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "sum_amt",title ="金额小计",hidden = false,width=80,orderIndex=15,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "not_tax_amt",title ="不含税金额",hidden = false,width=80, orderIndex=16,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO{temp_no = -1 ,field = "tax_amt",title ="税额",hidden = false,width=80, orderIndex=17,align="right",halign="center",formatter="amount",sum="0"},
            };

            // The result has 15 entries, the last being tax_amt with orderIndex 17 at list index
            // 14.
            return list;
        }
    }

    #endregion
}
