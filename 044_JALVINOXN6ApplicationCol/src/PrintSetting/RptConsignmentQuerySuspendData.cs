/*
 * Builds the default print-grid column layout for a consignment suspend-data report as a list of
 * PrintGridColumnDTO entries, one per result field, and hands it out through the IPrintSettings
 * contract. Each entry pairs a field name with a header caption, a width, a position key
 * (orderIndex), cell and header alignment, a formatter key and a sum flag. Nothing is cached or
 * shared between calls: every call to Get constructs the whole list again, so callers never see
 * each other's edits.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless implementation of IPrintSettings with no fields, so any instance gives the same
    /// layout as any other.
    /// </summary>
    public class RptConsignmentQuerySuspendData : IPrintSettings
    {
        /// <summary>
        /// Returns 20 column descriptors whose widths add up to 1980 (80 + 120 + 80 + 80 + 160 +
        /// ... + 120 + 80).
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Entries are added in the order written. The quantity, price and amount columns
            // (out_qty, out_price, out_amt, in_price) are right-aligned, every other cell is
            // left-aligned, and every header is centred.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
             {
            
new PrintGridColumnDTO()
{
// Every entry sets temp_no to -1, hidden to false and sum to "0", so the descriptors differ only
// in field, title, width, orderIndex, align and formatter.
temp_no = -1,
field = "branch_no",
title = "机构编码",
hidden = false,
width = 80,
orderIndex = 0,
align = "left",
halign = "center",
formatter = "",
sum = "0",
},
new PrintGridColumnDTO()
{
temp_no = -1,
field = "branch_name",
title = "机构名称",
hidden = false,
width = 120,
orderIndex = 1,
align = "left",
halign = "center",
formatter = "",
sum = "0",
},
new PrintGridColumnDTO()
{
temp_no = -1,
field = "item_clsno",
title = "类别编码",
hidden = false,
width = 80,
orderIndex = 2,
align = "left",
halign = "center",
formatter = "",
sum = "0",
},
new PrintGridColumnDTO()
{
temp_no = -1,
field = "item_clsname",
title = "类别名称",
hidden = false,
width = 80,
orderIndex = 3,
align = "left",
halign = "center",
formatter = "",
sum = "0",
},
new PrintGridColumnDTO()
{
temp_no = -1,
field = "voucher_no",
title = "原单号",
hidden = false,
width = 160,
orderIndex = 4,
align = "left",
halign = "center",
formatter = "",
sum = "0",
},
new PrintGridColumnDTO()
{
temp_no = -1,
field = "item_no",
title = "货号",
hidden = false,
width = 110,
orderIndex = 5,
align = "left",
halign = "center",
formatter = "",
sum = "0",
},
new PrintGridColumnDTO()
{
temp_no = -1,
field = "item_name",
title = "品名",
hidden = false,
width = 150,
orderIndex = 6,
align = "left",
halign = "center",
formatter = "",
sum = "0",
},
new PrintGridColumnDTO()
{
temp_no = -1,
field = "out_qty",
title = "数量",
hidden = false,
width = 80,
orderIndex = 7,
align = "right",
halign = "center",
formatter = "qty",
sum = "0",
},
new PrintGridColumnDTO()
{
temp_no = -1,
field = "out_price",
title = "价格",
hidden = false,
width = 80,
orderIndex = 8,
align = "right",
halign = "center",
formatter = "price",
sum = "0",
},
new PrintGridColumnDTO()
{
temp_no = -1,
field = "out_amt",
title = "金额",
hidden = false,
width = 80,
orderIndex = 9,
align = "right",
halign = "center",
formatter = "amount",
sum = "0",
},
new PrintGridColumnDTO()
{
temp_no = -1,
field = "trans_no",
title = "业务类型",
hidden = false,
width = 80,
orderIndex = 10,
align = "left",
halign = "center",
formatter = "transNo",
sum = "0",
},
new PrintGridColumnDTO()
{
temp_no = -1,
field = "oper_date",
title = "日期",
hidden = false,
width = 160,
orderIndex = 10,
align = "left",
halign = "center",
formatter = "datetime",
sum = "0",
},
new PrintGridColumnDTO()
{
temp_no = -1,
field = "item_subno",
title = "自编码",
hidden = false,
width = 120,
orderIndex = 11,
align = "left",
halign = "center",
formatter = "",
sum = "0",
},
new PrintGridColumnDTO()
{
temp_no = -1,
field = "unit_no",
title = "单位",
hidden = false,
width = 80,
orderIndex = 12,
align = "left",
halign = "center",
formatter = "",
sum = "0",
},
new PrintGridColumnDTO()
{
temp_no = -1,
field = "item_size",
title = "规格",
hidden = false,
width = 80,
orderIndex = 13,
align = "left",
halign = "center",
formatter = "",
sum = "0",
},
new PrintGridColumnDTO()
{
temp_no = -1,
field = "product_area",
title = "产地",
hidden = false,
width = 80,
orderIndex = 14,
align = "left",
halign = "center",
formatter = "",
sum = "0",
},
new PrintGridColumnDTO()
{
temp_no = -1,
field = "in_price",
title = "进货价",
hidden = false,
width = 80,
orderIndex = 15,
align = "right",
halign = "center",
formatter = "price",
sum = "0",
},
new PrintGridColumnDTO()
{
temp_no = -1,
field = "main_supcust_no",
title = "主供应商编码",
hidden = false,
width = 80,
orderIndex = 16,
align = "left",
halign = "center",
formatter = "",
sum = "0",
},
new PrintGridColumnDTO()
{
temp_no = -1,
field = "main_supcust_name",
title = "主供应商名称",
hidden = false,
width = 120,
orderIndex = 17,
align = "left",
halign = "center",
formatter = "",
sum = "0",
},
new PrintGridColumnDTO()
{
temp_no = -1,
field = "supcust_sale_way",
title = "经营方式",
hidden = false,
width = 80,
orderIndex = 18,
align = "left",
halign = "center",
formatter = "",
sum = "0",
}
            };
            // The caller gets the only reference to the newly built list and its DTOs, so editing
            // them changes nothing for the next call.
            return list;
        }
    }
}
