/*
 * Supplies the column layout for a joint-operation sales report, with rows keyed by branch,
 * supplier and item. Get returns a new list of 14 Core.PrintGridColumnDTO entries on each call,
 * and the class holds no state. Left-aligned identity columns come first, followed by
 * right-aligned sales, rate, flag and tax columns. The numeric columns use the "qty" or "amount"
 * formatter keys. Every entry has temp_no -1, a centred header and sum "0".
 */
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Meets IPrintSettings through Get and holds no fields, so each call builds the same layout
    /// from scratch.
    /// </summary>
    public class RptLyJointSale : IPrintSettings
    {
        /// <summary>
        /// Two of the 14 columns, tax rate and tax amount, are returned hidden. The other 12 are
        /// visible.
        /// </summary>
        public List<Core.PrintGridColumnDTO> Get()
        {
            // The list is built new on every call, so callers may change or reorder the entries
            // they receive.
            List<Core.PrintGridColumnDTO> list = new List<Core.PrintGridColumnDTO>();
                    
            // The branch column is titled as the organisation and is 120 wide.
            list.Add(new Core.PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "branch_no",
                title = "机构",
                hidden = false,
                width = 120,
                orderIndex = 0,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
                       
            // The supplier code and name follow, at widths 90 and 130, both left-aligned.
            list.Add(new Core.PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "supcust_no",
                title = "供应商编码",
                hidden = false,
                width = 90,
                orderIndex = 0,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
                        
            list.Add(new Core.PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "supcust_name",
                title = "供应商名称",
                hidden = false,
                width = 130,
                orderIndex = 1,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
                        
            // The item number, name and self code are wider here than in the luggage layouts, at
            // 110, 150 and 120.
            list.Add(new Core.PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "item_no",
                title = "货号",
                hidden = false,
                width = 110,
                orderIndex = 2,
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
                width = 150,
                orderIndex = 3,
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
                width = 120,
                orderIndex = 4,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
                        
            // The specification column is the narrowest in this list at width 70, and it is
            // left-aligned.
            list.Add(new Core.PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "item_size",
                title = "规格",
                hidden = false,
                width = 70,
                orderIndex = 5,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
                        
            // The sales quantity uses the "qty" key and the sales amount uses "amount". Both are
            // right-aligned at width 80.
            list.Add(new Core.PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "sale_qty",
                title = "销售数量",
                hidden = false,
                width = 80,
                orderIndex = 6,
                align = "right",
                halign = "center",
                formatter = "qty",
                sum = "0"
            });
                        
            list.Add(new Core.PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "sale_amt",
                title = "销售金额",
                hidden = false,
                width = 80,
                orderIndex = 7,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            });
                        
            // The joint-operation deduction rate also uses the "amount" formatter key, so the
            // caller receives the same key for this rate as for the money columns around it.
            list.Add(new Core.PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "sup_ly_rate",
                title = "联营扣率",
                hidden = false,
                width = 80,
                orderIndex = 8,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            });
                        
            // The rate amount column is right-aligned at width 80 with the "amount" key, like
            // sales amount.
            list.Add(new Core.PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "rate_amt",
                title = "扣率金额",
                hidden = false,
                width = 80,
                orderIndex = 9,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            });
                        
            // The account-generation flag is right-aligned but has an empty formatter key, so its
            // value carries no formatter name.
            list.Add(new Core.PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "pay_flag",
                title = "账款生成标志",
                hidden = false,
                width = 80,
                orderIndex = 11,
                align = "right",
                halign = "center",
                formatter = "",
                sum = "0"
            });
                        
            // The tax rate and tax amount are added with hidden set to true. They keep widths 80
            // and 100 and orderIndex 12 and 13, so changing hidden alone is enough to show them.
            list.Add(new Core.PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "tax",
                title = "税率",
                hidden = true,
                width = 80,
                orderIndex = 12,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            });
                        
            list.Add(new Core.PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "tax_amount",
                title = "税额",
                hidden = true,
                width = 100,
                orderIndex = 13,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            });
                                                
            // Returns all 14 entries, hidden ones included, in the order they were added.
            return list;
        }
    }
}
