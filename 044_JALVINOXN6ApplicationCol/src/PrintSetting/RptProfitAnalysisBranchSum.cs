/*
 * Supplies the print grid layout for a gross-profit summary by branch and sale mode. Get returns a
 * fresh list of thirteen columns: three text columns naming the branch and the sale mode, and ten
 * right-aligned figures. Quantities use qty, money uses amount, and the two margin rates use
 * percent. No entry sets temp_no or sum, so both keep the defaults of PrintGridColumnDTO, while
 * each entry sets hidden to false.
 */
#region

using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

#endregion

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    ///     毛利分析（分店经营方式汇总表）
    /// </summary>
    public class RptProfitAnalysisBranchSum : IPrintSettings
    {
        #region IPrintSettings 成员

        /// <summary>
        /// Takes no input and holds no state. Each call rebuilds the thirteen columns, so the
        /// caller can change the returned list without affecting later calls.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>();

            // orderIndex starts at 1 here, where several other layouts start at 0, and the value 7
            // is not used. Widths are 90 for the first eight columns, 110 for lq_amt and jf_amt,
            // and 130 for the three nolq_ columns, whose titles are the longest.
            list = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO
                {
                    // Going by their titles, the three nolq_ columns repeat sales, profit and
                    // margin after deducting gift-voucher and points payments. They are placed
                    // after lq_amt and jf_amt, the two deductions themselves.
                    field = "branch_no",
                    title = "分店编码",
                    width = 90,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    hidden = false,
                    orderIndex = 1
                },
                new PrintGridColumnDTO
                {
                    field = "branch_name",
                    title = "分店名称",
                    width = 90,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    hidden = false,
                    orderIndex = 2
                },
                new PrintGridColumnDTO
                {
                    field = "sale_way",
                    title = "经营方式",
                    width = 90,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    hidden = false,
                    orderIndex = 3
                }, 
                new PrintGridColumnDTO
                {
                    field = "sale_qty",
                    title = "销售数量",
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    hidden = false,
                    orderIndex = 3
                }, 
                new PrintGridColumnDTO
                {
                    field = "sale_amt",
                    title = "销售金额",
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden = false,
                    orderIndex = 4
                },
                new PrintGridColumnDTO
                {
                    field = "cost_amt",
                    title = "成本金额",
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden = false,
                    orderIndex = 4
                },
                new PrintGridColumnDTO
                {
                    field = "prof_amt",
                    title = "毛利金额",
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden = false,
                    orderIndex = 5
                },
                new PrintGridColumnDTO
                {
                    field = "prof_rate",
                    title = "毛利率",
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "percent",
                    hidden = false,
                    orderIndex = 6
                },
                new PrintGridColumnDTO
                {
                    field = "lq_amt",
                    title = "礼券付款金额",
                    width = 110,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden = false,
                    orderIndex = 8
                },
                new PrintGridColumnDTO
                {
                    field = "jf_amt",
                    title = "积分付款金额",
                    width = 110,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden = false,
                    orderIndex = 9
                },
                new PrintGridColumnDTO
                {
                    field = "nolq_sale_amt",
                    title = "扣除礼券积分后销售额",
                    width = 130,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden = false,
                    orderIndex = 10
                },
                new PrintGridColumnDTO
                {
                    field = "nolq_profit_amt",
                    title = "扣除礼券积分后毛利",
                    width = 130,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden = false,
                    orderIndex = 11
                },
                new PrintGridColumnDTO
                {
                    field = "nolq_profit_rate",
                    title = "扣除礼券积分后毛利率",
                    width = 130,
                    align = "right",
                    halign = "center",
                    formatter = "percent",
                    hidden = false,
                    orderIndex = 12
                }
            };
            // Returned as built and unsorted. All thirteen columns are visible, since each sets
            // hidden to false.
            return list;
        }

        #endregion
    }
}
