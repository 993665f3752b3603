/*
 * Describes the printable grid for a member sales detail at the level of individual items sold.
 * Get returns 34 descriptors. The first 21 cover the branch, sale number and time, the item's
 * brand, class, number, name, batch number, production and validity dates, original and sale
 * prices, quantity, unit, line amount, reference cost and margin, and the cashier and salesperson.
 * The 13 after the member-information marker cover card number, name, birthday, address, phone,
 * mobile, card issuer, issuing branch, issuing salesperson, baby birthday, due date and card type.
 * No entry is hidden, and each sets temp_no -1 and sum "0".
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Several member fields also appear in the member-detail and history layouts with different
    /// settings. card_no is 110 wide here against 100 there, and vip_name is titled member name
    /// rather than name. type_name is centered and titled card type name, where there it is
    /// left-aligned and titled card type grade. sale_name is titled card-issuing salesperson here
    /// but salesperson there, while here the salesperson title belongs to sale_man. Edits meant to
    /// keep these printouts consistent therefore have to be made field by field rather than by
    /// copying whole entries.
    /// </summary>
    public class RptVipSaleQueryItemDetail : IPrintSettings
    {
        /// <summary>
        /// Get reads no input, so its result depends only on the literals below. A new list is
        /// built on every call, so a caller may drop, hide or reorder entries, for example leaving
        /// out the member block, without changing what the next call returns.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Formatters follow the kind of value. The sale time uses datetime, and production
            // date, validity date, birthday, baby birthday and due date use date. The original and
            // sale prices use price, quantity uses qty, and line amount, reference cost and
            // reference margin use amount. Every other column has an empty string. Every date
            // column is centered and every formatted number right-aligned. Text columns are mostly
            // left-aligned, but unit_no is right-aligned and type_id and type_name are centered.
            var ret = new List<PrintGridColumnDTO>() {
            new PrintGridColumnDTO
            {
                // The quantity column binds the field string sale_qnty and is titled quantity. The
                // brand, class, item-sum, history and member-detail query layouts bind sale_qty
                // under a sales-quantity title. A column definition copied between these layouts
                // therefore needs its field string checked against the rows it will print. The
                // batch-number title is attached to the item_barcode field.
                temp_no = -1,
                 // 字段名
                field = "branch_no",
                // 表头说明
                title = "分店编码",
                // 是否隐藏
                hidden = false,
                // 列宽度
                width = 100,
                // 列顺序
                orderIndex = 0,
                // 对齐
                align = "left",
                // 表头对齐
                halign = "center" ,
                // 格式化
                formatter = "",
                sum = "0"
            },
            new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "branch_name",
                title = "分店名称",
                hidden = false,
                width = 110,
                orderIndex = 1,
                align = "left",
                halign = "center" ,
                formatter = "",
                sum = "0"
            },
            new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "flow_no",
                title = "单号",
                hidden = false,
                width = 150,
                orderIndex = 2,
                align = "left",
                halign = "center" ,
                formatter = "",
                sum = "0"
            },
            new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "oper_date",
                title = "时间",
                hidden = false,
                width = 150,
                orderIndex = 3,
                align = "center",
                halign = "center" ,
                formatter = "datetime",
                sum = "0"
            },
            new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "item_brandname",
                title = "品牌",
                hidden = false,
                width = 110,
                orderIndex = 4,
                align = "left",
                halign = "center" ,
                formatter = "",
                sum = "0"
            },
            new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "item_clsname",
                title = "类别",
                hidden = false,
                width = 110,
                orderIndex = 5,
                align = "left",
                halign = "center" ,
                formatter = "",
                sum = "0"
            },
            new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "item_no",
                title = "货号",
                hidden = false,
                width = 110,
                orderIndex = 6,
                align = "left",
                halign = "center" ,
                formatter = "",
                sum = "0"
            },
            new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "item_name",
                title = "品名",
                hidden = false,
                width = 130,
                orderIndex = 7,
                align = "left",
                halign = "center" ,
                formatter = "",
                sum = "0"
            },
            new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "item_barcode",
                title = "批次号",
                hidden = false,
                width = 100,
                orderIndex = 8,
                align = "left",
                halign = "center" ,
                formatter = "",
                sum = "0"
            },
            new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "produce_date",
                title = "生产日期",
                hidden = false,
                width = 100,
                orderIndex = 9,
                align = "center",
                halign = "center" ,
                formatter = "date",
                sum = "0"
            },
            new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "valid_date",
                title = "有效期",
                hidden = false,
                width = 100,
                orderIndex = 10,
                align = "center",
                halign = "center" ,
                formatter = "date",
                sum = "0"
            },
            new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "source_price",
                title = "原价",
                hidden = false,
                width = 100,
                orderIndex = 11,
                align = "right",
                halign = "center" ,
                formatter = "price",
                sum = "0"
            },
            new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "sale_price",
                title = "销售价",
                hidden = false,
                width = 100,
                orderIndex = 12,
                align = "right",
                halign = "center" ,
                formatter = "price",
                sum = "0"
            },
            new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "sale_qnty",
                title = "数量",
                hidden = false,
                width = 100,
                orderIndex = 13,
                align = "right",
                halign = "center" ,
                formatter = "qty",
                sum = "0"
            },
            new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "unit_no",
                title = "单位",
                hidden = false,
                width = 100,
                orderIndex = 13,
                align = "right",
                halign = "center" ,
                formatter = "",
                sum = "0"
            },
            new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "sale_money",
                title = "小计金额",
                hidden = false,
                width = 100,
                orderIndex = 14,
                align = "right",
                halign = "center" ,
                formatter = "amount",
                sum = "0"
            },
            new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "cost_amt",
                title = "参考成本价",
                hidden = false,
                width = 90,
                orderIndex = 15,
                align = "right",
                halign = "center" ,
                formatter = "amount",
                sum = "0"
            },
            new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "avg_amt",
                title = "参考毛利",
                hidden = false,
                width = 90,
                orderIndex = 16,
                align = "right",
                halign = "center" ,
                formatter = "amount",
                sum = "0"
            },
            new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "oper_id",
                title = "收银编号",
                hidden = false,
                width = 110,
                orderIndex = 17,
                align = "left",
                halign = "center" ,
                formatter = "",
                sum = "0"
            },
            new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "oper_name",
                title = "收银员名称",
                hidden = false,
                width = 110,
                orderIndex = 18,
                align = "left",
                halign = "center" ,
                formatter = "",
                sum = "0"
            },
            new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "sale_man",
                title = "营业员",
                hidden = false,
                width = 110,
                orderIndex = 19,
                align = "left",
                halign = "center" ,
                formatter = "",
                sum = "0"
            },
            //会员信息  开始

            new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "card_no",
                title = "会员卡号",
                hidden = false,
                width = 110,
                orderIndex = 20,
                align = "left",
                halign = "center" ,
                formatter = "",
                sum = "0"
            },
            new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "vip_name",
                title = "会员名",
                hidden = false,
                width = 110,
                orderIndex = 21,
                align = "left",
                halign = "center" ,
                formatter = "",
                sum = "0"
            },
            new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "birthday",
                title = "会员生日",
                hidden = false,
                width = 110,
                orderIndex = 22,
                align = "center",
                halign = "center" ,
                formatter = "date",
                sum = "0"
            },
            new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "vip_add",
                title = "会员地址",
                hidden = false,
                width = 110,
                orderIndex = 23,
                align = "left",
                halign = "center" ,
                formatter = "",
                sum = "0"
            },
            new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "vip_tel",
                title = "会员电话",
                hidden = false,
                width = 110,
                orderIndex = 24,
                align = "left",
                halign = "center" ,
                formatter = "",
                sum = "0"
            },

            new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "mobile",
                title = "手机",
                hidden = false,
                width = 110,
                orderIndex = 25,
                align = "left",
                halign = "center" ,
                formatter = "",
                sum = "0"
            },
            new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "oper_name1",
                title = "发卡人",
                hidden = false,
                width = 110,
                orderIndex = 26,
                align = "left",
                halign = "center" ,
                formatter = "",
                sum = "0"
            },
            new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "card_issuer_branch_name",
                title = "发卡分店",
                hidden = false,
                width = 110,
                orderIndex = 27,
                align = "left",
                halign = "center" ,
                formatter = "",
                sum = "0"
            },
            new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "sale_name",
                title = "发卡营业员",
                hidden = false,
                width = 110,
                orderIndex = 28,
                align = "left",
                halign = "center" ,
                formatter = "",
                sum = "0"
            },
            new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "baby_birthday",
                title = "宝宝生日",
                hidden = false,
                width = 100,
                orderIndex = 29,
                align = "center",
                halign = "center" ,
                formatter = "date",
                sum = "0"
            },
            new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "pre_birthdate",
                title = "预产期",
                hidden = false,
                width = 100,
                orderIndex = 30,
                align = "center",
                halign = "center" ,
                formatter = "date",
                sum = "0"
            },

            new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "type_id",
                title = "卡类等级",
                hidden = false,
                width = 100,
                orderIndex = 20,
                align = "center",
                halign = "center" ,
                formatter = "",
                sum = "0"
            },
            new PrintGridColumnDTO
            {
                temp_no = -1,
                field = "type_name",
                title = "卡类名称",
                hidden = false,
                width = 100,
                orderIndex = 20,
                align = "center",
                halign = "center" ,
                formatter = "",
                sum = "0"
            },
        };

            // The 34 widths add to 3670. The 21 sale and item columns give 2280: mostly 100 or
            // 110, with 150 for the sale number and time, 130 for the item name and 90 for cost
            // and margin. The nine member columns from card number to issuing salesperson give
            // 9×110 = 990, and the last four give 4×100 = 400. That is roughly nine times the 410
            // of the per-brand and per-class summaries.
            return ret;
        }
    }
}
