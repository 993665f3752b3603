/*
 * Defines the column layout for a stock adjustment report grouped by branch and reason, and Get
 * returns a newly built list of twelve PrintGridColumnDTO entries on every call. Three
 * left-aligned text columns (branch_no, branch_name, reason) come first. After them come quantity
 * and amount pairs prefixed C and R, the unprefixed totals real_qty and sub_amt, then
 * not_tax_inPrice, purchase_tax and purchase_tax_amt. Each entry has temp_no -1 and sum "0".
 */
using System.Collections.Generic;

using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptStockAdjustQueryBranchResonGroup : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex jumps from 2 to 5 after the reason column and then counts up to 13. The
            // values therefore ascend in list order but are not contiguous: sorting by orderIndex
            // keeps this order, while looking columns up by position value finds nothing at 3 or
            // 4.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>() {

                 new PrintGridColumnDTO() {  temp_no=-1,field="branch_no", title="门店编号", hidden = false, width=80, orderIndex=0, align="left", halign="center", formatter="" ,sum="0"},
                 new PrintGridColumnDTO() {  temp_no=-1,field="branch_name", title="门店名称", hidden = false, width=103, orderIndex=1, align="left", halign="center", formatter="" ,sum="0"},
                 new PrintGridColumnDTO() {  temp_no=-1,field="reason", title="原因", hidden = false, width=80, orderIndex=2, align="left", halign="center", formatter="" ,sum="0"},
                 new PrintGridColumnDTO() {  temp_no=-1,field="Creal_qty", title="出库数量", hidden = false, width=80, orderIndex=5, align="right", halign="center", formatter="qty" ,sum="0"},
                 new PrintGridColumnDTO() {  temp_no=-1,field="Csub_amt", title="出库金额", hidden = false, width=120, orderIndex=6, align="right", halign="center", formatter="amount" ,sum="0"},
                 new PrintGridColumnDTO() {  temp_no=-1,field="Rreal_qty", title="入库数量", hidden = false, width=80, orderIndex=7, align="right", halign="center", formatter="qty" ,sum="0"},
                 new PrintGridColumnDTO() {  temp_no=-1,field="Rsub_amt", title="入库金额", hidden = false, width=120, orderIndex=8, align="right", halign="center", formatter="amount" ,sum="0"},
                 new PrintGridColumnDTO() {  temp_no=-1,field="real_qty", title="汇总数量", hidden = false, width=80, orderIndex=9, align="right", halign="center", formatter="qty" ,sum="0"},
                 new PrintGridColumnDTO() {  temp_no=-1,field="sub_amt", title="汇总金额", hidden = false, width=80, orderIndex=10, align="right", halign="center", formatter="amount" ,sum="0"},
                 new PrintGridColumnDTO() {  temp_no=-1,field="not_tax_inPrice", title="不含税汇总金额", hidden = false, width=80, orderIndex=11, align="right", halign="center", formatter="amount" ,sum="0"},
                 new PrintGridColumnDTO() {  temp_no=-1,field="purchase_tax", title="税率", hidden = false, width=80, orderIndex=12, align="right", halign="center", formatter="rate" ,sum="0"},
                 new PrintGridColumnDTO() {  temp_no=-1,field="purchase_tax_amt", title="税额", hidden = false, width=80, orderIndex=13, align="right", halign="center", formatter="amount" ,sum="0"},
                 
        };

            // Every numeric column is right-aligned and uses "qty", "amount" or, for purchase_tax
            // only, "rate". Declared widths sum to 80+103+80+80+120+80+120+80+80+80+80+80 = 1063.
            return list;
        }
    }
}
