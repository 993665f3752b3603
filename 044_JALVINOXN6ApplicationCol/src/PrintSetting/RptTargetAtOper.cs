/*
 * Supplies fixed column layouts for printable report grids: each class implements IPrintSettings,
 * and its Get builds a new list of PrintGridColumnDTO entries. Each entry gives a data field, a
 * header title, a width, alignments, a formatter key and an orderIndex. There is no shared state,
 * and every call creates fresh objects, so a caller may change the returned list without affecting
 * later calls. The sales-target classes come in pairs: the "At" classes list only target sales,
 * completed sales and completion rate, while the matching classes without "At" add three
 * gross-profit columns. Month classes read the rate from monthper, and year classes read it from
 * yearper.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 营业员累计销售统计表
    /// </summary>
    public class RptTargetAtOperMonth : IPrintSettings
    {
        /// <summary>
        /// Builds six columns: period, salesman ID and name, target sales, completed sales (field
        /// yearamt) and the sales completion rate read from monthper. Every column is visible and
        /// header-centred, with temp_no -1 and sum "0". Text columns are left-aligned with an empty
        /// formatter, money columns are right-aligned with "amount", and the rate uses "percent".
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Here orderIndex runs 0 to 5 in list order, so list position and orderIndex agree.
            // Nothing derives orderIndex from position, so a new column needs its orderIndex set
            // explicitly.
            var list = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO { temp_no = -1, field = "year_month", title = "期间", hidden = false, width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO { temp_no = -1, field = "code_id", title = "业务员ID", hidden = false, width=80,orderIndex=1,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO { temp_no = -1, field = "codeName", title = "业务员名称", hidden = false, width=130,orderIndex=2,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO { temp_no = -1, field = "targetamt", title = "目标销售金额", hidden = false, width=120,orderIndex=3,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO { temp_no = -1, field = "yearamt", title = "已完成销售额", hidden = false, width=120,orderIndex=4,align="right",halign="center",formatter="amount",sum="0" },

                new PrintGridColumnDTO { temp_no = -1, field = "monthper", title = "销售额完成率", hidden = false, width=120,orderIndex=5,align="right",halign="center",formatter="percent",sum="0" },
            }; return list;

        }
    }

    /// <summary>
    /// 营业员累计销售统计表
    /// </summary>
    public class RptTargetOperMonth : IPrintSettings
    {
        /// <summary>
        /// Returns the same first six columns as RptTargetAtOperMonth, with the rate still taken
        /// from monthper. It then adds target gross profit, completed gross profit and gross-profit
        /// completion rate at orderIndex 6 to 8, for nine columns in all.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The three profit columns reuse the settings of their sales counterparts: 120 wide
            // and right-aligned, with "amount" for targetprofit_amt and profit_amt and "percent"
            // for profit_amtper.
            var list = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO { temp_no = -1, field = "year_month", title = "期间", hidden = false, width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO { temp_no = -1, field = "code_id", title = "业务员ID", hidden = false, width=80,orderIndex=1,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO { temp_no = -1, field = "codeName", title = "业务员名称", hidden = false, width=130,orderIndex=2,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO { temp_no = -1, field = "targetamt", title = "目标销售金额", hidden = false, width=120,orderIndex=3,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO { temp_no = -1, field = "yearamt", title = "已完成销售额", hidden = false, width=120,orderIndex=4,align="right",halign="center",formatter="amount",sum="0" },

                new PrintGridColumnDTO { temp_no = -1, field = "monthper", title = "销售额完成率", hidden = false, width=120,orderIndex=5,align="right",halign="center",formatter="percent",sum="0" },

                new PrintGridColumnDTO { temp_no = -1, field = "targetprofit_amt", title = "目标毛利金额", hidden = false, width=120,orderIndex=6,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO { temp_no = -1, field = "profit_amt", title = "已完成毛利金额", hidden = false, width=120,orderIndex=7,align="right",halign="center",formatter="amount",sum="0" },

                new PrintGridColumnDTO { temp_no = -1, field = "profit_amtper", title = "毛利完成率", hidden = false, width=120,orderIndex=8,align="right",halign="center",formatter="percent",sum="0" },
            }; return list;

        }
    }
    /// <summary>
    /// 营业员累计销售统计表
    /// </summary>
    public class RptTargetAtOperYear : IPrintSettings
    {
        /// <summary>
        /// Yearly counterpart of RptTargetAtOperMonth: the six columns are identical except that
        /// the completion rate comes from field yearper instead of monthper. The completed-sales
        /// column reads yearamt in both the month and the year layouts.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The period column keeps field year_month and the title meaning "period" even in this
            // yearly layout, so the rate field is the only difference from the monthly list.
            var list = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO { temp_no = -1, field = "year_month", title = "期间", hidden = false, width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO { temp_no = -1, field = "code_id", title = "业务员ID", hidden = false, width=80,orderIndex=1,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO { temp_no = -1, field = "codeName", title = "业务员名称", hidden = false, width=130,orderIndex=2,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO { temp_no = -1, field = "targetamt", title = "目标销售金额", hidden = false, width=120,orderIndex=3,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO { temp_no = -1, field = "yearamt", title = "已完成销售额", hidden = false, width=120,orderIndex=4,align="right",halign="center",formatter="amount",sum="0" },

                new PrintGridColumnDTO { temp_no = -1, field = "yearper", title = "销售额完成率", hidden = false, width=120,orderIndex=5,align="right",halign="center",formatter="percent",sum="0" },
            }; return list;

        }
    }
    /// <summary>
    /// 营业员累计销售统计表
    /// </summary>
    public class RptTargetOperYear : IPrintSettings
    {
        /// <summary>
        /// Combines the yearly rate column (yearper) with the three gross-profit columns, giving
        /// nine columns at orderIndex 0 to 8. Apart from yearper, it matches RptTargetOperMonth
        /// column for column.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // As in the other salesman layouts, the period and ID columns are 80 wide, the name
            // column is 130, and every numeric column is 120.
            var list = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO { temp_no = -1, field = "year_month", title = "期间", hidden = false, width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO { temp_no = -1, field = "code_id", title = "业务员ID", hidden = false, width=80,orderIndex=1,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO { temp_no = -1, field = "codeName", title = "业务员名称", hidden = false, width=130,orderIndex=2,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO { temp_no = -1, field = "targetamt", title = "目标销售金额", hidden = false, width=120,orderIndex=3,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO { temp_no = -1, field = "yearamt", title = "已完成销售额", hidden = false, width=120,orderIndex=4,align="right",halign="center",formatter="amount",sum="0" },

                new PrintGridColumnDTO { temp_no = -1, field = "yearper", title = "销售额完成率", hidden = false, width=120,orderIndex=5,align="right",halign="center",formatter="percent",sum="0" },

                new PrintGridColumnDTO { temp_no = -1, field = "targetprofit_amt", title = "目标毛利金额", hidden = false, width=120,orderIndex=6,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO { temp_no = -1, field = "profit_amt", title = "已完成毛利金额", hidden = false, width=120,orderIndex=7,align="right",halign="center",formatter="amount",sum="0" },

                new PrintGridColumnDTO { temp_no = -1, field = "profit_amtper", title = "毛利完成率", hidden = false, width=120,orderIndex=8,align="right",halign="center",formatter="percent",sum="0" },
            }; return list;

        }
    }
    /// <summary>
    /// 营业员累计销售统计表
    /// </summary>
    public class RptTargetAtSellManMonth : IPrintSettings
    {
        /// <summary>
        /// Clerk-level version of the monthly layout, with seven columns. The titles use the word
        /// for clerk (营业员) instead of salesman (业务员), and a branch column (branch_name, titled as
        /// the branch the clerk belongs to) is added. The rate again comes from monthper.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // In list order the orderIndex values are 0, 8, 3, 4, 5, 6, 7, so list position and
            // orderIndex disagree here. Ordered by orderIndex, branch_name comes after monthper
            // and becomes the last column.
            var list = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO { temp_no = -1, field = "year_month", title = "期间", hidden = false, width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO { temp_no = -1, field = "branch_name", title = "所属分店", hidden = false, width=130,orderIndex=8,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO { temp_no = -1, field = "code_id", title = "营业员ID", hidden = false, width=80,orderIndex=3,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO { temp_no = -1, field = "codeName", title = "营业员名称", hidden = false, width=130,orderIndex=4,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO { temp_no = -1, field = "targetamt", title = "目标销售金额", hidden = false, width=120,orderIndex=5,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO { temp_no = -1, field = "yearamt", title = "已完成销售额", hidden = false, width=120,orderIndex=6,align="right",halign="center",formatter="amount",sum="0" },

                new PrintGridColumnDTO { temp_no = -1, field = "monthper", title = "销售额完成率", hidden = false, width=120,orderIndex=7,align="right",halign="center",formatter="percent",sum="0" },
            }; return list;

        }
    }

    /// <summary>
    /// 营业员累计销售统计表
    /// </summary>
    public class RptTargetSellManMonth : IPrintSettings
    {
        /// <summary>
        /// Extends the clerk monthly layout with the three gross-profit columns at orderIndex 8, 9
        /// and 10, for ten columns in all. The sales rate still comes from monthper.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Apart from the clerk titles, the branch column and the orderIndex values, the
            // numeric columns match RptTargetOperMonth exactly: the same fields, widths,
            // alignments and formatters.
            var list = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO { temp_no = -1, field = "year_month", title = "期间", hidden = false, width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO { temp_no = -1, field = "branch_name", title = "所属分店", hidden = false, width=130,orderIndex=8,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO { temp_no = -1, field = "code_id", title = "营业员ID", hidden = false, width=80,orderIndex=3,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO { temp_no = -1, field = "codeName", title = "营业员名称", hidden = false, width=130,orderIndex=4,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO { temp_no = -1, field = "targetamt", title = "目标销售金额", hidden = false, width=120,orderIndex=5,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO { temp_no = -1, field = "yearamt", title = "已完成销售额", hidden = false, width=120,orderIndex=6,align="right",halign="center",formatter="amount",sum="0" },

                new PrintGridColumnDTO { temp_no = -1, field = "monthper", title = "销售额完成率", hidden = false, width=120,orderIndex=7,align="right",halign="center",formatter="percent",sum="0" },

                new PrintGridColumnDTO { temp_no = -1, field = "targetprofit_amt", title = "目标毛利金额", hidden = false, width=120,orderIndex=8,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO { temp_no = -1, field = "profit_amt", title = "已完成毛利金额", hidden = false, width=120,orderIndex=9,align="right",halign="center",formatter="amount",sum="0" },

                new PrintGridColumnDTO { temp_no = -1, field = "profit_amtper", title = "毛利完成率", hidden = false, width=120,orderIndex=10,align="right",halign="center",formatter="percent",sum="0" },
            }; return list;

        }
    }
    /// <summary>
    /// 营业员累计销售统计表
    /// </summary>
    public class RptTargetAtSellManYear : IPrintSettings
    {
        /// <summary>
        /// Yearly clerk layout: the same seven columns as RptTargetAtSellManMonth, with the
        /// completion rate taken from yearper instead of monthper.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The branch and clerk-name columns are 130 wide, the widest text columns in these
            // layouts, while the period and ID columns stay at 80.
            var list = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO { temp_no = -1, field = "year_month", title = "期间", hidden = false, width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO { temp_no = -1, field = "branch_name", title = "所属分店", hidden = false, width=130,orderIndex=8,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO { temp_no = -1, field = "code_id", title = "营业员ID", hidden = false, width=80,orderIndex=3,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO { temp_no = -1, field = "codeName", title = "营业员名称", hidden = false, width=130,orderIndex=4,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO { temp_no = -1, field = "targetamt", title = "目标销售金额", hidden = false, width=120,orderIndex=5,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO { temp_no = -1, field = "yearamt", title = "已完成销售额", hidden = false, width=120,orderIndex=6,align="right",halign="center",formatter="amount",sum="0" },

                new PrintGridColumnDTO { temp_no = -1, field = "yearper", title = "销售额完成率", hidden = false, width=120,orderIndex=7,align="right",halign="center",formatter="percent",sum="0" },
            }; return list;

        }
    }
    /// <summary>
    /// 营业员累计销售统计表
    /// </summary>
    public class RptTargetSellManYear : IPrintSettings
    {
        /// <summary>
        /// Yearly clerk layout with gross-profit columns: ten columns that combine yearper with
        /// targetprofit_amt, profit_amt and profit_amtper.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Every call allocates new column objects, so the eight sales-target classes share no
            // DTO instances, even where their column definitions are identical.
            var list = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO { temp_no = -1, field = "year_month", title = "期间", hidden = false, width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO { temp_no = -1, field = "branch_name", title = "所属分店", hidden = false, width=130,orderIndex=8,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO { temp_no = -1, field = "code_id", title = "营业员ID", hidden = false, width=80,orderIndex=3,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO { temp_no = -1, field = "codeName", title = "营业员名称", hidden = false, width=130,orderIndex=4,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO { temp_no = -1, field = "targetamt", title = "目标销售金额", hidden = false, width=120,orderIndex=5,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO { temp_no = -1, field = "yearamt", title = "已完成销售额", hidden = false, width=120,orderIndex=6,align="right",halign="center",formatter="amount",sum="0" },

                new PrintGridColumnDTO { temp_no = -1, field = "yearper", title = "销售额完成率", hidden = false, width=120,orderIndex=7,align="right",halign="center",formatter="percent",sum="0" },

                new PrintGridColumnDTO { temp_no = -1, field = "targetprofit_amt", title = "目标毛利金额", hidden = false, width=120,orderIndex=8,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO { temp_no = -1, field = "profit_amt", title = "已完成毛利金额", hidden = false, width=120,orderIndex=9,align="right",halign="center",formatter="amount",sum="0" },

                new PrintGridColumnDTO { temp_no = -1, field = "profit_amtper", title = "毛利完成率", hidden = false, width=120,orderIndex=10,align="right",halign="center",formatter="percent",sum="0" },
            }; return list;

        }
    }
    /// <summary>
    /// 年度销售目标汇总表
    /// </summary>
    public class RptTargetYear : IPrintSettings
    {
        /// <summary>
        /// Branch-level annual sales-target summary with six columns: year/month, branch code and
        /// name, sales target (month_aim), sold amount (month_sell2) and target completion rate
        /// (field percent). It uses its own field names, not the targetamt and yearamt set used by
        /// the salesman and clerk layouts.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The field named percent and the formatter key "percent" are separate settings that
            // share a value. One names the data value, and the other selects the formatter for
            // that column.
            var list = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO { temp_no = -1, field = "year_month", title = "年/月", hidden = false, width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO { temp_no = -1, field = "branch_no", title = "分店编码", hidden = false, width=80,orderIndex=1,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO { temp_no = -1, field = "branch_name", title = "分店名称", hidden = false, width=110,orderIndex=2,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO { temp_no = -1, field = "month_aim", title = "销售目标", hidden = false, width=120,orderIndex=3,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO { temp_no = -1, field = "month_sell2", title = "已销售金额", hidden = false, width=120,orderIndex=4,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO { temp_no = -1, field = "percent", title = "目标完成率", hidden = false, width=120,orderIndex=5,align="right",halign="center",formatter="percent",sum="0" }
            }; return list;

        }
    }
    /// <summary>
    /// 时间段销售统计
    /// </summary>
    public class RptTimeSale : IPrintSettings
    {
        /// <summary>
        /// Time-slot sales layout with ten columns. The slot (ahour) comes first, followed by
        /// paired per-slot and cumulative values for ticket count, ticket share, ticket amount and
        /// amount share, and then the average ticket price (kd_amt). Fields prefixed a_ carry the
        /// cumulative values, as their titles beginning 累计 (cumulative) show.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Counts use formatter "qty", shares use "percent", amounts use "amount", and the
            // average ticket price uses "price", the only "price" column in these layouts. The
            // orderIndex jumps from 2 on a_count to 5 on kl_rate.
            var list = new List<PrintGridColumnDTO>{
                new PrintGridColumnDTO { temp_no = -1, field = "ahour", title = "时段", hidden = false, width=100,orderIndex=0,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO { temp_no = -1, field = "count", title = "客单数", hidden = false, width=80,orderIndex=1,align="right",halign="center",formatter="qty",sum="0" },
                new PrintGridColumnDTO { temp_no = -1, field = "a_count", title = "累计客单数", hidden = false, width=80,orderIndex=2,align="right",halign="center",formatter="qty",sum="0" },
                new PrintGridColumnDTO { temp_no = -1, field = "kl_rate", title = "客单占比", hidden = false, width=90,orderIndex=5,align="right",halign="center",formatter="percent",sum="0" },
                new PrintGridColumnDTO { temp_no = -1, field = "a_kl_rate", title = "累计客单占比", hidden = false, width=90,orderIndex=6,align="right",halign="center",formatter="percent",sum="0" },
                new PrintGridColumnDTO { temp_no = -1, field = "sale_amt", title = "客单金额", hidden = false, width=90,orderIndex=7,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO { temp_no = -1, field = "a_sale_amt", title = "累计客单金额", hidden = false, width=90,orderIndex=8,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO { temp_no = -1, field = "saleamt_rate", title = "金额占比", hidden = false, width=90,orderIndex=9,align="right",halign="center",formatter="percent",sum="0" },
                new PrintGridColumnDTO { temp_no = -1, field = "a_saleamt_rate", title = "累计金额占比", hidden = false, width=90,orderIndex=10,align="right",halign="center",formatter="percent",sum="0" },
                new PrintGridColumnDTO { temp_no = -1, field = "kd_amt", title = "平均客单价", hidden = false, width=90,orderIndex=11,align="right",halign="center",formatter="price",sum="0" }
            }; return list;

        }
    }

    /// <summary>
    /// 分店级调拨商品销售统计表
    /// </summary>
    public class RptTransferProfitBranch : IPrintSettings
    {
        /// <summary>
        /// Branch-level layout for sales of transferred goods: branch number and name, sale
        /// quantity, and three money columns. These are the discount amount (field profit_amt,
        /// whose title here means discount rather than gross profit), the original-price amount and
        /// the sales amount.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {

            // The list places profit_amt before source_amt and sale_amt, but its orderIndex is 7
            // against their 5 and 6, so ordered by orderIndex the discount column comes last.
            // Indices 3 and 4 are unused, and the widths 86 and 79 differ from the round values
            // used elsewhere.
            var list = new List<PrintGridColumnDTO>
            { 
                new PrintGridColumnDTO { temp_no = -1, field = "branch_no", title = "分店编号", hidden = false, width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0" },
                new PrintGridColumnDTO { temp_no = -1, field = "branch_name", title = "分店名称", hidden = false, width=80,orderIndex=1,align="left",halign="center",formatter="",sum="0" },

                new PrintGridColumnDTO { temp_no = -1, field = "sale_qty", title = "销售数量", hidden = false, width=80,orderIndex=2,align="right",halign="center",formatter="qty",sum="0" },

                new PrintGridColumnDTO { temp_no = -1, field = "profit_amt", title = "让利金额", hidden = false, width=86,orderIndex=7,align="right",halign="center",formatter="amount",sum="0" },

                new PrintGridColumnDTO { temp_no = -1, field = "source_amt", title = "原价金额", hidden = false, width=79,orderIndex=5,align="right",halign="center",formatter="amount",sum="0" },
                new PrintGridColumnDTO { temp_no = -1, field = "sale_amt", title = "销售金额", hidden = false, width=79,orderIndex=6,align="right",halign="center",formatter="amount",sum="0" },

                
            }; return list;

        }
    }
}
