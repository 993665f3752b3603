/*
 * Holds four fixed column layouts for card recharge and spending reports: a recharge flow, a
 * spending query, a per-card balance query and a per-branch, per-date recharge summary. Each class
 * implements IPrintSettings with one Get method that builds and returns a new list, so the classes
 * share no state and need no call order. Unlike the sales-flow layout, these entries leave temp_no
 * and sum unset, so they take whatever defaults PrintGridColumnDTO gives them. Headers are always
 * centered, money columns use the amount formatter with right alignment, and date or time columns
 * are centered.
 */
using System.Collections.Generic;
using System.Data.Entity;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Service.CloudVip;


namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Recharge flow layout with 18 columns numbered 0 to 17. The widest columns are flow_no at 140
    /// and ope_date at 130, and the total width is 1830.
    /// </summary>
    public class RptSpecSaveComsumRechargeFlow : IPrintSettings
    {
        /// <summary>
        /// Each call builds a fresh list, so changes a caller makes do not carry into later calls.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Two branch pairs appear. branch_no and branch_name are headed as the card-issuing
            // branch, and oper_branch_no and oper_branch_name as the branch where the business
            // took place. consum_amt is headed as the recharge amount and real_amt as the amount
            // actually received. rate, headed as the exchange rate, also uses the amount formatter
            // and right alignment. The time column key here is ope_date, while the sales layout
            // uses oper_date.
            List<PrintGridColumnDTO> cols = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO { field="branch_no",title="发卡分店编码",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=0},
                new PrintGridColumnDTO { field="branch_name",title="发卡分店名称",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=1 },
                new PrintGridColumnDTO { field="card_type",title="卡类等级",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=2},
                new PrintGridColumnDTO { field="card_id",title="会员ID",width=90,align="left",halign="center",formatter="",hidden=false,orderIndex=3},
                new PrintGridColumnDTO { field="card_no",title="会员卡号",width=100,align="left",halign="center",formatter="" ,hidden=false,orderIndex=4},
                new PrintGridColumnDTO { field="vip_name",title="姓名",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=5},
                new PrintGridColumnDTO { field="oper_branch_no",title="业务分店编码",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=6 },
                new PrintGridColumnDTO { field="oper_branch_name",title="业务分店名称",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=7},
                new PrintGridColumnDTO { field="consum_amt",title="充值金额",width=90,align="right",halign="center",formatter="amount",hidden=false,orderIndex=8 },
                new PrintGridColumnDTO { field="pay_way",title="付款方式",width=100,align="left",halign="center",formatter="" ,hidden=false,orderIndex=9},
                new PrintGridColumnDTO { field="rate",title="汇率",width=100,align="right",halign="center",formatter="amount" ,hidden=false,orderIndex=10},
                new PrintGridColumnDTO { field="real_amt",title="实收金额",width=90,align="right",halign="center",formatter="amount" ,hidden=false,orderIndex=11},
                new PrintGridColumnDTO { field="sale_name",title="充值营业员",width=100,align="left",halign="center",formatter="" ,hidden=false,orderIndex=12},
                new PrintGridColumnDTO { field="oper_des",title="业务说明",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=13 },
                new PrintGridColumnDTO { field="flow_no",title="流水号",width=140,align="left",halign="center",formatter="" ,hidden=false,orderIndex=14},
                new PrintGridColumnDTO { field="oper_name",title="操作员",width=90,align="left",halign="center",formatter="",hidden=false,orderIndex=15},
                new PrintGridColumnDTO { field="ope_date",title="操作时间",width=130,align="center",halign="center",formatter="datetime",hidden=false,orderIndex=16 },
                new PrintGridColumnDTO { field="memo",title="备注",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=17}
            };
            // Returns all 18 columns, each visible.
            return cols;
        }
    }
    /// <summary>
    /// Spending query layout: the same first eight columns as the recharge flow, 14 columns in all,
    /// numbered 0 to 13.
    /// </summary>
    public class RptSpecSaveComsumQuery : IPrintSettings
    {
        /// <summary>
        /// Like the other layouts, returns a new list per call with no shared state.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Compared with the recharge flow, this layout drops pay_way, rate, real_amt and
            // sale_name. It renumbers what follows so orderIndex stays contiguous: oper_des moves
            // from 13 to 9 and memo from 17 to 13. The same consum_amt key is headed here as the
            // payment amount, and flow_no as the sales flow number. So the heading, not the key,
            // tells the two reports apart.
            List<PrintGridColumnDTO> cols = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO { field="branch_no",title="发卡分店编码",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=0},
                new PrintGridColumnDTO { field="branch_name",title="发卡分店名称",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=1 },
                new PrintGridColumnDTO { field="card_type",title="卡类等级",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=2},
                new PrintGridColumnDTO { field="card_id",title="会员ID",width=90,align="left",halign="center",formatter="",hidden=false,orderIndex=3},
                new PrintGridColumnDTO { field="card_no",title="会员卡号",width=100,align="left",halign="center",formatter="" ,hidden=false,orderIndex=4},
                new PrintGridColumnDTO { field="vip_name",title="姓名",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=5},
                new PrintGridColumnDTO { field="oper_branch_no",title="业务分店编码",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=6 },
                new PrintGridColumnDTO { field="oper_branch_name",title="业务分店名称",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=7},
                new PrintGridColumnDTO { field="consum_amt",title="付款金额",width=90,align="right",halign="center",formatter="amount",hidden=false,orderIndex=8 },
                new PrintGridColumnDTO { field="oper_des",title="业务说明",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=9 },
                new PrintGridColumnDTO { field="flow_no",title="销售流水号",width=140,align="left",halign="center",formatter="" ,hidden=false,orderIndex=10},
                new PrintGridColumnDTO { field="oper_name",title="操作员",width=90,align="left",halign="center",formatter="",hidden=false,orderIndex=11},
                new PrintGridColumnDTO { field="ope_date",title="操作时间",width=130,align="center",halign="center",formatter="datetime",hidden=false,orderIndex=12 },
                new PrintGridColumnDTO { field="memo",title="备注",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=13}
            };
            // Returns the 14 columns, all visible.
            return cols;
        }
    }
    /// <summary>
    /// Per-card balance layout of 18 columns, numbered 0 to 17. It leads with card identity instead
    /// of branch.
    /// </summary>
    public class RptSpecSaveComsumSaveQuery : IPrintSettings
    {
        /// <summary>
        /// Builds a new list on each call, independent of the other layouts.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The five right-aligned amount columns form a balance line by their headings: acc_num
            // is the amount recharged, real_num the amount received, dec_num the amount used,
            // valid_amt the amount remaining and last_num the most recent spend. The two datetime
            // columns, last_date and ope_date, are 150 wide, against 130 for ope_date in the flow
            // layouts. check_flag and check_items are plain left-aligned text with no formatter.
            // branch_no and branch_name sit near the end here and are headed as the recharge
            // branch.
            List<PrintGridColumnDTO> cols = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO { field="card_type",title="卡类型",width=90,align="left",halign="center",formatter="",hidden=false,orderIndex=0 },
                new PrintGridColumnDTO { field="card_id",title="会员ID",width=90,align="left",halign="center",formatter="" ,hidden=false,orderIndex=1},
                new PrintGridColumnDTO { field="card_no",title="会员卡号",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=2 },
                new PrintGridColumnDTO { field="vip_name",title="姓名",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=3},
                new PrintGridColumnDTO { field="acc_num",title="充值金额",width=90,align="right",halign="center",formatter="amount" ,hidden=false,orderIndex=4},
                new PrintGridColumnDTO { field="real_num",title="实收金额",width=90,align="right",halign="center",formatter="amount" ,hidden=false,orderIndex=5},
                new PrintGridColumnDTO { field="dec_num",title="已使用金额",width=90,align="right",halign="center",formatter="amount",hidden=false,orderIndex=6 },
                new PrintGridColumnDTO { field="valid_amt",title="剩余金额",width=90,align="right",halign="center",formatter="amount",hidden=false,orderIndex=7 },
                new PrintGridColumnDTO { field="last_num",title="最近使用金额",width=90,align="right",halign="center",formatter="amount" ,hidden=false,orderIndex=8},
                new PrintGridColumnDTO { field="last_date",title="最近支付日期",width=150,align="center",halign="center",formatter="datetime",hidden=false,orderIndex=9 },
                new PrintGridColumnDTO { field="check_flag",title="专项类型",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=10 },
                new PrintGridColumnDTO { field="check_items",title="专项使用范围",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=11 },
                new PrintGridColumnDTO { field="pay_name",title="付款方式",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=12 },
                new PrintGridColumnDTO { field="ope_date",title="充值日期",width=150,align="center",halign="center",formatter="datetime",hidden=false,orderIndex=13 },
                new PrintGridColumnDTO { field="branch_no",title="充值分店编码",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=14 },
                new PrintGridColumnDTO { field="branch_name",title="充值分店名称",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=15 },
                new PrintGridColumnDTO { field="card_status",title="卡状态",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=16 },
                new PrintGridColumnDTO { field="vip_tel",title="电话",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=17 },
            };
            // Returns the 18 columns, all visible.
            return cols;
        }
    }
    /// <summary>
    /// Summary layout of only five columns, numbered 0 to 4, with a total width of 520.
    /// </summary>
    public class RptSpecSaveComsumRechargeSummary : IPrintSettings
    {
        /// <summary>
        /// Returns a new list on each call, so callers may change it freely.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // ope_date uses the date formatter rather than datetime and is 90 wide, to match its
            // heading of operation date with no time part. The two amount columns are headed as
            // totals of the recharge and received amounts. branch_no and branch_name are headed as
            // the business branch here, whereas the flow and spending layouts give those same keys
            // the heading of issuing branch.
            List<PrintGridColumnDTO> cols = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO { field="branch_no",title="业务分店编码",width=100,align="left",halign="center",formatter="" ,hidden=false,orderIndex=0},
                new PrintGridColumnDTO { field="branch_name",title="业务分店名称",width=150,align="left",halign="center",formatter="",hidden=false,orderIndex=1 },
                new PrintGridColumnDTO { field="ope_date",title="操作日期",width=90,align="center",halign="center",formatter="date" ,hidden=false,orderIndex=2},
                new PrintGridColumnDTO { field="consum_amt",title="充值金额合计",width=90,align="right",halign="center",formatter="amount",hidden=false,orderIndex=3 },
                 new PrintGridColumnDTO { field="real_amt",title="实收金额合计",width=90,align="right",halign="center",formatter="amount",hidden=false,orderIndex=4 },
            };
            // Returns the five columns, all visible.
            return cols;
        }
    }
}
