/*
 * Supplies the print column layout for a sales summary by branch. Get builds a new list of six
 * column definitions on each call: branch code and name, followed by sales quantity, sales amount,
 * original-price amount and discount amount.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings and keeps no fields.
    /// </summary>
    public class RptSaleSumBranch : IPrintSettings
    {
        /// <summary>
        /// orderIndex jumps from 1 for the branch name to 13 for quantity, leaving 2 through 12
        /// unused, and RptSaleSumItemNoGroup gives its matching columns the same numbers. The three
        /// money columns use the amount formatter and quantity uses qty. All columns are visible
        /// and left-aligned, with centred headers and sum "0".
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> ui_SetColumn = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){temp_no = -1,field = "branch_no",title = "分店编码",hidden = false,width = 80,orderIndex = 0,align = "left",halign = "center",formatter = "",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field = "branch_name",title = "分店名称",hidden = false,width = 128,orderIndex = 1,align = "left",halign = "center",formatter = "",sum="0"},

                new PrintGridColumnDTO(){temp_no = -1,field = "sale_qnty",title = "数量",hidden = false,width = 80,orderIndex = 13, align = "left",halign = "center",formatter = PrintGridColumnFormatter.qty,sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field = "sale_money",title = "销售金额",hidden = false,width = 100,orderIndex = 14,align = "left",halign = "center",formatter = PrintGridColumnFormatter.amount,sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field = "source_money",title = "原价金额",hidden = false,width = 100,orderIndex = 15,align = "left",halign = "center",formatter = PrintGridColumnFormatter.amount,sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field = "discount_money",title = "折扣金额",hidden = false,width = 88,orderIndex = 16,align = "left",halign = "center",formatter = PrintGridColumnFormatter.amount,sum="0"},
            };
            // Returns the six entries in ascending orderIndex.
            return ui_SetColumn;
        }
    }
}
