/*
 * Supplies the column layout for a luggage deposit report summarised per branch, which sets
 * deposited figures against picked-up figures. Get builds a new list of 11 Core.PrintGridColumnDTO
 * entries on each call and returns it, and the class keeps no state. Quantity columns carry the
 * "qty" formatter key and money columns carry "price". Every entry has temp_no -1, a centred
 * header and sum "0".
 */
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptLuggageQueryQtySum : IPrintSettings
    {
        /// <summary>
        /// After the two branch columns come three groups: deposit, pickup and difference. Each
        /// group has a quantity, an amount and a cost amount, in that order.
        /// </summary>
        public List<Core.PrintGridColumnDTO> Get()
        {
            List<Core.PrintGridColumnDTO> list = new List<Core.PrintGridColumnDTO>();
                    
            // The branch code and name lead the layout, each 80 wide and left-aligned.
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
                        
            // The deposited quantity uses the "qty" key but left body alignment, while the amount
            // columns after it are right-aligned. Alignment is set separately on each entry and
            // does not follow from the formatter key.
            list.Add(new Core.PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "deposit_qty",
                title = "寄存数量",
                hidden = false,
                width = 110,
                orderIndex = 2,
                align = "left",
                halign = "center",
                formatter = "qty",
                sum = "0"
            });
                        
            // The deposit amount and deposit cost amount both use the "price" key at width 90 with
            // right alignment.
            list.Add(new Core.PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "deposit_price",
                title = "寄存金额",
                hidden = false,
                width = 90,
                orderIndex = 4,
                align = "right",
                halign = "center",
                formatter = "price",
                sum = "0"
            });
                        
            list.Add(new Core.PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "depositcost_price",
                title = "寄存成本金额",
                hidden = false,
                width = 90,
                orderIndex = 5,
                align = "right",
                halign = "center",
                formatter = "price",
                sum = "0"
            });
                        
            // The pickup group mirrors the deposit group. Its quantity uses "qty" with left
            // alignment at width 130, and its amount and cost amount use "price" at width 90.
            list.Add(new Core.PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "pickup_qty",
                title = "取货数量",
                hidden = false,
                width = 130,
                orderIndex = 6,
                align = "left",
                halign = "center",
                formatter = "qty",
                sum = "0"
            });
                        
            list.Add(new Core.PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "pickup_price",
                title = "取货金额",
                hidden = false,
                width = 90,
                orderIndex = 7,
                align = "right",
                halign = "center",
                formatter = "price",
                sum = "0"
            });
                        
            list.Add(new Core.PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "pickupcost_price",
                title = "取货成本金额",
                hidden = false,
                width = 90,
                orderIndex = 8,
                align = "right",
                halign = "center",
                formatter = "price",
                sum = "0"
            });
                        
            // The difference group is titled as the gap between deposit and pickup. Its values
            // come from the depi_* fields as supplied, and nothing is computed here.
            list.Add(new Core.PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "depi_qty",
                title = "存取数量差",
                hidden = false,
                width = 110,
                orderIndex = 9,
                align = "left",
                halign = "center",
                formatter = "qty",
                sum = "0"
            });
                        
            list.Add(new Core.PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "depi_price",
                title = "存取金额差",
                hidden = false,
                width = 90,
                orderIndex = 10,
                align = "right",
                halign = "center",
                formatter = "price",
                sum = "0"
            });
                        
            list.Add(new Core.PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "depicost_price",
                title = "存取成本金额差",
                hidden = false,
                width = 90,
                orderIndex = 11,
                align = "right",
                halign = "center",
                formatter = "price",
                sum = "0"
            });
                                                
            // Returns the 11 entries in the order they were added.
            return list;
        }
    }
}
