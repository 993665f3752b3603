/*
 * Supplies the print column layout for a purchase summary grouped by store. Get builds a new list
 * of nine column definitions on each call and returns it. The columns are store code and name,
 * then purchase quantity and amount, return quantity and amount, gift quantity, tax, and the
 * amount without tax. All columns are visible and centred in both cells and headers.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Declared without an access modifier, so the class is internal and only code in the same
    /// assembly can name it directly.
    /// </summary>
    class RptPurSummaryBranchAnalyze : IPrintSettings
    {
        /// <summary>
        /// Quantity columns use the qty formatter and money columns use amt. orderIndex runs from 0
        /// to 8 in list order, and the store code column is the widest at 140.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            //设置要查看的列
            List<PrintGridColumnDTO> ui_SetColumn = new List<PrintGridColumnDTO>()
            {//第一个参数为列名，第二个为列头名
                new PrintGridColumnDTO(){temp_no = -1,field = "branch_no",title = "门店编号",width = 140,align = "center",halign = "center",formatter = "",hidden = false,orderIndex = 0},
                new PrintGridColumnDTO(){temp_no = -1,field = "branch_name",title = "门店名称",width = 100,align = "center",halign = "center",formatter = "",hidden = false,orderIndex = 1},

                new PrintGridColumnDTO(){temp_no = -1,field = "purchase_qty",title = "采购数量",width = 80,align = "center",halign = "center",formatter = PrintGridColumnFormatter.qty,hidden = false,orderIndex = 2},
                new PrintGridColumnDTO(){temp_no = -1,field = "purchase_amt",title = "采购金额",width = 80,align = "center",halign = "center",formatter = PrintGridColumnFormatter.amt,hidden = false,orderIndex = 3},

                new PrintGridColumnDTO(){temp_no = -1,field = "back_qty",title = "退货数量",width = 80,align = "center",halign = "center",formatter = PrintGridColumnFormatter.qty,hidden = false,orderIndex = 4},
                new PrintGridColumnDTO(){temp_no = -1,field = "back_amt",title = "退货金额",width = 80,align = "center",halign = "center",formatter = PrintGridColumnFormatter.amt,hidden = false,orderIndex = 5},

                new PrintGridColumnDTO(){temp_no = -1,field = "send_qty",title = "赠送数量",width = 80,align = "center",halign = "center",formatter = PrintGridColumnFormatter.qty,hidden = false,orderIndex = 6},

                new PrintGridColumnDTO(){temp_no = -1,field = "tax_amt",title = "税额",width = 80,align = "center",halign = "center",formatter = PrintGridColumnFormatter.amt,hidden = false,orderIndex = 7},

                new PrintGridColumnDTO(){temp_no = -1,field = "without_tax_amt",title = "不含税金额",width = 90,align = "center",halign = "center",formatter = PrintGridColumnFormatter.amt,hidden = false,orderIndex = 8},
            };

            // A new list is returned on each call, so edits made by the caller do not carry over
            // to the next call.
            return ui_SetColumn;
        }
    }
}
