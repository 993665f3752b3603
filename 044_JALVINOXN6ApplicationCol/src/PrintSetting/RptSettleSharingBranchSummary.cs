/*
 * Builds fixed column layouts for report and sheet-preview grids. Each class implements
 * IPrintSettings through one parameterless Get that returns a newly built List of
 * PrintGridColumnDTO, one entry per column. Each entry gives the data field it reads, its header
 * title, visibility, width, order index, cell and header alignment, a formatter key and a sum
 * value. None of the classes keep state or read input, so Get may be called any number of times
 * and in any order. Every call yields separate DTO objects that a caller can change without
 * affecting later results. In every entry here temp_no is -1 and sum is "0".
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// F2504025 分店分摊优惠券财务分摊明细表 RptSettleSharingBranchSummary
    /// </summary>
    public class RptSettleSharingBranchSummary : IPrintSettings
    {
        /// <summary>
        /// Returns the seven columns of the branch-borne coupon sharing detail report, keyed by
        /// branch number and name. From the third column on, the layout is the same as
        /// RptSettleSharingSupplySummary.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Text columns align left. The three numeric columns (preferential_amt, share_rate,
            // share_amt) align right and carry the "amount" formatter key. branch_name is the only
            // column at width 130 and the rest are 100, so the visible row totals 730 (100 + 130 +
            // 100 × 5).
            var colList = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO() {temp_no = -1, field = "branch_no", title = "门店编号", hidden = false, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "branch_name", title = "门店名称", hidden = false, width = 130, orderIndex = 1, align = "left", halign = "center", formatter = "" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "cert_type", title = "券类型", hidden = false, width = 100, orderIndex = 2, align = "left", halign = "center", formatter = "" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "preferential_amt", title = "优惠券优惠金额", hidden = false, width = 100, orderIndex = 3, align = "right", halign = "center", formatter = "amount" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "share_type", title = "分摊类型", hidden = false, width = 100, orderIndex = 4, align = "left", halign = "center", formatter = "" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "share_rate", title = "比例/金额", hidden = false, width = 100, orderIndex = 5, align = "right", halign = "center", formatter = "amount" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "share_amt", title = "分摊金额", hidden = false, width = 100, orderIndex = 6, align = "right", halign = "center", formatter = "amount" , sum = "0"},
            };
            // The list is created inside this call, so each caller owns its own copy of every
            // entry.
            return colList;
        }
    }


    /// <summary>
    /// F2504023供应商分摊优惠券财务分摊明细表 RptSettleSharingSupplySummary
    /// </summary>
    public class RptSettleSharingSupplySummary : IPrintSettings
    {
        /// <summary>
        /// Same seven-column layout as RptSettleSharingBranchSummary, but the first two columns
        /// read sup_no and sup_name in place of branch_no and branch_name.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // share_rate, headed as ratio or amount, carries the "amount" formatter key just as
            // preferential_amt and share_amt do. orderIndex runs 0 to 6 in the same order as the
            // list.
            var colList = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO() {temp_no = -1, field = "sup_no", title = "供应商编号", hidden = false, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "sup_name", title = "供应商名称", hidden = false, width = 130, orderIndex = 1, align = "left", halign = "center", formatter = "" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "cert_type", title = "券类型", hidden = false, width = 100, orderIndex = 2, align = "left", halign = "center", formatter = "" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "preferential_amt", title = "优惠券优惠金额", hidden = false, width = 100, orderIndex = 3, align = "right", halign = "center", formatter = "amount" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "share_type", title = "分摊类型", hidden = false, width = 100, orderIndex = 4, align = "left", halign = "center", formatter = "" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "share_rate", title = "比例/金额", hidden = false, width = 100, orderIndex = 5, align = "right", halign = "center", formatter = "amount" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "share_amt", title = "分摊金额", hidden = false, width = 100, orderIndex = 6, align = "right", halign = "center", formatter = "amount" , sum = "0"},
            };
            // Nothing is cached; a fresh list of seven entries comes back on each call.
            return colList;
        }
    }


    /// <summary>
    /// F2504022 供应商承担优惠券分摊汇总表
    /// </summary>
    public class RptCouponSharingSupSummary : IPrintSettings
    {
        /// <summary>
        /// Returns the five columns of the supplier-borne coupon sharing summary: supplier number
        /// and name, coupon use count, total coupon sales amount and the supplier's share.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // use_count is left aligned with an empty formatter, while use_amt and share_amt are
            // right aligned with "amount". Widths add to 530 (100 + 130 + 100 × 3), and orderIndex
            // runs 0 to 4.
            var colList = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO() {temp_no = -1, field = "sup_no", title = "供应商编号", hidden = false, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "sup_name", title = "供应商名称", hidden = false, width = 130, orderIndex = 1, align = "left", halign = "center", formatter = "" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "use_count", title = "券使用数量", hidden = false, width = 100, orderIndex = 2, align = "left", halign = "center", formatter = "" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "use_amt", title = "券销售金额合计", hidden = false, width = 100, orderIndex = 3, align = "right", halign = "center", formatter = "amount" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "share_amt", title = "供应商分摊金额", hidden = false, width = 100, orderIndex = 4, align = "right", halign = "center", formatter = "amount" , sum = "0"},
            };
            // Returns the list as built: five entries, none of them hidden.
            return colList;
        }
    }


    /// <summary>
    /// F2504021 门店承担优惠券分摊汇总表
    /// </summary>
    public class RptCouponSharingBranchSummary : IPrintSettings
    {
        /// <summary>
        /// Branch counterpart of RptCouponSharingSupSummary: the same five fields, except that
        /// branch_no and branch_name lead and the last header names the branch's share.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Width, alignment and formatter values match the supplier summary position by
            // position. A layout change made to only one of the two classes would make the two
            // summaries print differently.
            var colList = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO() {temp_no = -1, field = "branch_no", title = "门店编号", hidden = false, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "branch_name", title = "门店名称", hidden = false, width = 130, orderIndex = 1, align = "left", halign = "center", formatter = "" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "use_count", title = "券使用数量", hidden = false, width = 100, orderIndex = 2, align = "left", halign = "center", formatter = "" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "use_amt", title = "券销售金额合计", hidden = false, width = 100, orderIndex = 3, align = "right", halign = "center", formatter = "amount" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "share_amt", title = "门店分摊金额", hidden = false, width = 100, orderIndex = 4, align = "right", halign = "center", formatter = "amount" , sum = "0"},
            };
            // Hands back the five-column list, with orderIndex 0 to 4 matching list position.
            return colList;
        }
    }

    /// <summary>
    /// 调价单预览 AOQueryGrid
    /// </summary>
    public class AOQueryGrid : IPrintSettings
    {
        /// <summary>
        /// Returns the seven columns of the price adjustment sheet preview: sheet number, approval
        /// state, sheet amount, operator, operation date, approver and memo.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // approved and oper_date are centred and use the "approved" and "date" formatter keys.
            // sheet_amount carries the "amount" key but keeps left alignment. Widths add to 690
            // (139 + 68 + 118 + 58 + 107 + 100 + 100).
            var colList = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO() {temp_no = -1, field = "sheet_no", title = "单号", hidden = false, width = 139, orderIndex = 0, align = "left", halign = "center", formatter = "" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "approved", title = "审核状态", hidden = false, width = 68, orderIndex = 1, align = "center", halign = "center", formatter = "approved" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "sheet_amount", title = "单据金额", hidden = false, width = 118, orderIndex = 2, align = "left", halign = "center", formatter = "amount" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "oper_name", title = "操作员", hidden = false, width = 58, orderIndex = 3, align = "left", halign = "center", formatter = "" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "oper_date", title = "操作日期", hidden = false, width = 107, orderIndex = 4, align = "center", halign = "center", formatter = "date" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "confirm_manName", title = "审核人", hidden = false, width = 100, orderIndex = 5, align = "left", halign = "center", formatter = "" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "memo", title = "备注", hidden = false, width = 100, orderIndex = 6, align = "left", halign = "center", formatter = "" , sum = "0"}
            };
            
            // All seven columns are visible, and a new list is built on each call.
            return colList;
        }

    }

    /// <summary>
    /// 预售申请单预览 APQueryGrid
    /// </summary>
    public class APQueryGrid : IPrintSettings
    {
        /// <summary>
        /// Returns the twelve columns of the pre-sale application sheet preview. It adds order
        /// status, head-office approval, applying and shipping branch, and review status to the
        /// sheet fields that AOQueryGrid also shows.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Besides amount and date, four columns use status formatter keys (approved,
            // orderStatus, hqApproveStatus, auditStatus). d_branch_name is headed as the applying
            // branch and branch_name as the shipping branch. memo, at orderIndex 11, is the only
            // entry with hidden set to true.
            var colList = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO() {temp_no = -1, field = "sheet_no", title = "单号", hidden = false, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "approved", title = "审核状态", hidden = false, width = 45, orderIndex = 1, align = "center", halign = "center", formatter = "approved" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "order_status", title = "单据状态", hidden = false, width = 60, orderIndex = 2, align = "left", halign = "center", formatter = "orderStatus" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "other_appr_flag", title = "总部审批", hidden = false, width = 60, orderIndex = 3, align = "left", halign = "center", formatter = "hqApproveStatus" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "sheet_amt", title = "单据金额", hidden = false, width = 70, orderIndex = 4, align = "right", halign = "center", formatter = "amount" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "d_branch_name", title = "申请分店", hidden = false, width = 90, orderIndex = 5, align = "left", halign = "center", formatter = "" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "branch_name", title = "发货分店", hidden = false, width = 90, orderIndex = 6, align = "left", halign = "center", formatter = "" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "oper_name", title = "操作员", hidden = false, width = 58, orderIndex = 7, align = "left", halign = "center", formatter = "" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "oper_date", title = "操作日期", hidden = false, width = 107, orderIndex = 8, align = "center", halign = "center", formatter = "date" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "confirm_manName", title = "审核人", hidden = false, width = 58, orderIndex = 9, align = "left", halign = "center", formatter = "" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "audit_status", title = "审批状态", hidden = false, width = 75, orderIndex = 10, align = "left", halign = "center", formatter = "auditStatus" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "memo", title = "备注", hidden = true, width = 100, orderIndex = 11, align = "left", halign = "center", formatter = "" , sum = "0"}
            };
            // Returns all twelve entries, including the hidden memo column, so that entry is still
            // present in the list.
            return colList;
        }
    }

    /// <summary>
    /// 宝宝称重标准值预览 BabyWeightDefine
    /// </summary>
    public class BabyWeightDefine : IPrintSettings
    {
        /// <summary>
        /// Returns the five columns of the baby weight standard preview: code, sex, age in months,
        /// weight range in kg and median weight in kg.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // baby_sex uses the "sexFmt" key and start_end_weight uses "weightFmt". middle_weight
            // has an empty formatter and is left aligned like the text columns. All five are
            // visible, with widths totalling 665 (80 + 120 + 155 × 3).
            var colList = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO() {temp_no = -1, field = "weight_no", title = "编码", hidden = false, width = 80, orderIndex = 0, align = "left", halign = "center", formatter = "" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "baby_sex", title = "性别", hidden = false, width = 120, orderIndex = 1, align = "left", halign = "center", formatter = "sexFmt" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "baby_month", title = "月龄(月)", hidden = false, width = 155, orderIndex = 2, align = "left", halign = "center", formatter = "" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "start_end_weight", title = "体重范围(kg)", hidden = false, width = 155, orderIndex = 3, align = "left", halign = "center", formatter = "weightFmt" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "middle_weight", title = "中位数值(kg)", hidden = false, width = 155, orderIndex = 4, align = "left", halign = "center", formatter = "" , sum = "0"}
            };
            // The five entries keep orderIndex 0 to 4 in list order.
            return colList;
        }

    }
    /// <summary>
    /// 基本码表预览 BasicCode
    /// </summary>
    public class BasicCode : IPrintSettings
    {
        /// <summary>
        /// Returns three columns for the basic code table preview, with name first, then code, then
        /// memo.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Every entry has orderIndex 0, so the indices do not tell the columns apart; only
            // their place in the list does. code_id is the one centred column, and the widths are
            // 300, 200 and 150.
            var colList = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO() {temp_no = -1, field = "code_name", title = "名称", hidden = false, width = 300, orderIndex = 0, align = "left", halign = "center", formatter = "" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "code_id", title = "编码", hidden = false, width = 200, orderIndex = 0, align = "center", halign = "center", formatter = "" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "memo", title = "备注", hidden = false, width = 150, orderIndex = 0, align = "left", halign = "center", formatter = "" , sum = "0"}
            };
            // A new three-entry list is returned on each call.
            return colList;
        }

    }

    /// <summary>
    /// 基本资料清单预览 BasItemList
    /// </summary>
    public class BasItemList : IPrintSettings
    {
        /// <summary>
        /// Returns the twenty-two columns of the basic item list preview. The first six are shown,
        /// and the remaining sixteen are built with hidden set to true.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // As in BasicCode, orderIndex is 0 on every entry, so only list position sets the
            // sequence. The visible item fields are centred except supcust_name, which is left
            // aligned. None of the price fields (price, base_price, sale_price, vip_price) or
            // avg_rate carry a formatter key.
            var colList = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO() {temp_no = -1, field = "item_no", title = "货号", hidden = false, width = 120, orderIndex = 0, align = "center", halign = "center", formatter = "" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "item_subno", title = "自编码", hidden = false, width = 100, orderIndex = 0, align = "center", halign = "center", formatter = "" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "item_name", title = "品名", hidden = false, width = 150, orderIndex = 0, align = "center", halign = "center", formatter = "" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "brand_name", title = "品牌名称", hidden = false, width = 100, orderIndex = 0, align = "center", halign = "center", formatter = "" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "item_clsname", title = "类别名称", hidden = false, width = 100, orderIndex = 0, align = "center", halign = "center", formatter = "" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "supcust_name", title = "供应商名称", hidden = false, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "item_subname", title = "简称", hidden = true, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "item_rem", title = "助记码", hidden = true, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "item_clsno", title = "类别编码", hidden = true, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "item_brand", title = "品牌编码", hidden = true, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "price", title = "进货价", hidden = true, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "base_price", title = "批发价", hidden = true, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "sale_price", title = "零售价", hidden = true, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "avg_rate", title = "毛利率", hidden = true, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "vip_price", title = "会员价", hidden = true, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "sale_flag", title = "商品状态", hidden = true, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "item_size", title = "规格", hidden = true, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "unit_no", title = "单位", hidden = true, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "" , sum = "0"},

                new PrintGridColumnDTO() {temp_no = -1, field = "main_supcust", title = "供应商编码", hidden = true, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "product_area", title = "产地", hidden = true, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "valid_Months", title = "保质期天数", hidden = true, width = 100, orderIndex = 0, align = "center", halign = "center", formatter = "" , sum = "0"},
                new PrintGridColumnDTO() {temp_no = -1, field = "branch_price", title = "分店变价", hidden = true, width = 100, orderIndex = 0, align = "center", halign = "center", formatter = "" , sum = "0"},
            };
            // Returns all twenty-two entries, hidden ones included, in a list created by this
            // call.
            return colList;
        }
    }
}
