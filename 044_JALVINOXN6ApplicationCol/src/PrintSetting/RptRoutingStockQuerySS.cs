/*
 * Returns the default print columns for a routing stock query built around the routing_ss_qty and
 * routing_ss_amt fields, through the IPrintSettings contract. Get builds twenty-one
 * PrintGridColumnDTO entries. These are identifying text columns for sheet, status, branch, item,
 * customer, category, brand, size and unit, plus three quantity and amount pairs: real, order and
 * routing_ss. The method holds no state and reads nothing from elsewhere, so every call gives a
 * fresh, identical list regardless of call order.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;


namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Matches RptRoutingStockQueryPO column for column, with two exceptions. The in-transit fields
    /// are routing_ss_qty and routing_ss_amt instead of the routing_po pair. The supcust_no and
    /// supcust_name columns keep the same field names but are titled as customer code and name
    /// rather than supplier code and name.
    /// </summary>
    public class RptRoutingStockQuerySS : IPrintSettings
    {
        /// <summary>
        /// A new list is created per call, so changing widths, hidden flags or order on the
        /// returned objects has no effect on later calls. Widths sum to 2120, the same as the PO
        /// layout, because every column keeps the same width there: 150 for sheet_no, 100 for
        /// quantities, 120 for amounts, down to 50 for unit_no.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs from 0 to 20 in step with list position, with no repeats or gaps.
            // Sort order by index and list order therefore agree, and both depend on keeping the
            // indexes consecutive when a column is added or removed. routing_ss_qty and
            // routing_ss_amt hold indexes 10 and 11, between the order pair and supcust_no.
            return new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO
                {
                    // Quantity columns (real_qty, order_qty, routing_ss_qty) are right aligned,
                    // 100 wide, formatter qty; their amount partners are right aligned, 120 wide,
                    // formatter amount. Every other column is left aligned text with an empty
                    // formatter. temp_no = -1, halign = center, hidden = false and sum = "0" are
                    // identical on every entry.
                    temp_no = -1,
                    field = "sheet_no",
                    title = "单号",
                    hidden = false,
                    width = 150,
                    orderIndex = 0,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "order_status",
                    title = "单据状态",
                    hidden = false,
                    width = 70,
                    orderIndex = 1,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
				new PrintGridColumnDTO
				{
					temp_no = -1,
					field = "branch_no",
					title = "分店编码",
					hidden = false,
					width = 70,
					orderIndex = 2,
					align = "left",
					halign = "center",
					formatter = "",
					sum = "0"
				},
				new PrintGridColumnDTO
				{
					temp_no = -1,
					field = "branch_name",
					title = "分店名称",
					hidden = false,
					width = 140,
					orderIndex = 3,
					align = "left",
					halign = "center",
					formatter = "",
					sum = "0"
				},new PrintGridColumnDTO
				{
					temp_no = -1,
					field = "item_no",
					title = "货号",
					hidden = false,
					width = 110,
					orderIndex = 4,
					align = "left",
					halign = "center",
					formatter = "",
					sum = "0"
				},
				new PrintGridColumnDTO
				{
					temp_no = -1,
					field = "item_name",
					title = "品名",
					hidden = false,
					width = 140,
					orderIndex = 5,
					align = "left",
					halign = "center",
					formatter = "",
					sum = "0"
				},
				new PrintGridColumnDTO
				{
					temp_no = -1,
					field = "real_qty",
					title = "订单数量",
					hidden = false,
					width = 100,
					orderIndex = 6,
					align = "right",
					halign = "center",
					formatter = "qty",
					sum = "0"
				},
				new PrintGridColumnDTO
				{
					temp_no = -1,
					field = "real_amt",
					title = "订单金额",
					hidden = false,
					width = 120,
					orderIndex = 7,
					align = "right",
					halign = "center",
					formatter = "amount",
					sum = "0"
				},
				new PrintGridColumnDTO
				{
					temp_no = -1,
					field = "order_qty",
					title = "到货数量",
					hidden = false,
					width = 100,
					orderIndex = 8,
					align = "right",
					halign = "center",
					formatter = "qty",
					sum = "0"
				},
				new PrintGridColumnDTO
				{
					temp_no = -1,
					field = "order_amt",
					title = "到货金额",
					hidden = false,
					width = 120,
					orderIndex = 9,
					align = "right",
					halign = "center",
					formatter = "amount",
					sum = "0"
				},
				new PrintGridColumnDTO
				{
					temp_no = -1,
					field = "routing_ss_qty",
					title = "在途量",
					hidden = false,
					width = 100,
					orderIndex = 10,
					align = "right",
					halign = "center",
					formatter = "qty",
					sum = "0"
				},
				new PrintGridColumnDTO
				{
					temp_no = -1,
					field = "routing_ss_amt",
					title = "在途金额",
					hidden = false,
					width = 120,
					orderIndex = 11,
					align = "right",
					halign = "center",
					formatter = "amount",
					sum = "0"
				},
				new PrintGridColumnDTO
				{
					temp_no = -1,
					field = "supcust_no",
					title = "客户编码",
					hidden = false,
					width = 70,
					orderIndex = 12,
					align = "left",
					halign = "center",
					formatter = "",
					sum = "0"
				},
				new PrintGridColumnDTO
				{
					temp_no = -1,
					field = "supcust_name",
					title = "客户名称",
					hidden = false,
					width = 100,
					orderIndex = 13,
					align = "left",
					halign = "center",
					formatter = "",
					sum = "0"
				},
				new PrintGridColumnDTO
				{
					temp_no = -1,
					field = "item_clsno",
					title = "类别编码",
					hidden = false,
					width = 80,
					orderIndex = 14,
					align = "left",
					halign = "center",
					formatter = "",
					sum = "0"
				},
				new PrintGridColumnDTO
				{
					temp_no = -1,
					field = "item_clsname",
					title = "类别名称",
					hidden = false,
					width = 110,
					orderIndex = 15,
					align = "left",
					halign = "center",
					formatter = "",
					sum = "0"
				},
				new PrintGridColumnDTO
				{
					temp_no = -1,
					field = "item_brand",
					title = "品牌编码",
					hidden = false,
					width = 80,
					orderIndex = 16,
					align = "left",
					halign = "center",
					formatter = "",
					sum = "0"
				},
				new PrintGridColumnDTO
				{
					temp_no = -1,
					field = "item_brandname",
					title = "品牌名称",
					hidden = false,
					width = 110,
					orderIndex = 17,
					align = "left",
					halign = "center",
					formatter = "",
					sum = "0"
				},
				new PrintGridColumnDTO
				{
					temp_no = -1,
					field = "item_subno",
					title = "自编码",
					hidden = false,
					width = 110,
					orderIndex = 18,
					align = "left",
					halign = "center",
					formatter = "",
					sum = "0"
				},
				new PrintGridColumnDTO
				{
					temp_no = -1,
					field = "item_size",
					title = "规格",
					hidden = false,
					width = 70,
					orderIndex = 19,
					align = "left",
					halign = "center",
					formatter = "",
					sum = "0"
				},
				new PrintGridColumnDTO
				{
					temp_no = -1,
					field = "unit_no",
					title = "单位",
					hidden = false,
					width = 50,
					orderIndex = 20,
					align = "left",
					halign = "center",
					formatter = "",
					sum = "0"
				}
            };
        }
    }

}
