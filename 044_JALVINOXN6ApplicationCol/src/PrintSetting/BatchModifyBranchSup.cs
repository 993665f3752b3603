/*
 * Supplies the default print grid columns for a branch and supplier batch-edit view that, unlike
 * BatchModifyBranchMainSup, has no stock columns. Get builds a new list of column DTOs on each
 * call. Every column has temp_no -1, sum "0" and orderIndex 0, so list position alone orders them.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless IPrintSettings implementation; its column set is fixed in code.
    /// </summary>
    public class BatchModifyBranchSup : IPrintSettings
    {
        /// <summary>
        /// Returns 9 columns. The first five match BatchModifyBranchMainSup. It drops item_stock,
        /// cur_stock and sup_rate, and adds appointed_price with the "price" formatter.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Four columns are visible (item_no, item_name, branch_no, branch_name). Five are
            // hidden: unit_no, supcust_no, supcust_name, sale_way and appointed_price. item_no
            // alone is 100 wide and center-aligned; the rest are 120 wide and left-aligned.
            List<PrintGridColumnDTO> pgColList = new List<PrintGridColumnDTO> {
                           new PrintGridColumnDTO() { temp_no = -1, field = "item_no", title = "货号", hidden = false, width = 100, orderIndex = 0, align = "center", halign = "center", formatter = "", sum = "0" },
                            new PrintGridColumnDTO() { temp_no = -1, field = "item_name", title = "品名", hidden = false, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
                            new PrintGridColumnDTO() { temp_no = -1, field = "unit_no", title = "单位", hidden = true, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
                            new PrintGridColumnDTO() { temp_no = -1, field = "branch_no", title = "分店编码", hidden = false, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
                            new PrintGridColumnDTO() { temp_no = -1, field = "branch_name", title = "分店名称", hidden = false, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
                            new PrintGridColumnDTO() { temp_no = -1, field = "supcust_no", title = "供应商编码", hidden = true, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
                            new PrintGridColumnDTO() { temp_no = -1, field = "supcust_name", title = "供应商名称", hidden = true, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
                            new PrintGridColumnDTO() { temp_no = -1, field = "sale_way", title = "经销方式", hidden = true, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "supFlag", sum = "0" },
                            new PrintGridColumnDTO() { temp_no = -1, field = "appointed_price", title = "约定价格", hidden = true, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "price", sum = "0" },
                           };
            // A new list is returned each time, so edits by one caller stay local to that list.
            return pgColList;
        }
    }
}
