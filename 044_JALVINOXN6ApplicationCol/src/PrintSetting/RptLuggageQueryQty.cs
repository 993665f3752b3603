/*
 * Builds the default print-grid column layout for a luggage deposit query listed by quantity, with
 * one row per deposited item line. Get creates a new list on every call, appends one
 * Core.PrintGridColumnDTO per column and returns the whole list. The class keeps no state between
 * calls. Each entry binds a data field name to a Chinese header title and carries a width, a body
 * alignment, a formatter key and a visibility flag. Every entry sets temp_no to -1, a centred
 * header and sum "0".
 */
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Meets IPrintSettings through its single Get method. It holds no fields, so one instance can
    /// serve any number of calls and each call gets the same layout.
    /// </summary>
    public class RptLuggageQueryQty : IPrintSettings
    {
        /// <summary>
        /// Returns 26 columns. They are appended in ascending orderIndex order, so a column's
        /// position in the list and its orderIndex sort the same way.
        /// </summary>
        public List<Core.PrintGridColumnDTO> Get()
        {
            // Builds a fresh list on each call and caches nothing, so a caller that edits one
            // result never sees those edits in the next result.
            List<Core.PrintGridColumnDTO> list = new List<Core.PrintGridColumnDTO>();
                    
            // The first column is the branch code: left-aligned text with no formatter key. Every
            // entry in this list uses halign "center", so only the body alignment varies from
            // column to column.
            list.Add(new Core.PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "branch_no",
                title = "分店编码",
                hidden = false,
                width = 80,
                orderIndex = 0,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
                       
            list.Add(new Core.PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "branch_name",
                title = "分店名称",
                hidden = false,
                width = 80,
                orderIndex = 1,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
                        
            // The deposit flow number gets width 150, the largest of the visible columns in this
            // layout.
            list.Add(new Core.PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "flow_no",
                title = "寄存流水单号",
                hidden = false,
                width = 150,
                orderIndex = 2,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
                        
            // The item number, name and self code identify each row's goods, at widths 110, 130
            // and 110.
            list.Add(new Core.PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "item_no",
                title = "货号",
                hidden = false,
                width = 110,
                orderIndex = 3,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
                        
            list.Add(new Core.PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "item_name",
                title = "品名",
                hidden = false,
                width = 130,
                orderIndex = 4,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
                        
            list.Add(new Core.PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "item_subno",
                title = "自编码",
                hidden = false,
                width = 110,
                orderIndex = 5,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
                        
            // The quantity column reads the limit_qty field. It is the only right-aligned column
            // in this list and the only one with the "qty" formatter key.
            list.Add(new Core.PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "limit_qty",
                title = "数量",
                hidden = false,
                width = 90,
                orderIndex = 7,
                align = "right",
                halign = "center",
                formatter = "qty",
                sum = "0"
            });
                        
            // The unit column is the narrowest at width 60, and it is left-aligned plain text.
            list.Add(new Core.PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "unit_no",
                title = "单位",
                hidden = false,
                width = 60,
                orderIndex = 8,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
                        
            // The header reads batch number while the bound field is item_barcode. Title and field
            // are paired exactly as written, so renaming either one changes what the printed
            // column shows.
            list.Add(new Core.PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "item_barcode",
                title = "批次号",
                hidden = false,
                width = 80,
                orderIndex = 9,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
                        
            // The production and validity date columns use the "dateNotBySetting" formatter key
            // with centred body text. The operation and last-pickup dates below use "date"
            // instead, so swapping one key for the other changes which formatter name the caller
            // receives for that column.
            list.Add(new Core.PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "produce_date",
                title = "生产日期",
                hidden = false,
                width = 100,
                orderIndex = 10,
                align = "center",
                halign = "center",
                formatter = "dateNotBySetting",
                sum = "0"
            });
                        
            list.Add(new Core.PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "valid_date",
                title = "有效期",
                hidden = false,
                width = 100,
                orderIndex = 11,
                align = "center",
                halign = "center",
                formatter = "dateNotBySetting",
                sum = "0"
            });
                        
            // The operation date and last pickup date both use the plain "date" key, at widths 120
            // and 130, and are centred like the other date columns.
            list.Add(new Core.PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "oper_date",
                title = "操作日期",
                hidden = false,
                width = 120,
                orderIndex = 12,
                align = "center",
                halign = "center",
                formatter = "date",
                sum = "0"
            });
                        
            list.Add(new Core.PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "last_pick_date",
                title = "上次取货日期",
                hidden = false,
                width = 130,
                orderIndex = 13,
                align = "center",
                halign = "center",
                formatter = "date",
                sum = "0"
            });
                        
            // The cashier code and name, then the salesperson code and name, form code/name pairs.
            // Each is 80 wide, left-aligned and has no formatter key.
            list.Add(new Core.PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "oper_id",
                title = "收银员编码",
                hidden = false,
                width = 80,
                orderIndex = 14,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
                        
            list.Add(new Core.PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "oper_name",
                title = "收银员名称",
                hidden = false,
                width = 80,
                orderIndex = 15,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
                        
            list.Add(new Core.PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "sale_man",
                title = "营业员编码",
                hidden = false,
                width = 80,
                orderIndex = 16,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
                        
            list.Add(new Core.PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "sale_name",
                title = "营业员名称",
                hidden = false,
                width = 80,
                orderIndex = 17,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
                        
            // The deposit number is followed by the depositor's name and phone. cust_tel is shown
            // as plain left-aligned text with an empty formatter key, so it gets no numeric
            // formatting.
            list.Add(new Core.PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "card_no",
                title = "寄存号",
                hidden = false,
                width = 80,
                orderIndex = 18,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
                        
            list.Add(new Core.PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "cust_name",
                title = "寄存人名称",
                hidden = false,
                width = 80,
                orderIndex = 19,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
                        
            list.Add(new Core.PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "cust_tel",
                title = "寄存人电话",
                hidden = false,
                width = 80,
                orderIndex = 20,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
                        
            // The category and brand code/name pairs use the same 80-wide, left-aligned text
            // layout as the other code/name columns.
            list.Add(new Core.PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "item_clsno",
                title = "类别编码",
                hidden = false,
                width = 80,
                orderIndex = 21,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
                        
            list.Add(new Core.PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "item_clsname",
                title = "类别名称",
                hidden = false,
                width = 80,
                orderIndex = 22,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
                        
            list.Add(new Core.PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "item_brand",
                title = "品牌编码",
                hidden = false,
                width = 80,
                orderIndex = 23,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
                        
            list.Add(new Core.PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "item_brandname",
                title = "品牌名称",
                hidden = false,
                width = 80,
                orderIndex = 24,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
                        
            // The remark column is 130 wide, wider than the 80-wide code columns around it.
            list.Add(new Core.PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "memo",
                title = "备注",
                hidden = false,
                width = 130,
                orderIndex = 25,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
                        
            // The serial number column is the only one marked hidden in this list. It stays in the
            // returned list with width 180 and orderIndex 26, so changing hidden alone is enough
            // to show it.
            list.Add(new Core.PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "item_sn",
                title = "序列号",
                hidden = true,
                width = 180,
                orderIndex = 26,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
                                                
            // Returns the list exactly as built. Nothing here sorts it by orderIndex or drops
            // hidden entries.
            return list;
        }
    }
}
