/*
 * Defines four fixed grid layouts for payment-flow reports. Each is an IColumnSettings class whose
 * Get builds a fresh list of t_sys_grid_column_setting entries, all tagged with a flag equal to
 * the class name. RptPayFlowTrade is the widest layout. RptPayFlowTradeHis keeps a subset of its
 * columns, RptPayFlowVip adds memoCard and moves memo near the front, and RptPayFlowVipSum drops
 * per-row columns and adds send_amount. The classes share no state and can be called in any order.
 * The layouts repeat the same field keys, widths and formatter names, so changing how one column
 * looks means editing every layout that lists it.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Column layout for the RptPayFlowTrade grid, with 24 entries. It is the only layout in this
    /// file that includes sale_man, sale_name, other1, rdm_no and remarks.
    /// </summary>
    public class RptPayFlowTrade : IColumnSettings
    {
        /// <summary>
        /// Each call creates new setting objects, so callers may change the returned entries
        /// without affecting later calls or the other layouts.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Entries are grouped as branch identity, the flow_no sheet number with the sheetNo
            // formatter, and oper_date with the datetime formatter. Next come the amounts with the
            // amount formatter, the payment method, coin_rate with the rate formatter, and payment
            // card. The list ends with member, cashier, salesperson, return voucher, branch class
            // and free-text columns.
            var lsColumns = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting{ 
                    // All entries here repeat this flag and set sortable "1", checkbox "0" and
                    // isPrint "1". hidden is "1" only for sale_man and sale_name. memo is the only
                    // entry with the onPayMemo formatter.
                    flag = "RptPayFlowTrade",
                    field = "branch_no", title = "分店编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1", styler="", orderIndex = 0,editable = "",operId = "" },

                new t_sys_grid_column_setting{ 
                    flag = "RptPayFlowTrade",
                    field = "branch_name", title = "分店名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1", styler="", orderIndex = 1,editable = "",operId = "" },
            
                new t_sys_grid_column_setting{ 
                    flag = "RptPayFlowTrade",
                    field = "flow_no", title = "单号", width = 150, align = "left", halign = "center", formatter = "sheetNo", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1",styler="", orderIndex = 2,editable = "",operId = ""},

                new t_sys_grid_column_setting{ 
                    flag = "RptPayFlowTrade",
                    field = "oper_date", title = "销售时间", width = 150, align = "center", halign = "center", formatter = "datetime", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1",styler="", orderIndex = 3,editable = "",operId = "" },

                new t_sys_grid_column_setting{ 
                    flag = "RptPayFlowTrade",
                    field = "sale_amount", title = "销售金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1",styler="", orderIndex = 4,editable = "",operId = "" },

                new t_sys_grid_column_setting{ 
                    flag = "RptPayFlowTrade",
                    field = "sell_way", title = "销售方式", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1", styler="", orderIndex = 5,editable = "",operId = "" },

                new t_sys_grid_column_setting{ 
                    flag = "RptPayFlowTrade",
                    field = "pay_amount", title = "付款金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1",styler="", orderIndex = 6,editable = "",operId = "" },

                new t_sys_grid_column_setting{ 
                    flag = "RptPayFlowTrade",
                    field = "pay_name", title = "付款方式", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1", styler="", orderIndex = 7,editable = "",operId = "" },

                new t_sys_grid_column_setting{ 
                    flag = "RptPayFlowTrade",
                    field = "coin_rate", title = "汇率", width = 80, align = "right", halign = "center", formatter = "rate", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1",styler="", orderIndex = 8,editable = "",operId = "" },

                new t_sys_grid_column_setting{ 
                    flag = "RptPayFlowTrade",
                    field = "pay_card", title = "付款卡(券号)", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1",styler="", orderIndex = 9,editable = "",operId = "" },

                new t_sys_grid_column_setting{ 
                    flag = "RptPayFlowTrade",
                    field = "card_id", title = "会员ID", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1",styler="", orderIndex = 10,editable = "",operId = "" },

                new t_sys_grid_column_setting{ 
                    flag = "RptPayFlowTrade",
                    field = "card_no", title = "会员卡号", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1",styler="", orderIndex = 11,editable = "",operId = "" },

                new t_sys_grid_column_setting{ 
                    flag = "RptPayFlowTrade",
                    field = "vip_name", title = "会员名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1",styler="", orderIndex = 12,editable = "",operId = "" },

                new t_sys_grid_column_setting{ 
                    flag = "RptPayFlowTrade",
                    field = "oper_id", title = "收银员编号", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1",styler="", orderIndex = 13,editable = "",operId = "" },

                new t_sys_grid_column_setting{ 
                    flag = "RptPayFlowTrade",
                    field = "oper_name", title = "收银员名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1",styler="", orderIndex = 14,editable = "",operId = "" },

                 new t_sys_grid_column_setting{ 
                    flag = "RptPayFlowTrade",
                    field = "sale_man", title = "营业员编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "1", checkbox = "0",isPrint = "1",styler="", orderIndex = 15,editable = "",operId = "" },

                 new t_sys_grid_column_setting{ 
                    flag = "RptPayFlowTrade",
                    field = "sale_name", title = "营业员名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "1", checkbox = "0",isPrint = "1",styler="", orderIndex = 15,editable = "",operId = "" },

                 new t_sys_grid_column_setting{ 
                    flag = "RptPayFlowTrade",
                    field = "voucher_no", title = "退货原单号", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1",styler="", orderIndex = 15,editable = "",operId = "" },

                new t_sys_grid_column_setting{ 
                    flag = "RptPayFlowTrade",
                    field = "branch_clsno", title = "区域编号", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1",styler="", orderIndex = 16,editable = "",operId = "" },

                new t_sys_grid_column_setting{ 
                    flag = "RptPayFlowTrade",
                    field = "branch_clsname", title = "区域名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1",styler="", orderIndex = 17,editable = "",operId = "" },

                new t_sys_grid_column_setting{ 
                    flag = "RptPayFlowTrade",
                    field = "memo", title = "备注", width = 80, align = "left", halign = "center", formatter = "onPayMemo", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1",styler="", orderIndex = 18,editable = "",operId = "" },

                new t_sys_grid_column_setting{ 
                    flag = "RptPayFlowTrade",
                    field = "other1", title = "其他", width = 145, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1",styler="", orderIndex = 19,editable = "",operId = "" },

                new t_sys_grid_column_setting{ 
                    flag = "RptPayFlowTrade",
                    field = "rdm_no", title = "随机票号", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1",styler="", orderIndex = 20,editable = "",operId = "" },

                new t_sys_grid_column_setting{ 
                    flag = "RptPayFlowTrade",
                    field = "remarks", title = "整单备注", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1",styler="", orderIndex = 21,editable = "",operId = "" }

            };

            // No sorting happens here; the 24 entries are returned exactly in the order they are
            // written.
            return lsColumns;
        }
    }

    /// <summary>
    /// Layout for the RptPayFlowTradeHis grid, with 17 entries. It omits sale_man, sale_name,
    /// branch_clsno, branch_clsname, other1, rdm_no and remarks from the RptPayFlowTrade layout.
    /// The shared columns keep the same titles, widths and formatters, except memo, whose formatter
    /// is left empty here.
    /// </summary>
    public class RptPayFlowTradeHis : IColumnSettings
    {
        /// <summary>
        /// Like RptPayFlowTrade.Get, this returns a freshly built list on each call.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 to 15 in list order, then jumps to 18 for memo, the last entry.
            // Because the values still rise down the list, ordering by orderIndex and ordering by
            // list position give the same sequence.
            var lsColumns = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting{ 
                    // All 17 entries use this flag and hidden "0". The voucher_no entry keeps
                    // orderIndex 15, the same value it has in RptPayFlowTrade.
                    flag = "RptPayFlowTradeHis",
                    field = "branch_no", title = "分店编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1", styler="", orderIndex = 0,editable = "",operId = "" },

                new t_sys_grid_column_setting{ 
                    flag = "RptPayFlowTradeHis",
                    field = "branch_name", title = "分店名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1", styler="", orderIndex = 1,editable = "",operId = "" },
            
                new t_sys_grid_column_setting{ 
                    flag = "RptPayFlowTradeHis",
                    field = "flow_no", title = "单号", width = 150, align = "left", halign = "center", formatter = "sheetNo", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1",styler="", orderIndex = 2,editable = "",operId = ""},

                new t_sys_grid_column_setting{ 
                    flag = "RptPayFlowTradeHis",
                    field = "oper_date", title = "销售时间", width = 150, align = "center", halign = "center", formatter = "datetime", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1",styler="", orderIndex = 3,editable = "",operId = "" },

                new t_sys_grid_column_setting{ 
                    flag = "RptPayFlowTradeHis",
                    field = "sale_amount", title = "销售金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1",styler="", orderIndex = 4,editable = "",operId = "" },

                new t_sys_grid_column_setting{ 
                    flag = "RptPayFlowTradeHis",
                    field = "sell_way", title = "销售方式", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1", styler="", orderIndex = 5,editable = "",operId = "" },

                new t_sys_grid_column_setting{ 
                    flag = "RptPayFlowTradeHis",
                    field = "pay_amount", title = "付款金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1",styler="", orderIndex = 6,editable = "",operId = "" },

                new t_sys_grid_column_setting{ 
                    flag = "RptPayFlowTradeHis",
                    field = "pay_name", title = "付款方式", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1", styler="", orderIndex = 7,editable = "",operId = "" },

                new t_sys_grid_column_setting{ 
                    flag = "RptPayFlowTradeHis",
                    field = "coin_rate", title = "汇率", width = 80, align = "right", halign = "center", formatter = "rate", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1",styler="", orderIndex = 8,editable = "",operId = "" },

                new t_sys_grid_column_setting{ 
                    flag = "RptPayFlowTradeHis",
                    field = "pay_card", title = "付款卡(券号)", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1",styler="", orderIndex = 9,editable = "",operId = "" },

                new t_sys_grid_column_setting{ 
                    flag = "RptPayFlowTradeHis",
                    field = "card_id", title = "会员ID", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1",styler="", orderIndex = 10,editable = "",operId = "" },

                new t_sys_grid_column_setting{ 
                    flag = "RptPayFlowTradeHis",
                    field = "card_no", title = "会员卡号", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1",styler="", orderIndex = 11,editable = "",operId = "" },

                new t_sys_grid_column_setting{ 
                    flag = "RptPayFlowTradeHis",
                    field = "vip_name", title = "会员名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1",styler="", orderIndex = 12,editable = "",operId = "" },

                new t_sys_grid_column_setting{ 
                    flag = "RptPayFlowTradeHis",
                    field = "oper_id", title = "收银员编号", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1",styler="", orderIndex = 13,editable = "",operId = "" },

                new t_sys_grid_column_setting{ 
                    flag = "RptPayFlowTradeHis",
                    field = "oper_name", title = "收银员名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1",styler="", orderIndex = 14,editable = "",operId = "" },

                 new t_sys_grid_column_setting{ 
                    flag = "RptPayFlowTradeHis",
                    field = "voucher_no", title = "退货原单号", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1",styler="", orderIndex = 15,editable = "",operId = "" },

                new t_sys_grid_column_setting{ 
                    flag = "RptPayFlowTradeHis",
                    field = "memo", title = "备注", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1",styler="", orderIndex = 18,editable = "",operId = "" }

            };

            // Returned as built. Every entry is a new object, so none is shared with the list from
            // RptPayFlowTrade.
            return lsColumns;
        }
    }

    /// <summary>
    /// Layout for the RptPayFlowVip grid, with 17 entries. Compared with RptPayFlowTrade, it has
    /// none of sell_way, pay_card, voucher_no, sale_man, sale_name, other1, rdm_no or remarks. It
    /// adds memoCard, and memo moves up to position 3 under a different title.
    /// </summary>
    public class RptPayFlowVip : IColumnSettings
    {
        /// <summary>
        /// Like the other Get methods, this builds new entries on every call and reads no outside
        /// state.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 to 16 without gaps, in list order. As a result, the same field can
            // carry a different orderIndex here than in RptPayFlowTrade: oper_date is 5 here and 3
            // there, while card_id is 10 in both.
            var lsColumns = new List<t_sys_grid_column_setting>()
            {

                new t_sys_grid_column_setting{ 
                    // flow_no has no formatter in this layout, unlike the sheetNo formatter it
                    // gets in the two trade layouts. oper_date, the amount columns and coin_rate
                    // keep the datetime, amount and rate formatters.
                    flag = "RptPayFlowVip",
                    field = "branch_no", title = "分店编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1", styler="", orderIndex = 0,editable = "",operId = "" },

                new t_sys_grid_column_setting{ 
                    flag = "RptPayFlowVip",
                    field = "branch_name", title = "分店名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1", styler="", orderIndex = 1,editable = "",operId = "" },
            
                new t_sys_grid_column_setting{ 
                    flag = "RptPayFlowVip",
                    field = "flow_no", title = "单号", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1",styler="", orderIndex = 2,editable = "",operId = ""},

                new t_sys_grid_column_setting{ 
                    flag = "RptPayFlowVip",
                    field = "memo", title = "类型", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1",styler="", orderIndex = 3,editable = "",operId = "" },
                new t_sys_grid_column_setting{ 
                    flag = "RptPayFlowVip",
                    field = "memoCard", title = "充值方式", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1",styler="", orderIndex = 4,editable = "",operId = "" },

                new t_sys_grid_column_setting{ 
                    flag = "RptPayFlowVip",
                    field = "oper_date", title = "销售时间", width = 150, align = "center", halign = "center", formatter = "datetime", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1",styler="", orderIndex = 5,editable = "",operId = "" },

                new t_sys_grid_column_setting{ 
                    flag = "RptPayFlowVip",
                    field = "sale_amount", title = "销售金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1",styler="", orderIndex = 6,editable = "",operId = "" },

                new t_sys_grid_column_setting{ 
                    flag = "RptPayFlowVip",
                    field = "pay_amount", title = "付款金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1",styler="", orderIndex = 7,editable = "",operId = "" },

                new t_sys_grid_column_setting{ 
                    flag = "RptPayFlowVip",
                    field = "pay_name", title = "付款方式", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1", styler="", orderIndex = 8,editable = "",operId = "" },

                new t_sys_grid_column_setting{ 
                    flag = "RptPayFlowVip",
                    field = "coin_rate", title = "汇率", width = 80, align = "right", halign = "center", formatter = "rate", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1",styler="", orderIndex = 9,editable = "",operId = "" },

                new t_sys_grid_column_setting{ 
                    flag = "RptPayFlowVip",
                    field = "card_id", title = "会员ID", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1",styler="", orderIndex = 10,editable = "",operId = "" },

                new t_sys_grid_column_setting{ 
                    flag = "RptPayFlowVip",
                    field = "card_no", title = "会员卡号", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1",styler="", orderIndex = 11,editable = "",operId = "" },

                new t_sys_grid_column_setting{ 
                    flag = "RptPayFlowVip",
                    field = "vip_name", title = "会员名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1",styler="", orderIndex = 12,editable = "",operId = "" },

                new t_sys_grid_column_setting{ 
                    flag = "RptPayFlowVip",
                    field = "oper_id", title = "收银员编号", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1",styler="", orderIndex = 13,editable = "",operId = "" },

                new t_sys_grid_column_setting{ 
                    flag = "RptPayFlowVip",
                    field = "oper_name", title = "收银员名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1",styler="", orderIndex = 14,editable = "",operId = "" },

                 new t_sys_grid_column_setting{ 
                    flag = "RptPayFlowVip",
                    field = "branch_clsno", title = "区域编号", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1",styler="", orderIndex = 15,editable = "",operId = "" },

                new t_sys_grid_column_setting{ 
                    flag = "RptPayFlowVip",
                    field = "branch_clsname", title = "区域名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1",styler="", orderIndex = 16,editable = "",operId = "" }

            };

            // Returned in written order, with memo and memoCard at positions 3 and 4 and oper_date
            // after them.
            return lsColumns;
        }
    }

    /// <summary>
    /// Layout for the RptPayFlowVipSum grid, with seven entries: branch_no and branch_name, three
    /// amount columns, and branch_clsno and branch_clsname. It has no per-row columns such as
    /// flow_no, oper_date, or the member and cashier fields. send_amount appears only in this
    /// layout.
    /// </summary>
    public class RptPayFlowVipSum : IColumnSettings
    {
        /// <summary>
        /// Each call returns a newly built list of seven entries.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex values are 0, 1, 6, 7, 8, 15 and 16. Some match RptPayFlowVip
            // (sale_amount 6, branch_clsno 15), while pay_amount is 8 here and 7 there. Because
            // the values rise down the list, ordering by orderIndex gives the list order.
            var lsColumns = new List<t_sys_grid_column_setting>()
            {

                new t_sys_grid_column_setting{ 
                    // send_amount sits between sale_amount and pay_amount and shares their amount
                    // formatter, right alignment and width of 90.
                    flag = "RptPayFlowVipSum",
                    field = "branch_no", title = "分店编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler="", orderIndex = 0,editable = "",operId = "" },

                new t_sys_grid_column_setting{ 
                    flag = "RptPayFlowVipSum",
                    field = "branch_name", title = "分店名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1", styler="", orderIndex = 1,editable = "",operId = "" },
            
                new t_sys_grid_column_setting{ 
                    flag = "RptPayFlowVipSum",
                    field = "sale_amount", title = "销售金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1",styler="", orderIndex = 6,editable = "",operId = "" },

                new t_sys_grid_column_setting{ 
                    flag = "RptPayFlowVipSum",
                    field = "send_amount", title = "赠送金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1",styler="", orderIndex = 7,editable = "",operId = "" },

                new t_sys_grid_column_setting{ 
                    flag = "RptPayFlowVipSum",
                    field = "pay_amount", title = "付款金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1",styler="", orderIndex = 8,editable = "",operId = "" },

                 new t_sys_grid_column_setting{ 
                    flag = "RptPayFlowVipSum",
                    field = "branch_clsno", title = "区域编号", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1",styler="", orderIndex = 15,editable = "",operId = "" },

                new t_sys_grid_column_setting{ 
                    flag = "RptPayFlowVipSum",
                    field = "branch_clsname", title = "区域名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint = "1",styler="", orderIndex = 16,editable = "",operId = "" }

            };

            // Returned in written order. A new column needs an orderIndex that keeps this rising
            // sequence if list order and index order are to keep agreeing.
            return lsColumns;
        }
    }
}
