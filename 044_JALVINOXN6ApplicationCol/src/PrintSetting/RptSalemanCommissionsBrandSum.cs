/*
 * Supplies seven print-grid columns keyed by branch and salesperson, followed by sale_qty,
 * sale_money and dpfm_amt. These are the brand commission layout's columns without item_brand and
 * item_brandname. Get is stateless and rebuilds the list from literals on each call.
 */
namespace JALVINO.XN6.Application.Col.PrintSetting {
    using JALVINO.XN6.Application.Core;
    using System.Collections.Generic;
    
    public class RptSalemanCommissionsBrandSum : IPrintSettings {
        public List<PrintGridColumnDTO> Get() {
            // Here orderIndex runs from 0 to 6 in list order, so sorted and written order agree,
            // with sale_name directly after sale_man. Text columns are 80 wide and left-aligned.
            // Numeric ones are 90 wide and right-aligned, with qty for sale_qty and amount for
            // sale_money and dpfm_amt. temp_no -1, hidden false, halign center and sum "0" repeat
            // on every entry.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>() {
                new PrintGridColumnDTO() {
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
                    orderIndex = 3,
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
                    orderIndex = 4,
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
                    orderIndex = 5,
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
                    orderIndex = 6,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    sum = "0"
                }
            };
            // The list is built afresh on each call, so no caller sees another's changes.
            return list;
        }
    }
}
