/*
 * Supplies nine print-grid columns keyed by branch, salesperson and item brand, followed by
 * sale_qty, sale_money and dpfm_amt. The class-based commission layout has the same columns, with
 * item_clsno and item_clsname in place of item_brand and item_brandname. Get is stateless and
 * rebuilds the same list from literals on each call.
 */
namespace JALVINO.XN6.Application.Col.PrintSetting {
    using JALVINO.XN6.Application.Core;
    using System.Collections.Generic;
    
    public class RptSalemanCommissionsBrand : IPrintSettings {
        public List<PrintGridColumnDTO> Get() {
            // List order and orderIndex differ here. The entries are written as branch_no,
            // branch_name, sale_man, sale_name, item_brand, item_brandname, with orderIndex values
            // 0, 1, 2, 5, 3, 4. Sorting by orderIndex therefore gives branch_no, branch_name,
            // sale_man, item_brand, item_brandname, sale_name. Code that walks the list as written
            // sees sale_name fourth instead. The last three entries carry 6, 7 and 8 in both
            // orders.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>() {
                new PrintGridColumnDTO() {
                    // The six text columns are 80 wide and left-aligned with no formatter. The
                    // three numeric columns are 90 wide and right-aligned, using qty for sale_qty
                    // and amount for sale_money and dpfm_amt. temp_no -1, hidden false, halign
                    // center and sum "0" are the same on every entry.
                    temp_no=-1,
                    field = "branch_no",
                    title = "分店编码",
                    hidden = false,
                    width = 80,
                    orderIndex = 0,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "branch_name",
                    title = "分店名称",
                    hidden = false,
                    width = 80,
                    orderIndex = 1,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "sale_man",
                    title = "营业员编号",
                    hidden = false,
                    width = 80,
                    orderIndex = 2,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "sale_name",
                    title = "营业员名称",
                    hidden = false,
                    width = 80,
                    orderIndex = 5,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "item_brand",
                    title = "品牌编号",
                    hidden = false,
                    width = 80,
                    orderIndex = 3,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "item_brandname",
                    title = "品牌名称",
                    hidden = false,
                    width = 80,
                    orderIndex = 4,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "sale_qty",
                    title = "销售数量",
                    hidden = false,
                    width = 90,
                    orderIndex = 6,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "sale_money",
                    title = "销售金额",
                    hidden = false,
                    width = 90,
                    orderIndex = 7,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "dpfm_amt",
                    title = "提成金额",
                    hidden = false,
                    width = 90,
                    orderIndex = 8,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                }
            };
            // A new list is built per call, so edits the caller makes to it do not persist into
            // the next Get.
            return list;
        }
    }
}
