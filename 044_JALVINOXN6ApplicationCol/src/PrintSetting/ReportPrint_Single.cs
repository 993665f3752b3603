/*
 * Supplies fixed print-grid column layouts for five reports. Each class implements IPrintSettings
 * through a parameterless Get that builds and returns a new List<PrintGridColumnDTO>. No class
 * holds fields or shared state, and Get reads no input, so calls can happen in any order and each
 * returns an independent list that the caller may change. Every column carries temp_no -1 along
 * with its field, title, width, orderIndex and, where set, a formatter keyword. The three
 * RptPayFlow classes also spell out hidden, align, halign and sum, while the two promotion classes
 * leave those at the DTO's default values.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Infrastructure;
using JALVINO.XN6.PublicComponent;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Column layout for rows that carry branch, sale, payment, member, cashier, salesperson and
    /// voucher_no fields, one grid column per field name.
    /// </summary>
    public class RptPayFlowQuery : IPrintSettings
    {
        /// <summary>
        /// Builds the list afresh on every call and caches nothing, so changing the returned list
        /// (for example hiding a column) does not affect later calls.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Seventeen columns whose orderIndex runs 0 to 16 without gaps, matching their list
            // order. The monetary columns sale_amount and pay_amount are right-aligned with the
            // amount formatter, and oper_date uses datetime. All others are left-aligned with an
            // empty formatter. Every header is centred, every column is visible, and sum is the
            // string "0" throughout.
            List<PrintGridColumnDTO> colProps = new List<PrintGridColumnDTO>()
            {
            new PrintGridColumnDTO{temp_no = -1,field = "branch_no",title = "分店编码",hidden = false,width = 80,orderIndex = 0,align = "left",halign = "center",formatter = "",sum = "0"},
            new PrintGridColumnDTO{temp_no = -1,field = "branch_name",title = "分店名称",hidden = false,width = 128,orderIndex = 1,align = "left",halign = "center",formatter = "",sum = "0"},
            new PrintGridColumnDTO{temp_no = -1,field = "flow_no",title = "单号",hidden = false,width = 140,orderIndex = 2,align = "left",halign = "center",formatter = "",sum = "0"},
            new PrintGridColumnDTO{temp_no = -1,field = "oper_date",title = "销售时间",hidden = false,width = 140,orderIndex = 3,align = "left",halign = "center",formatter = "datetime",sum = "0"},
            new PrintGridColumnDTO{temp_no = -1,field = "sell_way",title = "销售方式",hidden = false,width = 80,orderIndex = 4,align = "left",halign = "center",formatter = "",sum = "0"},
            new PrintGridColumnDTO{temp_no = -1,field = "sale_amount",title = "单据金额",hidden = false,width = 100,orderIndex = 5,align = "right",halign = "center",formatter = "amount",sum = "0"},
            new PrintGridColumnDTO{temp_no = -1,field = "pay_way",title = "付款方式",hidden = false,width = 90,orderIndex = 6,align = "left",halign = "center",formatter = "",sum = "0"},
            new PrintGridColumnDTO{temp_no = -1,field = "pay_amount",title = "付款金额",hidden = false,width = 100,orderIndex = 7,align = "right",halign = "center",formatter = "amount",sum = "0"},
            new PrintGridColumnDTO{temp_no = -1,field = "card_no",title = "付款卡号",hidden = false,width = 100,orderIndex = 8,align = "left",halign = "center",formatter = "",sum = "0"},
            new PrintGridColumnDTO{temp_no = -1,field = "card_id",title = "会员卡号",hidden = false,width = 100,orderIndex = 9,align = "left",halign = "center",formatter = "",sum = "0"},
            new PrintGridColumnDTO{temp_no = -1,field = "vip_no",title = "会员ID",hidden = false,width = 100,orderIndex = 10,align = "left",halign = "center",formatter = "",sum = "0"},
            new PrintGridColumnDTO{temp_no = -1,field = "vip_name",title = "会员姓名",hidden = false,width = 100,orderIndex = 11,align = "left",halign = "center",formatter = "",sum = "0"},
            new PrintGridColumnDTO{temp_no = -1,field = "oper_id",title = "收银员",hidden = false,width = 80,orderIndex = 12,align = "left",halign = "center",formatter = "",sum = "0"},
            new PrintGridColumnDTO{temp_no = -1,field = "oper_name",title = "收银员姓名",hidden = false,width = 100,orderIndex = 13,align = "left",halign = "center",formatter = "",sum = "0"},
            new PrintGridColumnDTO{temp_no = -1,field = "sale_man",title = "售货员",hidden = false,width = 80,orderIndex = 14,align = "left",halign = "center",formatter = "",sum = "0"},
            new PrintGridColumnDTO{temp_no = -1,field = "sale_name",title = "售货员姓名",hidden = false,width = 100,orderIndex = 15,align = "left",halign = "center",formatter = "",sum = "0"},
            new PrintGridColumnDTO{temp_no = -1,field = "voucher_no",title = "退货原单号",hidden = false,width = 140,orderIndex = 16,align = "left",halign = "center",formatter = "",sum = "0"},
            };
            // Returns the caller-owned list, which always holds the same seventeen entries.
            return colProps;
        }
    }
    /// <summary>
    /// Column layout with a memo column titled as a type, a pay_name payment column, a coin_rate
    /// exchange-rate column and branch_clsno/branch_clsname region columns, in place of the
    /// sell_way, salesperson and voucher columns of RptPayFlowQuery.
    /// </summary>
    public class RptPayFlowRent : IPrintSettings
    {
        /// <summary>
        /// Takes no parameters and reads no state, so every call constructs a new list with the
        /// same constant contents.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Sixteen columns. orderIndex goes 0 to 3 and then 5 to 16, so no column has index 4
            // and the highest index is one more than the count minus one. oper_date is
            // centre-aligned here, unlike in RptPayFlowQuery, and coin_rate uses the rate
            // formatter. The titles given to card_id and card_no differ from the ones
            // RptPayFlowQuery gives those same two fields.
            List<PrintGridColumnDTO> colProps = new List<PrintGridColumnDTO>()
            {
            new PrintGridColumnDTO{temp_no = -1,field = "branch_no",title = "分店编码",hidden = false,width = 80,orderIndex = 0,align = "left",halign = "center",formatter = "",sum = "0"},
            new PrintGridColumnDTO{temp_no = -1,field = "branch_name",title = "分店名称",hidden = false,width = 80,orderIndex = 1,align = "left",halign = "center",formatter = "",sum = "0"},
            new PrintGridColumnDTO{temp_no = -1,field = "flow_no",title = "单号",hidden = false,width = 150,orderIndex = 2,align = "left",halign = "center",formatter = "",sum = "0"},
            new PrintGridColumnDTO{temp_no = -1,field = "memo",title = "类型",hidden = false,width = 150,orderIndex = 3,align = "left",halign = "center",formatter = "",sum = "0"},
            new PrintGridColumnDTO{temp_no = -1,field = "oper_date",title = "销售时间",hidden = false,width = 150,orderIndex = 5,align = "center",halign = "center",formatter = "datetime",sum = "0"},
            new PrintGridColumnDTO{temp_no = -1,field = "sale_amount",title = "销售金额",hidden = false,width = 90,orderIndex = 6,align = "right",halign = "center",formatter = "amount",sum = "0"},
            new PrintGridColumnDTO{temp_no = -1,field = "pay_amount",title = "付款金额",hidden = false,width = 90,orderIndex = 7,align = "right",halign = "center",formatter = "amount",sum = "0"},
            new PrintGridColumnDTO{temp_no = -1,field = "pay_name",title = "付款方式",hidden = false,width = 80,orderIndex = 8,align = "left",halign = "center",formatter = "",sum = "0"},
            new PrintGridColumnDTO{temp_no = -1,field = "coin_rate",title = "汇率",hidden = false,width = 80,orderIndex = 9,align = "right",halign = "center",formatter = "rate",sum = "0"},
            new PrintGridColumnDTO{temp_no = -1,field = "card_id",title = "会员ID",hidden = false,width = 100,orderIndex = 10,align = "left",halign = "center",formatter = "",sum = "0"},
            new PrintGridColumnDTO{temp_no = -1,field = "card_no",title = "会员卡号",hidden = false,width = 100,orderIndex = 11,align = "left",halign = "center",formatter = "",sum = "0"},
            new PrintGridColumnDTO{temp_no = -1,field = "vip_name",title = "会员名称",hidden = false,width = 80,orderIndex = 12,align = "left",halign = "center",formatter = "",sum = "0"},
            new PrintGridColumnDTO{temp_no = -1,field = "oper_id",title = "收银员编号",hidden = false,width = 80,orderIndex = 13,align = "left",halign = "center",formatter = "",sum = "0"},
            new PrintGridColumnDTO{temp_no = -1,field = "oper_name",title = "收银员名称",hidden = false,width = 80,orderIndex = 14,align = "left",halign = "center",formatter = "",sum = "0"},
            new PrintGridColumnDTO{temp_no = -1,field = "branch_clsno",title = "区域编号",hidden = false,width = 80,orderIndex = 15,align = "left",halign = "center",formatter = "",sum = "0"},
            new PrintGridColumnDTO{temp_no = -1,field = "branch_clsname",title = "区域名称",hidden = false,width = 80,orderIndex = 16,align = "left",halign = "center",formatter = "",sum = "0"},
            };
            // Changes to a column here do not carry over to RptPayFlowVipPlus, whose list is a
            // separate literal.
            return colProps;
        }
    }
    /// <summary>
    /// Produces a layout identical to RptPayFlowRent field for field, with the same titles, widths,
    /// alignments, formatters and orderIndex values.
    /// </summary>
    public class RptPayFlowVipPlus : IPrintSettings
    {
        /// <summary>
        /// Has no parameters and no state, so each call yields a new list whose content equals that
        /// of the previous call.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Same sixteen entries as RptPayFlowRent, including the absent orderIndex 4. Editing
            // one of the two classes leaves the other unchanged, so keeping them alike means
            // editing both.
            List<PrintGridColumnDTO> colProps = new List<PrintGridColumnDTO>()
            {
            new PrintGridColumnDTO{temp_no = -1,field = "branch_no",title = "分店编码",hidden = false,width = 80,orderIndex = 0,align = "left",halign = "center",formatter = "",sum = "0"},
            new PrintGridColumnDTO{temp_no = -1,field = "branch_name",title = "分店名称",hidden = false,width = 80,orderIndex = 1,align = "left",halign = "center",formatter = "",sum = "0"},
            new PrintGridColumnDTO{temp_no = -1,field = "flow_no",title = "单号",hidden = false,width = 150,orderIndex = 2,align = "left",halign = "center",formatter = "",sum = "0"},
            new PrintGridColumnDTO{temp_no = -1,field = "memo",title = "类型",hidden = false,width = 150,orderIndex = 3,align = "left",halign = "center",formatter = "",sum = "0"},
            new PrintGridColumnDTO{temp_no = -1,field = "oper_date",title = "销售时间",hidden = false,width = 150,orderIndex = 5,align = "center",halign = "center",formatter = "datetime",sum = "0"},
            new PrintGridColumnDTO{temp_no = -1,field = "sale_amount",title = "销售金额",hidden = false,width = 90,orderIndex = 6,align = "right",halign = "center",formatter = "amount",sum = "0"},
            new PrintGridColumnDTO{temp_no = -1,field = "pay_amount",title = "付款金额",hidden = false,width = 90,orderIndex = 7,align = "right",halign = "center",formatter = "amount",sum = "0"},
            new PrintGridColumnDTO{temp_no = -1,field = "pay_name",title = "付款方式",hidden = false,width = 80,orderIndex = 8,align = "left",halign = "center",formatter = "",sum = "0"},
            new PrintGridColumnDTO{temp_no = -1,field = "coin_rate",title = "汇率",hidden = false,width = 80,orderIndex = 9,align = "right",halign = "center",formatter = "rate",sum = "0"},
            new PrintGridColumnDTO{temp_no = -1,field = "card_id",title = "会员ID",hidden = false,width = 100,orderIndex = 10,align = "left",halign = "center",formatter = "",sum = "0"},
            new PrintGridColumnDTO{temp_no = -1,field = "card_no",title = "会员卡号",hidden = false,width = 100,orderIndex = 11,align = "left",halign = "center",formatter = "",sum = "0"},
            new PrintGridColumnDTO{temp_no = -1,field = "vip_name",title = "会员名称",hidden = false,width = 80,orderIndex = 12,align = "left",halign = "center",formatter = "",sum = "0"},
            new PrintGridColumnDTO{temp_no = -1,field = "oper_id",title = "收银员编号",hidden = false,width = 80,orderIndex = 13,align = "left",halign = "center",formatter = "",sum = "0"},
            new PrintGridColumnDTO{temp_no = -1,field = "oper_name",title = "收银员名称",hidden = false,width = 80,orderIndex = 14,align = "left",halign = "center",formatter = "",sum = "0"},
            new PrintGridColumnDTO{temp_no = -1,field = "branch_clsno",title = "区域编号",hidden = false,width = 80,orderIndex = 15,align = "left",halign = "center",formatter = "",sum = "0"},
            new PrintGridColumnDTO{temp_no = -1,field = "branch_clsname",title = "区域名称",hidden = false,width = 80,orderIndex = 16,align = "left",halign = "center",formatter = "",sum = "0"},
            };
            // Hands the caller its own new list on each call.
            return colProps;
        }
    }
    /// <summary>
    /// Column layout summarising promotion plans: plan identity and status, customer-order counts,
    /// discount and driven-sales amounts, ratios, member count and branch count.
    /// </summary>
    public class RptPromotionPlanEffect : IPrintSettings
    {
        /// <summary>
        /// Builds a new list per call from constant values.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Only temp_no, field, title, width, orderIndex and sometimes formatter are set.
            // hidden, align, halign and sum therefore keep whatever defaults PrintGridColumnDTO
            // gives them, and columns without a formatter keep its default formatter value.
            // orderIndex runs 0 to 10 and then 12 to 16, so no column has index 11 among the
            // sixteen. Formatter keywords include sheetNo for plan_no, ruleNo for rule_no and
            // range for range_flag. The ratio columns card_ordrate and pre_rate share the qty
            // formatter with the count columns.
            List<PrintGridColumnDTO> colProps = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO {temp_no = -1, field="plan_no",title="方案编号",width=140,orderIndex=0,formatter="sheetNo"},
                new PrintGridColumnDTO {temp_no = -1, field="plan_name",title="方案名称",width=150,orderIndex=1},
                new PrintGridColumnDTO {temp_no = -1, field="plan_memo",title="方案摘要",width=55,orderIndex=2},
                new PrintGridColumnDTO {temp_no = -1, field="approve_flag",title="方案状态",width=55,orderIndex=3},
                new PrintGridColumnDTO {temp_no = -1, field="rule_no",title="促销类型",width=170,orderIndex=4,formatter="ruleNo"},
                new PrintGridColumnDTO {temp_no = -1, field="range_flag",title="促销范围",width=80,orderIndex=5,formatter="range"},
                new PrintGridColumnDTO {temp_no = -1, field="parstop",title="是否已终止",width=150,orderIndex=6},
                new PrintGridColumnDTO {temp_no = -1, field="ordernum",title="客单数",width=90,orderIndex=7,formatter="qty"},
                new PrintGridColumnDTO {temp_no = -1, field="order_cardnum",title="会员客单数",width=90,orderIndex=8,formatter="qty"},
                new PrintGridColumnDTO {temp_no = -1, field="card_ordrate",title="会员客单占比",width=90,orderIndex=9,formatter="qty"},
                new PrintGridColumnDTO {temp_no = -1, field="pref_amt",title="优惠金额",width=90,orderIndex=10,formatter="amount"},
                new PrintGridColumnDTO {temp_no = -1, field="sale_amount",title="带动销售金额",width=90,orderIndex=12,formatter="amount"},
                new PrintGridColumnDTO {temp_no = -1, field="noshp_amount",title="扣券后销售金额",width=90,orderIndex=13,formatter="amount"},
                new PrintGridColumnDTO {temp_no = -1, field="pre_rate",title="优惠占比",width=90,orderIndex=14,formatter="qty"},
                new PrintGridColumnDTO {temp_no = -1, field="cardqty",title="会员数",width=100,orderIndex=15,formatter="qty"},
                new PrintGridColumnDTO {temp_no = -1, field="branch_qty",title="分店数量",width=100,orderIndex=16,formatter="qty"},
            };
            // Returns the sixteen-column list built above.
            return colProps;
        }
    }
    /// <summary>
    /// Column layout listing promotion plan detail per item. It covers plan fields, item, category
    /// and brand identifiers, threshold and reward quantities and amounts, the various inclusion
    /// and exclusion ranges, and the active dates and time windows.
    /// </summary>
    public class RptPromotionPlanFullMixed : IPrintSettings
    {
        /// <summary>
        /// Like the other Get methods, takes no input and returns a fresh list each time.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Thirty-one columns with orderIndex 0 to 30 in list order. As in
            // RptPromotionPlanEffect, only a few properties are initialised and the rest keep the
            // DTO defaults. Each range column (send_gift, must_buy, send_cert, item_barcode,
            // branch, vip_type, except_item) names its own formatter, and begin_date and end_date
            // use date. begin_time, end_time and the item, category and brand code columns have no
            // formatter set.
            List<PrintGridColumnDTO> colProps = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO {temp_no = -1, field="plan_no",title="方案编号",width=140,orderIndex=0,formatter="sheetNo"},
                new PrintGridColumnDTO {temp_no = -1, field="plan_name",title="方案名称",width=150,orderIndex=1},
                new PrintGridColumnDTO {temp_no = -1, field="approve_flag",title="方案状态",width=55,orderIndex=2},
                new PrintGridColumnDTO {temp_no = -1, field="rule_no",title="促销类型",width=170,orderIndex=3,formatter="ruleNo"},
                new PrintGridColumnDTO {temp_no = -1, field="range_flag",title="促销范围",width=80,orderIndex=4,formatter="range"},
                new PrintGridColumnDTO {temp_no = -1, field="parstop",title="是否已终止",width=150,orderIndex=5},
                new PrintGridColumnDTO {temp_no = -1, field="item_no",title="货号",width=120,orderIndex=6},
                new PrintGridColumnDTO {temp_no = -1, field="item_subno",title="自编码",width=100,orderIndex=7},
                new PrintGridColumnDTO {temp_no = -1, field="item_name",title="品名",width=130,orderIndex=8},
                new PrintGridColumnDTO {temp_no = -1, field="cls_no",title="类别",width=90,orderIndex=9},
                new PrintGridColumnDTO {temp_no = -1, field="item_clsname",title="类别名称",width=100,orderIndex=10},
                new PrintGridColumnDTO {temp_no = -1, field="brand_no",title="品牌",width=90,orderIndex=11},
                new PrintGridColumnDTO {temp_no = -1, field="item_brandname",title="品牌名称",width=100,orderIndex=12},
                new PrintGridColumnDTO {temp_no = -1, field="amt",title="买满金额",width=90,orderIndex=13,formatter="amount"},
                new PrintGridColumnDTO {temp_no = -1, field="qty",title="买满数量",width=90,orderIndex=14,formatter="qty"},
                new PrintGridColumnDTO {temp_no = -1, field="ex_amt",title="增加金额",width=90,orderIndex=15,formatter="amount"},
                new PrintGridColumnDTO {temp_no = -1, field="ex_amt_dec",title="减少金额",width=90,orderIndex=16,formatter="amount"},
                new PrintGridColumnDTO {temp_no = -1, field="ex_qty",title="赠送数量",width=90,orderIndex=17,formatter="amount"},
                new PrintGridColumnDTO {temp_no = -1, field="limit",title="限制赠送数量",width=90,orderIndex=18,formatter="qty"},
                new PrintGridColumnDTO {temp_no = -1, field="limit_amt",title="限制赠送金额",width=90,orderIndex=19,formatter="amount"},
                new PrintGridColumnDTO {temp_no = -1, field="send_gift",title="赠送商品范围",width=90,orderIndex=20,formatter="sendGift"},
                new PrintGridColumnDTO {temp_no = -1, field="must_buy",title="必购商品范围",width=90,orderIndex=21,formatter="mustBuy"},
                new PrintGridColumnDTO {temp_no = -1, field="send_cert",title="赠送礼券范围",width=90,orderIndex=22,formatter="sendCert"},
                new PrintGridColumnDTO {temp_no = -1, field="item_barcode",title="批次范围",width=100,orderIndex=23,formatter="itemBarcode"},
                new PrintGridColumnDTO {temp_no = -1, field="begin_date",title="开始日期",width=75,orderIndex=24,formatter="date"},
                new PrintGridColumnDTO {temp_no = -1, field="end_date",title="结束日期",width=75,orderIndex=25,formatter="date"},
                new PrintGridColumnDTO {temp_no = -1, field="begin_time",title="开始时段",width=65,orderIndex=26},
                new PrintGridColumnDTO {temp_no = -1, field="end_time",title="结束时段",width=65,orderIndex=27},
                new PrintGridColumnDTO {temp_no = -1, field="branch",title="促销分店范围",width=100,orderIndex=28,formatter="branch"},
                new PrintGridColumnDTO {temp_no = -1, field="vip_type",title="促销会员范围",width=100,orderIndex=29,formatter="vipType"},
                new PrintGridColumnDTO {temp_no = -1, field="except_item",title="不参与商品范围",width=100,orderIndex=30,formatter="exceptItem"},
            };
            // Returns the thirty-one-column list to the caller.
            return colProps;
        }
    }
}
