/*
 * Supplies the default print grid columns for a branch and supplier batch-edit view that also
 * shows stock. Get builds the columns as new objects on every call and returns them as a list.
 * Each column uses the same pattern: temp_no is -1, sum is "0", orderIndex is 0, and width is 120
 * except the 100-wide, center-aligned item_no. Because orderIndex never differs, the only ordering
 * shown is list position.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings with one stateless Get method, so any number of instances return
    /// equal columns.
    /// </summary>
    public class BatchModifyBranchMainSup : IPrintSettings
    {
        /// <summary>
        /// Returns 11 columns: 6 visible (item_no, item_name, branch_no, branch_name, item_stock,
        /// cur_stock) and 5 hidden (unit_no, supcust_no, supcust_name, sale_way, sup_rate).
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Only item_stock ("stock"), cur_stock ("qty"), sale_way ("supFlag") and sup_rate
            // ("amount") name a formatter; an empty formatter string is used everywhere else.
            List<PrintGridColumnDTO> pgColList = new List<PrintGridColumnDTO> {
                            new PrintGridColumnDTO() { temp_no = -1, field = "item_no", title = "货号", hidden = false, width = 100, orderIndex = 0, align = "center", halign = "center", formatter = "", sum = "0" },
                            new PrintGridColumnDTO() { temp_no = -1, field = "item_name", title = "品名", hidden = false, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
                            new PrintGridColumnDTO() { temp_no = -1, field = "unit_no", title = "单位", hidden = true, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
                            new PrintGridColumnDTO() { temp_no = -1, field = "branch_no", title = "分店编码", hidden = false, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
                            new PrintGridColumnDTO() { temp_no = -1, field = "branch_name", title = "分店名称", hidden = false, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
                            new PrintGridColumnDTO() { temp_no = -1, field = "item_stock", title = "是否管理库存", hidden = false, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "stock", sum = "0" },
                            new PrintGridColumnDTO() { temp_no = -1, field = "cur_stock", title = "当前库存", hidden = false, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "qty", sum = "0" },
                            new PrintGridColumnDTO() { temp_no = -1, field = "supcust_no", title = "供应商编码", hidden = true, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
                            new PrintGridColumnDTO() { temp_no = -1, field = "supcust_name", title = "供应商名称", hidden = true, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
                            new PrintGridColumnDTO() { temp_no = -1, field = "sale_way", title = "经销方式", hidden = true, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "supFlag", sum = "0" },
                            new PrintGridColumnDTO() { temp_no = -1, field = "sup_rate", title = "扣率", hidden = true, width = 120, orderIndex = 0, align = "left", halign = "center", formatter = "amount", sum = "0" },
                           };
            // The list and its DTOs are new on each call, so a caller can reorder or edit them
            // without changing what the next Get returns.
            return pgColList;
        }
    }
}
