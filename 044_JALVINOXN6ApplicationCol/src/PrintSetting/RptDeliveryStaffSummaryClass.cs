/*
 * Builds a fixed list of 21 print-grid column definitions, one per data field, covering delivery
 * staff, area, delivery date, member, item, quantity, price, brand, category and remark. The
 * class's only member, Get, creates new PrintGridColumnDTO objects on every call and returns them
 * in a new list, so no state is shared between calls and a caller may edit or reorder the result
 * freely. List order and orderIndex run together from 0 to 20, and each field string names the
 * value a column reads from the rows being printed.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings, so it can be passed to code that asks a print setting for its
    /// columns through Get; the class holds no fields.
    /// </summary>
    public class RptDeliveryStaffSummaryClass : IPrintSettings
    {
        /// <summary>
        /// Reads no input and builds everything from literals, so the result is the same 21 columns
        /// on every call and is never empty.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // A new list per call keeps separate callers from sharing or mutating the same column
            // objects.
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>();

            // Every column in this list uses temp_no -1, halign "center" and sum "0", and none is
            // hidden; only field, title, width, align and formatter vary. The delivery staff
            // number ("送奶员编号") opens the list at orderIndex 0.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "order_man",

                // 列名称  
                title = "送奶员编号",
                hidden = false,
                width = 120,
                orderIndex = 0,
                align = "left",
                halign = "center",
                formatter = string.Empty,
                sum = "0"
            });
            // The staff name column is the widest in this list at 180; every other column is 120
            // or narrower.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "name",

                // 列名称  
                title = "送奶员名称",
                hidden = false,
                width = 180,
                orderIndex = 1,
                align = "left",
                halign = "center",
                formatter = string.Empty,
                sum = "0"
            });
            // Area code and area name follow at orderIndex 2 and 3, so the first four positions
            // identify the staff member and the area.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "area_id",

                // 列名称  
                title = "区域编号",
                hidden = false,
                width = 80,
                orderIndex = 2,
                align = "left",
                halign = "center",
                formatter = string.Empty,
                sum = "0"
            });
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "area_name",

                // 列名称  
                title = "区域名称",
                hidden = false,
                width = 120,
                orderIndex = 3,
                align = "left",
                halign = "center",
                formatter = string.Empty,
                sum = "0"
            });
            // valid_date is the only column here whose formatter is "date"; the plain text columns
            // around it pass string.Empty instead.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "valid_date",

                // 列名称  
                title = "派送日期",
                hidden = false,
                width = 120,
                orderIndex = 4,
                align = "left",
                halign = "center",
                formatter = "date",
                sum = "0"
            });
            // Member ID and member name (orderIndex 5 and 6) come before the item columns; the
            // name column is 80 wide, narrower than the ID column at 100.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "vip_card_id",

                // 列名称  
                title = "会员ID",
                hidden = false,
                width = 100,
                orderIndex = 5,
                align = "left",
                halign = "center",
                formatter = string.Empty,
                sum = "0"
            });
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "vip_card_name",

                // 列名称  
                title = "会员名称",
                hidden = false,
                width = 80,
                orderIndex = 6,
                align = "left",
                halign = "center",
                formatter = string.Empty,
                sum = "0"
            });
            // Item number and item name start the product block, which runs through delivery time,
            // address, self-assigned code, unit and size up to orderIndex 13.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "item_no",

                // 列名称  
                title = "货号",
                hidden = false,
                width = 120,
                orderIndex = 7,
                align = "left",
                halign = "center",
                formatter = string.Empty,
                sum = "0"
            });
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "item_name",

                // 列名称  
                title = "品名",
                hidden = false,
                width = 120,
                orderIndex = 8,
                align = "left",
                halign = "center",
                formatter = string.Empty,
                sum = "0"
            });
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "delivery_time_name",

                // 列名称  
                title = "派送时间",
                hidden = false,
                width = 100,
                orderIndex = 9,
                align = "left",
                halign = "center",
                formatter = string.Empty,
                sum = "0"
            });
            // The delivery address column uses width 100, the same as the delivery-time column
            // before it.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "vip_address",

                // 列名称  
                title = "派送地址",
                hidden = false,
                width = 100,
                orderIndex = 10,
                align = "left",
                halign = "center",
                formatter = string.Empty,
                sum = "0"
            });
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "item_subno",

                // 列名称  
                title = "自编码",
                hidden = false,
                width = 100,
                orderIndex = 11,
                align = "left",
                halign = "center",
                formatter = string.Empty,
                sum = "0"
            });
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "unit_no",

                // 列名称  
                title = "单位",
                hidden = false,
                width = 80,
                orderIndex = 12,
                align = "left",
                halign = "center",
                formatter = string.Empty,
                sum = "0"
            });
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "item_size",

                // 列名称  
                title = "规格",
                hidden = false,
                width = 80,
                orderIndex = 13,
                align = "left",
                halign = "center",
                formatter = string.Empty,
                sum = "0"
            });
            // Quantity and unit price are the only right-aligned columns in this list; they use
            // the formatter keys "qty" and "amount", and their sum flag stays "0" like every other
            // column here.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "real_qty",

                // 列名称  
                title = "数量",
                hidden = false,
                width = 80,
                orderIndex = 14,
                align = "right",
                halign = "center",
                formatter = "qty",
                sum = "0"
            });
            // valid_price is titled unit price ("单价"); this list has no line-total column, so any
            // amount shown per row comes from this field alone.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "valid_price",

                // 列名称  
                title = "单价",
                hidden = false,
                width = 120,
                orderIndex = 15,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            });
            // Brand code and name, then category code and name (orderIndex 16 to 19), follow the
            // same code-then-name pairing used for staff, area and member.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "item_brand",

                // 列名称  
                title = "品牌",
                hidden = false,
                width = 100,
                orderIndex = 16,
                align = "left",
                halign = "center",
                formatter = string.Empty,
                sum = "0"
            });
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "item_brandname",

                // 列名称  
                title = "品牌名称",
                hidden = false,
                width = 80,
                orderIndex = 17,
                align = "left",
                halign = "center",
                formatter = string.Empty,
                sum = "0"
            });
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "item_clsno",

                // 列名称  
                title = "类别",
                hidden = false,
                width = 100,
                orderIndex = 18,
                align = "left",
                halign = "center",
                formatter = string.Empty,
                sum = "0"
            });
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "item_clsname",

                // 列名称  
                title = "类别名称",
                hidden = false,
                width = 120,
                orderIndex = 19,
                align = "left",
                halign = "center",
                formatter = string.Empty,
                sum = "0"
            });
            // memo closes the list at orderIndex 20; a column appended after it would take 21 to
            // keep the indices continuous with the list order.
            columns.Add(new PrintGridColumnDTO()
            {
                temp_no = -1,
                // 列字段  
                field = "memo",

                // 列名称  
                title = "备注",
                hidden = false,
                width = 100,
                orderIndex = 20,
                align = "left",
                halign = "center",
                formatter = string.Empty,
                sum = "0"
            });
            // Returns the 21 entries in insertion order; inserting or removing one in the middle
            // means renumbering the orderIndex values after it if the two orders should stay
            // aligned.
            return columns;
        }
    }

}
