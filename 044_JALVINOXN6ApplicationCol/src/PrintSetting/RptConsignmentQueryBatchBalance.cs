/*
 * Supplies the default print-grid columns for the consignment batch balance query. Branch,
 * supplier, category and item identity come first, then the balance quantity, price and amount,
 * followed by batch, date, business type and item detail fields. Get holds no state, and every
 * column starts visible with a centred header, temp_no -1 and sum "0".
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;
using System.Dynamic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings via Get; the class has no fields and no constructor logic.
    /// </summary>
    public class RptConsignmentQueryBatchBalance : IPrintSettings
    {
        /// <summary>
        /// Builds the list from one collection initializer, so list order is the order written
        /// below.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Twenty entries with orderIndex running 0 to 19 in the same order as the list, and
            // widths summing to 2000 (batch_no and oper_date are the widest at 160). Codes and
            // names are left-aligned with an empty formatter. settle_qty, settle_price and
            // settle_amt are right-aligned with the qty, price and amount keys, and purchase_tax
            // also uses amount. oper_date uses datetime and trans_no uses transNo, both
            // left-aligned. purchase_spec is right-aligned but has an empty formatter.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO> {
            new PrintGridColumnDTO { temp_no = -1m, field = "branch_no", title = "机构编码", hidden = false, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "branch_name", title = "机构名称", hidden = false, width = 120, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "supcust_no", title = "供应商编码", hidden = false, width = 90, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "supcust_name", title = "供应商名称", hidden = false, width = 130, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "item_clsno", title = "类别编码", hidden = false, width = 80, orderIndex = 4, align = "left", halign = "center", formatter = "", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "item_clsname", title = "类别名称", hidden = false, width = 80, orderIndex = 5, align = "left", halign = "center", formatter = "", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "item_no", title = "货号", hidden = false, width = 110, orderIndex = 6, align = "left", halign = "center", formatter = "", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "item_name", title = "品名", hidden = false, width = 150, orderIndex = 7, align = "left", halign = "center", formatter = "", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "settle_qty", title = "结存数量", hidden = false, width = 80, orderIndex = 8, align = "right", halign = "center", formatter = "qty", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "settle_price", title = "结存单价", hidden = false, width = 80, orderIndex = 9, align = "right", halign = "center", formatter = "price", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "settle_amt", title = "结存金额", hidden = false, width = 80, orderIndex = 10, align = "right", halign = "center", formatter = "amount", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "batch_no", title = "批次号", hidden = false, width = 160, orderIndex = 11, align = "left", halign = "center", formatter = "", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "oper_date", title = "日期", hidden = false, width = 160, orderIndex = 12, align = "left", halign = "center", formatter = "datetime", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "trans_no", title = "业务类型", hidden = false, width = 80, orderIndex = 13, align = "left", halign = "center", formatter = "transNo", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "supcust_sale_way", title = "经营方式", hidden = false, width = 80, orderIndex = 14, align = "left", halign = "center", formatter = "", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "purchase_spec", title = "进货规格", hidden = false, width = 80, orderIndex = 15, align = "right", halign = "center", formatter = "", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "purchase_tax", title = "进项税", hidden = false, width = 80, orderIndex = 16, align = "right", halign = "center", formatter = "amount", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "unit_no", title = "单位", hidden = false, width = 80, orderIndex = 17, align = "left", halign = "center", formatter = "", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "item_size", title = "规格", hidden = false, width = 80, orderIndex = 18, align = "left", halign = "center", formatter = "", sum = "0" },
            new PrintGridColumnDTO { temp_no = -1m, field = "product_area", title = "产地", hidden = false, width = 80, orderIndex = 19, align = "left", halign = "center", formatter = "", sum = "0" }
            };
            // Returning a new instance means edits by one caller, such as hiding, resizing or
            // reordering columns, do not reach later calls.
            return list;
        }
    }
}
