/*
 * Supplies the default printable column layout for a full promotion plan report. Get builds and
 * returns a fresh list of 31 PrintGridColumnDTO entries, each giving a data field key, a Chinese
 * header title, a width, an orderIndex and, for some, a formatter key. The class implements
 * IPrintSettings, so callers reach it through that interface's Get; nothing is cached or shared
 * between calls.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Holds no fields, so one instance can serve any number of calls and every call yields the
    /// same column set.
    /// </summary>
    public class RptPromotionPlanFull : IPrintSettings
    {
        /// <summary>
        /// Takes no input and depends on nothing outside the literal entries below, so the result
        /// is fixed at compile time. Entries with no formatter leave that property at whatever
        /// PrintGridColumnDTO defaults it to.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // List position and orderIndex agree only up to send_cert (orderIndex 22). From
            // item_barcode on, the values fall back: item_barcode, branch, vip_type and
            // except_item all use 16, shared with ex_amt_dec, and begin_date through end_time use
            // 5 to 8, shared with parstop through item_name. Code that sorts by orderIndex
            // therefore meets ties, so check both the position and the index when adding or moving
            // a column.
            var printSettings = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO
                {
                    // Every entry sets temp_no to -1. plan_no is the first column (orderIndex 0)
                    // and the only one using the sheetNo formatter. The @ on field only lets the
                    // identifier be written as is; it still binds to the member named field.
                    temp_no = -1, @field = "plan_no", title = "方案编号", width = 140, orderIndex = 0, formatter = "sheetNo",
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1, @field = "plan_name", title = "方案名称", width = 150, orderIndex = 1
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1, @field = "approve_flag", title = "方案状态", width = 55, orderIndex = 2
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1, @field = "rule_no", title = "促销类型", width = 170, orderIndex = 3, formatter = "ruleNo"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1, @field = "range_flag", title = "促销范围", width = 80, orderIndex = 4, formatter = "range"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1, @field = "parstop", title = "是否已终止", width = 150, orderIndex = 5
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1, @field = "item_no", title = "货号", width = 120, orderIndex = 6
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1, @field = "item_subno", title = "自编码", width = 100, orderIndex = 7
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1, @field = "item_name", title = "品名", width = 130, orderIndex = 8
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1, @field = "cls_no", title = "类别", width = 90, orderIndex = 9
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1, @field = "item_clsname", title = "类别名称", width = 100, orderIndex = 10
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1, @field = "brand_no", title = "品牌", width = 90, orderIndex = 11
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1, @field = "item_brandname", title = "品牌名称", width = 100, orderIndex = 12
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1, @field = "amt", title = "买满金额", width = 90, orderIndex = 13, formatter = "amount"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1, @field = "qty", title = "买满数量", width = 90, orderIndex = 14, formatter = "qty"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1, @field = "ex_amt", title = "增加金额", width = 90, orderIndex = 15, formatter = "amount"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1, @field = "ex_amt_dec", title = "减少金额", width = 90, orderIndex = 16, formatter = "amount"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1, @field = "ex_qty", title = "赠送数量", width = 90, orderIndex = 17, formatter = "amount"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1, @field = "limit", title = "限制赠送数量", width = 90, orderIndex = 18, formatter = "qty"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1, @field = "limit_amt", title = "限制赠送金额", width = 90, orderIndex = 19, formatter = "amount"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1, @field = "send_gift", title = "赠送商品范围", width = 90, orderIndex = 20, formatter = "sendGift"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1, @field = "must_buy", title = "必购商品范围", width = 90, orderIndex = 21, formatter = "mustBuy"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1, @field = "send_cert", title = "赠送礼券范围", width = 90, orderIndex = 22, formatter = "sendCert"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1, @field = "item_barcode", title = "批次范围", width = 100, orderIndex = 16, formatter = "itemBarcode"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1, @field = "begin_date", title = "开始日期", width = 75, orderIndex = 5, formatter = "date"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1, @field = "end_date", title = "结束日期", width = 75, orderIndex = 6, formatter = "date"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1, @field = "begin_time", title = "开始时间", width = 55, orderIndex = 7
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1, @field = "end_time", title = "结束时间", width = 55, orderIndex = 8
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1, @field = "branch", title = "促销分店范围", width = 100, orderIndex = 16, formatter = "branch"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1, @field = "vip_type", title = "促销会员范围", width = 100, orderIndex = 16, formatter = "vipType"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1, @field = "except_item", title = "不参与商品范围", width = 100, orderIndex = 16, formatter = "exceptItem"
                }
            };
            // The list is created anew on each call, so a caller may sort, filter or edit it
            // without changing what later calls return.
            return printSettings;
        }
    }
}
