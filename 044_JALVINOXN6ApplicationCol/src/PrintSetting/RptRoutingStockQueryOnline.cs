/*
 * Supplies a fixed default set of print grid columns through the IPrintSettings contract. Get
 * builds eighteen PrintGridColumnDTO entries, one per data field, and returns them in display
 * order. Nothing is kept between calls and nothing is read from elsewhere, so every call yields an
 * identical, independent list. Text fields are left aligned with no formatter, while the two
 * numeric fields use the qty and amount formatters and are right aligned.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;


namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Has no fields, so one instance can serve any number of callers. Compared with
    /// RptRoutingStockQueryPO and RptRoutingStockQuerySS, it adds a leading order_type column and
    /// lacks their arrival and in-transit quantity and amount columns.
    /// </summary>
    public class RptRoutingStockQueryOnline : IPrintSettings
    {
        /// <summary>
        /// Returns a new list on every call, so a caller may reorder, hide or remove entries
        /// without changing what the next caller receives. Across the eighteen columns the widths
        /// total 1780 (100 + 150 + 70 + … + 50).
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Entry order and orderIndex do not match one to one. order_type and sheet_no both
            // carry 0, and the rest run from 1 to 7. After real_amt the numbering resumes at 12
            // for supcust_no and climbs to 20 for unit_no, so a sort by orderIndex leaves the
            // first two entries tied.
            return new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO
                {
                    // temp_no = -1, hidden = false, halign = center and sum = "0" (a string, not a
                    // number) are the same on every entry. Only field, title, width, orderIndex,
                    // align and formatter vary, so a new column is made by copying an entry of the
                    // same kind and changing those six.
                    temp_no = -1,
                    field = "order_type",
                    title = "数据来源",
                    hidden = false,
                    width = 100,
                    orderIndex = 0,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                },
                new PrintGridColumnDTO
                {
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
