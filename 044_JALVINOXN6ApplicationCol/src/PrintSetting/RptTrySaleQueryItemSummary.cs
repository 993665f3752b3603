/*
 * Defines two print column layouts for an item sales summary, one broken down by branch and one
 * not, each as a separate IPrintSettings implementation with a parameterless Get. Both build a new
 * list per call and share no state; neither class chooses between them. The layout without
 * branches is the branch layout minus the branch columns and the price and discount-rate columns.
 * Its orderIndex values are renumbered from 0, so the same field has different indexes in the two
 * layouts.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Layout used when the summary includes branch columns: 22 entries, starting with branch_no
    /// and branch_name.
    /// </summary>
    public class RptTrySaleQueryItemSummaryIncludeBranch : IPrintSettings
    {
        /// <summary>
        /// 根据打印类别 基础数据 获取打印配置
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Besides quantities and amounts, this layout carries the two unit-price columns with
            // the price formatter and sale_rate with the percent formatter. All numeric columns
            // are right-aligned and text columns are left-aligned. Widths range from 90 to 150,
            // the widest being source_price. orderIndex runs 0 through 10, resumes at 17 for
            // giv_qty, skips 25 and 28, and ends at 29 for item_brandname.
            List<PrintGridColumnDTO> ls_column = new List<PrintGridColumnDTO>()
                {
                    new PrintGridColumnDTO(){ temp_no = -1, field="branch_no", title="分店编码", hidden=false , width=90,orderIndex=0, align="left", halign="center", formatter = "", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="branch_name", title="分店", hidden=false , width=120,orderIndex=1, align="left", halign="center", formatter = "", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="item_no", title="货号", hidden=false , width=100,orderIndex=2, align="left", halign="center", formatter = "", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="item_name", title="品名", hidden=false , width=120,orderIndex=3, align="left", halign="center", formatter = "", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="source_price", title="原价", hidden=false , width=150,orderIndex=4, align="right", halign="center", formatter = "price", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="sale_price", title="实际销售价", hidden=false , width=120,orderIndex=5, align="right", halign="center", formatter = "price", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="sale_rate", title="折扣率", hidden=false , width=120,orderIndex=6, align="right", halign="center", formatter = "percent", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="sale_qty", title="销售数量", hidden=false , width=90,orderIndex=7, align="right", halign="center", formatter = "qty", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="sale_amt", title="销售金额", hidden=false , width=90,orderIndex=8, align="right", halign="center", formatter = "amount", sum = "0"},
                     new PrintGridColumnDTO(){ temp_no = -1, field="ret_qty", title="退货数量", hidden=false , width=90,orderIndex=9, align="right", halign="center", formatter = "qty", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="ret_amt", title="退货金额", hidden=false , width=90,orderIndex=10, align="right", halign="center", formatter = "amount", sum = "0"},
                    
                     new PrintGridColumnDTO(){ temp_no = -1, field="giv_qty", title="赠送数量", hidden=false , width=110,orderIndex=17, align="right", halign="center", formatter = "qty", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="giv_amt", title="赠送金额", hidden=false , width=110,orderIndex=18, align="right", halign="center", formatter = "amount", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="dct_amt", title="让利金额", hidden=false , width=90,orderIndex=19, align="right", halign="center", formatter = "amount", sum = "0"},

                    new PrintGridColumnDTO(){ temp_no = -1, field="sum_qty", title="数量小计", hidden=false , width=90,orderIndex=20, align="right", halign="center", formatter = "qty", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="sum_amt", title="金额小计", hidden=false , width=90,orderIndex=21, align="right", halign="center", formatter = "amount", sum = "0"},

                    new PrintGridColumnDTO(){ temp_no = -1, field="item_subno", title="自编码", hidden=false , width=110,orderIndex=22, align="left", halign="center", formatter = "", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="item_subname", title="简称", hidden=false , width=110,orderIndex=23, align="left", halign="center", formatter = "", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="unit_no", title="单位", hidden=false , width=110,orderIndex=24, align="left", halign="center", formatter = "", sum = "0"},
                    
                    new PrintGridColumnDTO(){ temp_no = -1, field="item_clsname", title="类别", hidden=false , width=110,orderIndex=26, align="left", halign="center", formatter = "", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="item_size", title="规格", hidden=false , width=110,orderIndex=27, align="left", halign="center", formatter = "", sum = "0"},
                     new PrintGridColumnDTO(){ temp_no = -1, field="item_brandname", title="品牌", hidden=false , width=110,orderIndex=29, align="left", halign="center", formatter = "", sum = "0"}
                 
                };
            // The list is returned in declaration order, which here matches ascending orderIndex.
            return ls_column;
        }
    }
    /// <summary>
    /// Layout used when the summary has no branch breakdown: 17 entries, keyed by item_no and
    /// item_name.
    /// </summary>
    public class RptTrySaleQueryItemSummaryNotIncludeBranch : IPrintSettings
    {
        /// <summary>
        /// 根据打印类别 基础数据 获取打印配置
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Every entry here matches the branch layout in field, title, width and formatter;
            // only the branch, price and discount-rate columns are absent. The orderIndex values
            // shift by different amounts. sale_qty moves from 7 to 2 (a shift of 5). giv_qty moves
            // from 17 to 6 and item_brandname from 29 to 18 (a shift of 11), so the unused indexes
            // 11 to 16 of the branch layout disappear. The later gaps keep their shape: 14 and 17
            // are unused here, matching 25 and 28 there.
            List<PrintGridColumnDTO> ls_column = new List<PrintGridColumnDTO>()
                {
                    new PrintGridColumnDTO(){ temp_no = -1, field="item_no", title="货号", hidden=false , width=100,orderIndex=0, align="left", halign="center", formatter = "", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="item_name", title="品名", hidden=false , width=120,orderIndex=1, align="left", halign="center", formatter = "", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="sale_qty", title="销售数量", hidden=false , width=90,orderIndex=2, align="right", halign="center", formatter = "qty", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="sale_amt", title="销售金额", hidden=false , width=90,orderIndex=3, align="right", halign="center", formatter = "amount", sum = "0"},
                     new PrintGridColumnDTO(){ temp_no = -1, field="ret_qty", title="退货数量", hidden=false , width=90,orderIndex=4, align="right", halign="center", formatter = "qty", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="ret_amt", title="退货金额", hidden=false , width=90,orderIndex=5, align="right", halign="center", formatter = "amount", sum = "0"},
                    
                     new PrintGridColumnDTO(){ temp_no = -1, field="giv_qty", title="赠送数量", hidden=false , width=110,orderIndex=6, align="right", halign="center", formatter = "qty", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="giv_amt", title="赠送金额", hidden=false , width=110,orderIndex=7, align="right", halign="center", formatter = "amount", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="dct_amt", title="让利金额", hidden=false , width=90,orderIndex=8, align="right", halign="center", formatter = "amount", sum = "0"},

                    new PrintGridColumnDTO(){ temp_no = -1, field="sum_qty", title="数量小计", hidden=false , width=90,orderIndex=9, align="right", halign="center", formatter = "qty", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="sum_amt", title="金额小计", hidden=false , width=90,orderIndex=10, align="right", halign="center", formatter = "amount", sum = "0"},

                    new PrintGridColumnDTO(){ temp_no = -1, field="item_subno", title="自编码", hidden=false , width=110,orderIndex=11, align="left", halign="center", formatter = "", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="item_subname", title="简称", hidden=false , width=110,orderIndex=12, align="left", halign="center", formatter = "", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="unit_no", title="单位", hidden=false , width=110,orderIndex=13, align="left", halign="center", formatter = "", sum = "0"},
                    
                    new PrintGridColumnDTO(){ temp_no = -1, field="item_clsname", title="类别", hidden=false , width=110,orderIndex=15, align="left", halign="center", formatter = "", sum = "0"},
                    new PrintGridColumnDTO(){ temp_no = -1, field="item_size", title="规格", hidden=false , width=110,orderIndex=16, align="left", halign="center", formatter = "", sum = "0"},
                     new PrintGridColumnDTO(){ temp_no = -1, field="item_brandname", title="品牌", hidden=false , width=110,orderIndex=18, align="left", halign="center", formatter = "", sum = "0"}
                 
                };
            // As with the branch layout, the list comes back in ascending orderIndex order and is
            // newly built each call, so edits by one caller do not reach another.
            return ls_column;
        }
    }
}
