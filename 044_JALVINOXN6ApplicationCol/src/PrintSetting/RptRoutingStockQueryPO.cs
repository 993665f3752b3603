/*
 * Returns the default print columns for a routing stock query built around the routing_po_qty and
 * routing_po_amt fields, through the IPrintSettings contract. Get builds twenty-one
 * PrintGridColumnDTO entries. These are identifying text columns for sheet, status, branch, item,
 * supplier, category, brand, size and unit, plus three quantity and amount pairs: real, order and
 * routing_po. Nothing is cached or read from outside, so every call returns a fresh, identical
 * list and call order does not matter.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;


namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Shares its layout with RptRoutingStockQuerySS except in two places: the in-transit field
    /// names (routing_po_* here, routing_ss_* there) and the titles of supcust_no and supcust_name,
    /// which name a supplier here and a customer there. Against RptRoutingStockQueryOnline it drops
    /// order_type and adds order_qty, order_amt, routing_po_qty and routing_po_amt.
    /// </summary>
    public class RptRoutingStockQueryPO : IPrintSettings
    {
        /// <summary>
        /// Builds the list anew on each call, so callers may alter or remove entries freely. Widths
        /// total 2120: the 1780 of the Online layout, less 100 for order_type, plus 100 + 120 + 100
        /// + 120 for the four added numeric columns.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Here orderIndex matches each entry's position exactly, from 0 for sheet_no to 20 for
            // unit_no, with no gaps or repeats. Sorting by orderIndex and keeping list order
            // therefore give the same sequence. A column inserted mid-list keeps that true only if
            // the indexes after it are shifted up by one.
            return new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO
                {
                    // Each quantity column (real_qty, order_qty, routing_po_qty) has width 100 and
                    // formatter qty, and each matching amount column has width 120 and formatter
                    // amount; all six are right aligned. Text columns are left aligned with an
                    // empty formatter. temp_no = -1, halign = center, hidden = false and sum = "0"
                    // are identical on all twenty-one entries.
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
					field = "routing_po_qty",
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
					field = "routing_po_amt",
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
					title = "供应商编码",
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
					title = "供应商名称",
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
