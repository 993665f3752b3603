/*
 * Provides grid column layouts for several member analysis reports: purchase frequency by baby age
 * band, by branch and salesperson, by branch, by salesperson and as an overall total, plus a
 * branch stored-value summary. Each class implements IColumnSettings through one Get method that
 * builds a fresh list of t_sys_grid_column_setting entries whose flag equals the class name, so
 * one flag value selects one grid. The classes share no fields or state and none calls another, so
 * they can be used in any order. The frequency summaries repeat one pattern: an average purchase
 * frequency followed by counts of members at or above it and below it.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 商品分析：宝宝年龄-商品分析
    /// </summary>
    public class RptVipPurchaseFrequencyFBabyAge : IColumnSettings
    {
        /// <summary>
        /// Returns seven columns: the baby age band, member count, sales amount and sales share,
        /// then purchase frequency, average ticket and average item count. The list is built on
        /// each call, so callers may change the result freely.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The formatter strings set how each value is shown: qty for counts and frequencies,
            // amount for money, percent for the sales share, and none for the text band name. Only
            // sale_per is marked not sortable. The list keeps insertion order, so a column's place
            // in the returned list follows its place here.
            List<t_sys_grid_column_setting> dic = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting{flag = "RptVipPurchaseFrequencyFBabyAge", field = "section_name", title = "宝宝年龄段", width = 100, align = "left", halign = "center", formatter = "", editor = "",sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0,editable="",operId=""},
                new t_sys_grid_column_setting{flag = "RptVipPurchaseFrequencyFBabyAge", field = "num_card_id", title = "会员数", width = 100, align = "right", halign = "center", formatter = "qty", editor = "",sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1,editable="",operId=""},
                new t_sys_grid_column_setting{flag = "RptVipPurchaseFrequencyFBabyAge", field = "sale_amt", title = "销售额", width = 180, align = "right", halign = "center", formatter = "amount", editor = "",sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2,editable="",operId=""},
                new t_sys_grid_column_setting{flag = "RptVipPurchaseFrequencyFBabyAge", field = "sale_per", title = "销售占比", width = 180, align = "right", halign = "center", formatter = "percent", editor = "",sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3,editable="",operId=""},


                new t_sys_grid_column_setting{flag = "RptVipPurchaseFrequencyFBabyAge", field = "num_freq", title = "购买频次", width = 100, align = "right", halign = "center", formatter = "qty", editor = "",sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0,editable="",operId=""},
                new t_sys_grid_column_setting{flag = "RptVipPurchaseFrequencyFBabyAge", field = "avg_price", title = "平均客单价", width = 180, align = "right", halign = "center", formatter = "amount", editor = "",sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1,editable="",operId=""},
                new t_sys_grid_column_setting{flag = "RptVipPurchaseFrequencyFBabyAge", field = "avg_buynum", title = "平均购买件数", width = 180, align = "right", halign = "center", formatter = "qty", editor = "",sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2,editable="",operId=""},
                
            };
            // Hands back the freshly built list, and the class keeps no reference to it.
            return dic;
        }
    }
    /// <summary>
    /// 购物频次分析-营销员汇总：分店营销员电话-营销员汇总
    /// </summary>
    public class RptVipPurchaseFrequencyFBranchSaleManSum : IColumnSettings
    {
        /// <summary>
        /// For each branch and salesperson, returns seven columns. These are branch number and
        /// name, salesperson number and name, the average purchase frequency, and the counts of
        /// members at or above that average and below it.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 to 6 in list order. The widths sum to 100×4 + 120 + 200 + 180 =
            // 900. sale_name and num_card_g are the two columns marked not sortable.
            List<t_sys_grid_column_setting> dic = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting{flag = "RptVipPurchaseFrequencyFBranchSaleManSum", field = "branch_no", title = "分店编号", width = 100, align = "left", halign = "center", formatter = "", editor = "",sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0,editable="",operId=""},
                new t_sys_grid_column_setting{flag = "RptVipPurchaseFrequencyFBranchSaleManSum", field = "branch_name", title = "分店名称", width = 100, align = "left", halign = "center", formatter = "", editor = "",sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1,editable="",operId=""},
                new t_sys_grid_column_setting{flag = "RptVipPurchaseFrequencyFBranchSaleManSum", field = "sale_id", title = "营销员编号", width = 100, align = "left", halign = "center", formatter = "", editor = "",sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2,editable="",operId=""},
                new t_sys_grid_column_setting{flag = "RptVipPurchaseFrequencyFBranchSaleManSum", field = "sale_name", title = "营销员名称", width = 100, align = "left", halign = "center", formatter = "", editor = "",sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipPurchaseFrequencyFBranchSaleManSum", field = "num_freq", title = "会员平均购买频次", width = 120, align = "right", halign = "center", formatter = "qty", editor = "",sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4,editable="",operId=""},

                new t_sys_grid_column_setting{flag = "RptVipPurchaseFrequencyFBranchSaleManSum", field = "num_card_g", title = "高于等于会员平均购买频次会员数", width = 200, align = "right", halign = "center", formatter = "qty", editor = "",sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5,editable="",operId=""},
                new t_sys_grid_column_setting{flag = "RptVipPurchaseFrequencyFBranchSaleManSum", field = "num_card_d", title = "低于会员平均购买频次会员数", width = 180, align = "right", halign = "center", formatter = "qty", editor = "",sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6,editable="",operId=""},

            };
            // Returns the new list, so each call produces independent entries.
            return dic;
        }
    }
    /// <summary>
    /// 购物频次分析-分店汇总：分店营销员电话-分店汇总
    /// </summary>
    public class RptVipPurchaseFrequencyFBranchSum : IColumnSettings
    {
        /// <summary>
        /// For each branch, returns five columns: branch number and name, the average purchase
        /// frequency, and the counts of members at or above it and below it. Unlike the
        /// branch-and-salesperson layout, it carries no salesperson columns.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Here num_freq uses the amount formatter, while the other frequency summaries use qty
            // for that field. A change to one summary's frequency format therefore does not carry
            // over to the others. In this layout only num_card_d is marked not sortable.
            List<t_sys_grid_column_setting> dic = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting{flag = "RptVipPurchaseFrequencyFBranchSum", field = "branch_no", title = "分店编号", width = 100, align = "left", halign = "center", formatter = "", editor = "",sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0,editable="",operId=""},
                new t_sys_grid_column_setting{flag = "RptVipPurchaseFrequencyFBranchSum", field = "branch_name", title = "分店名称", width = 100, align = "left", halign = "center", formatter = "", editor = "",sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0,editable="",operId=""},
                new t_sys_grid_column_setting{flag = "RptVipPurchaseFrequencyFBranchSum", field = "num_freq", title = "会员平均购买频次", width = 120, align = "right", halign = "center", formatter = "amount", editor = "",sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1,editable="",operId=""},

                new t_sys_grid_column_setting{flag = "RptVipPurchaseFrequencyFBranchSum", field = "num_card_g", title = "高于等于会员平均购买频次会员数", width = 200, align = "right", halign = "center", formatter = "qty", editor = "",sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2,editable="",operId=""},
                new t_sys_grid_column_setting{flag = "RptVipPurchaseFrequencyFBranchSum", field = "num_card_d", title = "低于会员平均购买频次会员数", width = 180, align = "right", halign = "center", formatter = "qty", editor = "",sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3,editable="",operId=""},
            };
            // Returns the list built above.
            return dic;
        }
    }
    /// <summary>
    /// 购物频次分析-营销员汇总：营销员分店营销员电话-营销员汇总
    /// </summary>
    public class RptVipPurchaseFrequencyFSaleManSum:IColumnSettings
    {
        /// <summary>
        /// For each salesperson, returns eight columns. The first two are salesperson number and
        /// name. Next come the salesperson's average purchase frequency and its at-or-above and
        /// below member counts. The last three repeat those figures for the salesperson's branch,
        /// so the two sets can be read side by side.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Here orderIndex runs 2 to 9 rather than from 0. For the five shared fields it
            // matches the values in the branch-and-salesperson layout, where branch number and
            // name take 0 and 1. The three branch columns are 180, 220 and 220 wide. sale_name,
            // num_card_g and num_branch_g are marked not sortable, while the frequency and
            // below-average columns sort.
            List<t_sys_grid_column_setting> dic = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting{flag = "RptVipPurchaseFrequencyFSaleManSum", field = "sale_id", title = "营销员编号", width = 100, align = "left", halign = "center", formatter = "", editor = "",sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2,editable="",operId=""},
                new t_sys_grid_column_setting{flag = "RptVipPurchaseFrequencyFSaleManSum", field = "sale_name", title = "营销员名称", width = 100, align = "left", halign = "center", formatter = "", editor = "",sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipPurchaseFrequencyFSaleManSum", field = "num_freq", title = "会员平均购买频次", width = 120, align = "right", halign = "center", formatter = "qty", editor = "",sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4,editable="",operId=""},

                new t_sys_grid_column_setting{flag = "RptVipPurchaseFrequencyFSaleManSum", field = "num_card_g", title = "高于等于会员平均购买频次会员数", width = 200, align = "right", halign = "center", formatter = "qty", editor="",sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5,editable="",operId=""},
                new t_sys_grid_column_setting{flag = "RptVipPurchaseFrequencyFSaleManSum", field = "num_card_d", title = "低于会员平均购买频次会员数", width = 180, align = "right", halign = "center", formatter = "qty", editor="",sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6,editable="",operId=""},

                new t_sys_grid_column_setting{flag = "RptVipPurchaseFrequencyFSaleManSum", field = "num_branch_freq", title = "所在分店会员平均购买频次", width = 180, align = "right", halign = "center", formatter = "qty", editor = "",sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7,editable="",operId=""},
                new t_sys_grid_column_setting{flag = "RptVipPurchaseFrequencyFSaleManSum", field = "num_branch_g", title = "所在分店高于等于会员平均购买频次会员数", width = 220, align = "right", halign = "center", formatter = "qty", editor = "",sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8,editable="",operId=""},
                new t_sys_grid_column_setting{flag = "RptVipPurchaseFrequencyFSaleManSum", field = "num_branch_d", title = "所在分店低于会员平均购买频次会员数", width = 220, align = "right", halign = "center", formatter = "qty", editor="",sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9,editable="",operId=""},
            };
            // Returns the list, and nothing is cached between calls.
            return dic;
        }
    }
    /// <summary>
    /// 购物频次分析-全部汇总：营销员分店营销员电话-全部汇总
    /// </summary>
    public class RptVipPurchaseFrequencyFSum:IColumnSettings
    {
        /// <summary>
        /// For the overall total, returns just three columns: the average purchase frequency and
        /// the counts of members at or above it and below it. There is no branch or salesperson key
        /// column.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 1 to 3. num_freq is left-aligned here while the two counts are
            // right-aligned. num_card_d is the one column not sortable.
            List<t_sys_grid_column_setting> dic = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting{flag = "RptVipPurchaseFrequencyFSum", field = "num_freq", title = "会员平均购买频次", width = 120, align = "left", halign = "center", formatter = "qty", editor = "",sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1,editable="",operId=""},

                new t_sys_grid_column_setting{flag = "RptVipPurchaseFrequencyFSum", field = "num_card_g", title = "高于等于会员平均购买频次会员数", width = 200, align = "right", halign = "center", formatter = "qty", editor = "",sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2,editable="",operId=""},
                new t_sys_grid_column_setting{flag = "RptVipPurchaseFrequencyFSum", field = "num_card_d", title = "低于会员平均购买频次会员数", width = 180, align = "right", halign = "center", formatter = "qty", editor="",sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3,editable="",operId=""},
            };
            // Returns the three-entry list.
            return dic;
        }
    }
    /// <summary>
    /// 会员储值查询汇总-分店会员储值查询
    /// </summary>
    public class RptVipRebateSum : IColumnSettings
    {
        /// <summary>
        /// For each branch, returns nine stored-value columns. After branch number and name come
        /// money columns for top-up, spending, balance, amount due, amount actually received on
        /// top-up, balance again and amount to return. Every money column uses the amount
        /// formatter, is right-aligned and is sortable.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // residual_amt1 is the only entry in this file with hidden set to "1" and isPrint set
            // to "0", so by these settings it is neither shown nor printed. The visible balance
            // comes from remain_amt, which has the same caption. The field consum_amt is captioned
            // as top-up amount here, while the per-member conversion layout captions its
            // consum_amt as cumulative spending. Because each entry carries its own flag, the two
            // captions stay apart.
            List<t_sys_grid_column_setting> dic = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting{flag = "RptVipRebateSum", field = "branch_no", title = "分店编号", width = 100, align = "left", halign = "center", formatter = "", editor = "",sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4,editable="",operId=""},
                new t_sys_grid_column_setting{flag = "RptVipRebateSum", field = "branch_name", title = "分店名称", width = 100, align = "left", halign = "center", formatter = "", editor = "",sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5,editable="",operId=""},
                new t_sys_grid_column_setting{flag = "RptVipRebateSum", field = "consum_amt", title = "充值金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "",sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6,editable="",operId=""},
                new t_sys_grid_column_setting{flag = "RptVipRebateSum", field = "cons_amt", title = "消费金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "",sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7,editable="",operId=""},
                new t_sys_grid_column_setting{flag = "RptVipRebateSum", field = "residual_amt1", title = "结余金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "",sortable = "1", hidden = "1", checkbox = "0", isPrint = "0", styler = "", orderIndex = 8,editable="",operId=""},
                new t_sys_grid_column_setting{flag = "RptVipRebateSum", field = "pay_amount", title = "应缴金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "",sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8,editable="",operId=""},
                new t_sys_grid_column_setting{flag = "RptVipRebateSum", field = "real_amt", title = "充值实收金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "",sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9,editable="",operId=""},
                new t_sys_grid_column_setting{flag = "RptVipRebateSum", field = "remain_amt", title = "结余金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "",sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10,editable="",operId=""},
                new t_sys_grid_column_setting{flag = "RptVipRebateSum", field = "return_amt", title = "应返金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "",sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11,editable="",operId=""},

            };
            // Returns the nine-entry list to the caller.
            return dic;
        }
    }
}
