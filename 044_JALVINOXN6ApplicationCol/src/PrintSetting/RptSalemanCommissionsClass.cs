/*
 * Supplies nine print-grid columns keyed by branch, salesperson and item class (item_clsno,
 * item_clsname), followed by sale_qty, sale_money and dpfm_amt. The brand commission layout
 * carries the same columns, with item_brand and item_brandname in place of the class pair. Get is
 * stateless and rebuilds the list from literals on each call.
 */
namespace JALVINO.XN6.Application.Col.PrintSetting {
    using JALVINO.XN6.Application.Core;
    using System.Collections.Generic;
    
    public class RptSalemanCommissionsClass : IPrintSettings {
        public List<PrintGridColumnDTO> Get() {
            // orderIndex runs from 0 to 8 in list order, so sorted and written order agree.
            // sale_name has both list position 5 and orderIndex 5, after the class columns rather
            // than next to sale_man. The brand layout reaches the same sorted arrangement only
            // through its orderIndex values, because its list writes sale_name fourth.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>() {
                new PrintGridColumnDTO() {
                    // Widths are 80 for the six text columns and 90 for the three numeric ones.
                    // Numeric columns are right-aligned with the qty or amount formatter, and text
                    // columns are left-aligned with none. temp_no -1, hidden false, halign center
                    // and sum "0" are identical across all nine entries.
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
                    field = "item_clsno",
                    title = "类别编号",
                    hidden = false,
                    width = 80,
                    orderIndex = 3,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    sum = "0"
                }, new PrintGridColumnDTO() {
                    temp_no=-1,
                    field = "item_clsname",
                    title = "类别名称",
                    hidden = false,
                    width = 80,
                    orderIndex = 4,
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
            // A fresh list with fresh entries is returned on every call, so modifications by the
            // caller are not visible to later calls.
            return list;
        }
    }
}
