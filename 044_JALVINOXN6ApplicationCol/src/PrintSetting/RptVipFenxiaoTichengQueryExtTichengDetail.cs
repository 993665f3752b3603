/*
 * Defines default print-grid column layouts for five member reports: the distribution commission
 * detail query, plus four stored-value plan views. Those four are new-card sale analysis,
 * stored-value reserve analysis, stored-value summary and per-operator stored-value statistics.
 * Each class has one Get method that builds a fresh list of PrintGridColumnDTO entries from
 * constants and returns it; the classes share no state and can be called in any order. Headers are
 * always centered; text columns are mostly left aligned, amounts and counts right aligned, and
 * some status, date and name columns in the commission detail are centered. The four plan classes
 * set neither temp_no nor sum on any entry.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Layout for the commission detail list. Its headers describe the consuming member and the
    /// sale (card, receipt number, time, amount), the commission amount (提成金额) and its extraction
    /// status (提取状态). They also cover the stored-value sheet it went into and the member who earns
    /// the commission (提成会员).
    /// </summary>
    public class RptVipFenxiaoTichengQueryExtTichengDetail : IPrintSettings
    {
        /// <summary>
        /// Returns a new list of 16 columns on each call. Entries are written both as new
        /// PrintGridColumnDTO() and new PrintGridColumnDTO; with an object initializer both forms
        /// call the same parameterless constructor.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            var printList = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO()
                {
                    // Only this first column sets hidden, formatter and sum explicitly. The other
                    // fifteen set just temp_no, field, title, width, align, halign and orderIndex,
                    // so their hidden, formatter and sum are whatever PrintGridColumnDTO
                    // initializes them to. Giving any of them a formatter means adding that
                    // property line to the entry.
                    temp_no = -1,
                    field = "sheet_no",
                    title = "单号",
                    hidden = false,
                    width = 80,
                    orderIndex = 0,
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
                    width = 150,
                    align = "left",
                    halign = "center",
                    orderIndex = 1
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "card_id",
                    title = "消费会员ID",
                    width = 110,
                    align = "left",
                    halign = "center",
                    orderIndex = 2
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "card_no",
                    title = "消费会员卡号",
                    width = 110,
                    align = "left",
                    halign = "center",
                    orderIndex = 3
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "vip_name",
                    title = "消费会员名称",
                    width = 100,
                    align = "center",
                    halign = "center",
                    orderIndex = 4
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "card_type",
                    title = "消费会员等级",
                    width = 80,
                    align = "left",
                    halign = "center",
                    orderIndex = 5
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "flow_no",
                    title = "小票单号",
                    width = 150,
                    align = "left",
                    halign = "center",
                    orderIndex = 6
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "consumption_Date",
                    title = "消费时间",
                    width = 150,
                    align = "left",
                    halign = "center",
                    orderIndex = 7
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "consumption_amt",
                    title = "消费金额",
                    width = 60,
                    align = "right",
                    halign = "center",
                    orderIndex = 8
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "deduct_amt",
                    title = "提成金额",
                    width = 60,
                    align = "right",
                    halign = "center",
                    orderIndex = 9
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "fa_status",
                    title = "提取状态",
                    width = 60,
                    align = "center",
                    halign = "center",
                    orderIndex = 10
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "fa_date",
                    title = "转储值/废弃时间",
                    width = 150,
                    align = "center",
                    halign = "center",
                    orderIndex = 16
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "save_flowno",
                    title = "储值单号",
                    width = 150,
                    align = "left",
                    halign = "center",
                    orderIndex = 17
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "referrer_id",
                    title = "提成会员ID",
                    width = 110,
                    align = "left",
                    halign = "center",
                    orderIndex = 18
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "referrer_name",
                    title = "提成会员名称",
                    width = 100,
                    align = "center",
                    halign = "center",
                    orderIndex = 19
                },
                new PrintGridColumnDTO()
                {
                    temp_no = -1,
                    field = "deduct_rate2",
                    title = "分销员占比",
                    width = 100,
                    align = "right",
                    halign = "center",
                    orderIndex = 18
                }
            };
            // The list is returned in initializer order. consumption_amt, deduct_amt and
            // deduct_rate2 (分销员占比, distributor share) are the right-aligned numeric columns, at
            // widths 60, 60 and 100.
            return printList;
        }
    }


    /// <summary>
    /// Layout for the new-card sale analysis: cumulative recharge count, new-card count, and the
    /// number and share of new cards used once, two to three times, and four or more times.
    /// </summary>
    public class RptVipSavePlanSaleAnalysis : IPrintSettings
    {
        /// <summary>
        /// Builds eight right-aligned columns with hidden set to false. The count columns use the
        /// qty formatter, while each paired _per share column uses an empty formatter instead.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Each count column is followed by its share column (cnt1, cnt1_per, cnt2, cnt2_per,
            // cnt3, cnt3_per), and orderIndex runs 0 to 7 matching list position.
            var printList = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO()
                {
                    // Widths are 150 for recharge_cnt, newcard_cnt, cnt1 and cnt2. They are 170
                    // for cnt3, and 160, 175 and 190 for cnt1_per, cnt2_per and cnt3_per.
                    field = "recharge_cnt",
                    title = "累积充值总笔数",
                    width = 150,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    hidden = false,
                    orderIndex = 0
                },
                new PrintGridColumnDTO()
                {
                    field = "newcard_cnt",
                    title = "累积新开卡数",
                    width = 150,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    hidden = false,
                    orderIndex = 1
                },
                new PrintGridColumnDTO()
                {
                    field = "cnt1",
                    title = "新开卡消费1次总卡数",
                    width = 150,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    hidden = false,
                    orderIndex = 2
                },
                new PrintGridColumnDTO()
                {
                    field = "cnt1_per",
                    title = "新开卡消费1次总卡数占比",
                    width = 160,
                    align = "right",
                    halign = "center",
                    formatter = "",
                    hidden = false,
                    orderIndex = 3
                },
                new PrintGridColumnDTO()
                {
                    field = "cnt2",
                    title = "新开卡消费2-3次总卡数",
                    width = 150,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    hidden = false,
                    orderIndex = 4
                },
                new PrintGridColumnDTO()
                {
                    field = "cnt2_per",
                    title = "新开卡消费2-3次总卡数占比",
                    width = 175,
                    align = "right",
                    halign = "center",
                    formatter = "",
                    hidden = false,
                    orderIndex = 5
                },
                new PrintGridColumnDTO()
                {
                    field = "cnt3",
                    title = "新开卡消费4次及以上总卡数",
                    width = 170,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    hidden = false,
                    orderIndex = 6
                },
                new PrintGridColumnDTO()
                {
                    field = "cnt3_per",
                    title = "新开卡消费4次及以上总卡数占比",
                    width = 190,
                    align = "right",
                    halign = "center",
                    formatter = "",
                    hidden = false,
                    orderIndex = 7
                }
            };
            // Returns the eight columns in list order.
            return printList;
        }
    }

    /// <summary>
    /// Layout for the stored-value reserve analysis. It shows new stored value with its count and
    /// average, and total sales. It adds stored-value card spending with its share of sales and of
    /// customer transactions, and average ticket values overall, for stored-value cards and for
    /// other payment methods.
    /// </summary>
    public class RptVipSavePlanReserveAnalysis : IPrintSettings
    {
        /// <summary>
        /// Builds twelve right-aligned columns with orderIndex 0 to 11 following list order.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The money columns use the amount formatter and the customer-count columns sale_cnt
            // and consum_cnt use qty. The two share columns, consum_per and consum_cnt_per, use an
            // empty formatter.
            var printList = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO()
                {
                    // Widths are 100 except consum_cnt at 110 and consum_cnt_per and other_avg at
                    // 120.
                    field = "recharge_amt",
                    title = "新增储值",
                    width = 100,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden = false,
                    orderIndex = 0
                },
                new PrintGridColumnDTO()
                {
                    field = "recharge_cnt",
                    title = "新增储值笔数",
                    width = 100,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden = false,
                    orderIndex = 1
                },
                new PrintGridColumnDTO()
                {
                    field = "recharge_avg",
                    title = "平均储值",
                    width = 100,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden = false,
                    orderIndex = 2
                },
                new PrintGridColumnDTO()
                {
                    field = "sale_amt",
                    title = "销售总金额",
                    width = 100,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden = false,
                    orderIndex = 3
                },
                new PrintGridColumnDTO()
                {
                    field = "consum_amt",
                    title = "储值卡消费金额",
                    width = 100,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden = false,
                    orderIndex = 4
                },
                new PrintGridColumnDTO()
                {
                    field = "consum_per",
                    title = "储值卡消费占比",
                    width = 100,
                    align = "right",
                    halign = "center",
                    formatter = "",
                    hidden = false,
                    orderIndex = 5
                },
                new PrintGridColumnDTO()
                {
                    field = "sale_cnt",
                    title = "客单总数",
                    width = 100,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    hidden = false,
                    orderIndex = 6
                },
                new PrintGridColumnDTO()
                {
                    field = "consum_cnt",
                    title = "储值卡消费客单数",
                    width = 110,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    hidden = false,
                    orderIndex = 7
                },
                new PrintGridColumnDTO()
                {
                    field = "consum_cnt_per",
                    title = "储值卡消费客单占比",
                    width = 120,
                    align = "right",
                    halign = "center",
                    formatter = "",
                    hidden = false,
                    orderIndex = 8
                },
                new PrintGridColumnDTO()
                {
                    field = "sale_avg",
                    title = "平均客单价",
                    width = 100,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden = false,
                    orderIndex = 9
                },
                new PrintGridColumnDTO()
                {
                    field = "consum_avg",
                    title = "储值卡客单价",
                    width = 100,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden = false,
                    orderIndex = 10
                },
                new PrintGridColumnDTO()
                {
                    field = "other_avg",
                    title = "其他结算方式客单价",
                    width = 120,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden = false,
                    orderIndex = 11
                }
            };
            // Returns the twelve columns as built.
            return printList;
        }
    }

    /// <summary>
    /// Layout for the stored-value summary: new stored value, stored value consumed, bonus amount
    /// (赠送金额), retained amount and retained share.
    /// </summary>
    public class RptVipSavePlanSummary : IPrintSettings
    {
        /// <summary>
        /// Builds five right-aligned columns, each 100 wide. Four use the amount formatter and
        /// retain_per uses an empty one.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The trailing comma after the last entry is allowed in a C# collection initializer
            // and adds no element, so the list still has five columns with orderIndex 0 to 4.
            var printList = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO()
                {
                    field = "recharge_amt",
                    title = "新增储值",
                    width = 100,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden = false,
                    orderIndex = 0
                },
                new PrintGridColumnDTO()
                {
                    field = "consum_amt",
                    title = "消费储值",
                    width = 100,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden = false,
                    orderIndex = 1
                },
                new PrintGridColumnDTO()
                {
                    field = "send_amt",
                    title = "赠送金额",
                    width = 100,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden = false,
                    orderIndex = 2
                },
                new PrintGridColumnDTO()
                {
                    field = "retain_amt",
                    title = "留存金额",
                    width = 100,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden = false,
                    orderIndex = 3
                },
                new PrintGridColumnDTO()
                {
                    field = "retain_per",
                    title = "留存占比",
                    width = 100,
                    align = "right",
                    halign = "center",
                    formatter = "",
                    hidden = false,
                    orderIndex = 4
                },
            };
            // Returns the five columns in list order.
            return printList;
        }
    }

    /// <summary>
    /// Layout for the per-operator stored-value statistics: operator number and name, then
    /// cumulative stored-value count and amount.
    /// </summary>
    public class RptVipSavePlanStatistic : IPrintSettings
    {
        /// <summary>
        /// Builds four columns, each 100 wide, with orderIndex 0 to 3 following list order.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The two operator columns are left aligned with an empty formatter. save_cnt uses qty
            // and save_amt uses amount, both right aligned.
            var printList = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO()
                {
                    field = "oper_id",
                    title = "操作员编号",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    hidden = false,
                    orderIndex = 0
                },
                new PrintGridColumnDTO()
                {
                    field = "oper_name",
                    title = "操作员名称",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    hidden = false,
                    orderIndex = 1
                },
                new PrintGridColumnDTO()
                {
                    field = "save_cnt",
                    title = "累积储值次数",
                    width = 100,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    hidden = false,
                    orderIndex = 2
                },
                new PrintGridColumnDTO()
                {
                    field = "save_amt",
                    title = "累积储值金额",
                    width = 100,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden = false,
                    orderIndex = 3
                }
            };
            // Returns the four columns as built.
            return printList;
        }
    }
}
