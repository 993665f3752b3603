/*
 * Supplies the column layout for a luggage deposit report summarised per branch and item. Get
 * builds a new list of 13 Core.PrintGridColumnDTO entries on each call and returns it, and the
 * class keeps no state. The orderIndex values run from 0 to 12 in list order. Branch and item
 * identity columns come first, then quantity and cost figures, then unit, category and brand.
 * Every entry has temp_no -1, a centred header and sum "0".
 */
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Meets IPrintSettings through Get alone. With no fields, repeated calls return equal but
    /// separate lists.
    /// </summary>
    public class RptLuggageQuerySum : IPrintSettings
    {
        /// <summary>
        /// No column here is hidden, so all 13 entries are marked visible when returned.
        /// </summary>
        public List<Core.PrintGridColumnDTO> Get()
        {
            List<Core.PrintGridColumnDTO> list = new List<Core.PrintGridColumnDTO>();
                    
            // The branch code and name are 80-wide left-aligned text, matching the other luggage
            // layouts.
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
                        
            // The item number, name and self code identify the summarised item, at widths 110, 130
            // and 110, the same as the detailed quantity layout.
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
                width = 130,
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
                width = 110,
                orderIndex = 4,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
                        
            // The quantity comes from limit_qty. It is right-aligned with the "qty" formatter key
            // and is the first numeric column in the list.
            list.Add(new Core.PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "limit_qty",
                title = "数量",
                hidden = false,
                width = 90,
                orderIndex = 5,
                align = "right",
                halign = "center",
                formatter = "qty",
                sum = "0"
            });
                        
            // The cost price takes the "price" formatter key and the cost amount takes "amount".
            // The key is chosen field by field, so a new money column has to name one of them
            // explicitly.
            list.Add(new Core.PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "cost_price",
                title = "成本价",
                hidden = false,
                width = 90,
                orderIndex = 6,
                align = "right",
                halign = "center",
                formatter = "price",
                sum = "0"
            });
                        
            list.Add(new Core.PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "cost_amt",
                title = "成本金额",
                hidden = false,
                width = 90,
                orderIndex = 7,
                align = "right",
                halign = "center",
                formatter = "amount",
                sum = "0"
            });
                        
            // The unit sits at orderIndex 8, after the money columns rather than next to the
            // quantity, and is 60 wide.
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
                        
            // The category code and name follow the unit, then the brand code and name. All four
            // are 80-wide, left-aligned text with no formatter key.
            list.Add(new Core.PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "item_clsno",
                title = "类别编码",
                hidden = false,
                width = 80,
                orderIndex = 9,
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
                orderIndex = 10,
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
                orderIndex = 11,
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
                orderIndex = 12,
                align = "left",
                halign = "center",
                formatter = "",
                sum = "0"
            });
                                                
            // Returns the list in the order built, which is also ascending orderIndex order.
            return list;
        }
    }
}
