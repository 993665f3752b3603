/*
 * Supplies the print column layout for a sales summary by branch and item. Get builds a new list
 * of nine column definitions on each call. It holds the six columns of RptSaleSumBranch, with
 * item_no, item_name and item_subno inserted between the branch columns and the sales figures.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings and keeps no fields.
    /// </summary>
    public class RptSaleSumItemNoGroup : IPrintSettings
    {
        /// <summary>
        /// The columns shared with RptSaleSumBranch keep the same orderIndex, width and formatter
        /// there: branch at 0 and 1, and the figures at 13 to 16. The item columns take 4, 5 and 6,
        /// which leaves positions 2, 3 and 7 through 12 empty, and sorting by orderIndex still
        /// gives list order. Item code and name are the widest columns at 160.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> ui_SetColumn = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){temp_no = -1,field = "branch_no",title = "分店编码",hidden = false,width = 80,orderIndex = 0,align = "left",halign = "center",formatter = "",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field = "branch_name",title = "分店名称",hidden = false,width = 128,orderIndex = 1,align = "left",halign = "center",formatter = "",sum="0"},

                new PrintGridColumnDTO(){temp_no = -1,field = "item_no",title = "货号",hidden = false,width = 160,orderIndex = 4,align = "left",halign = "center",formatter = "",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field = "item_name",title = "品名",hidden = false,width = 160,orderIndex = 5,align = "left",halign = "center",formatter = "",sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field = "item_subno",title = "自编码",hidden = false,width = 90,orderIndex = 6,align = "left",halign = "center",formatter = "",sum="0"},

                new PrintGridColumnDTO(){temp_no = -1,field = "sale_qnty",title = "数量",hidden = false,width = 80,orderIndex = 13,align = "left",halign = "center",formatter = PrintGridColumnFormatter.qty,sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field = "sale_money",title = "销售金额",hidden = false,width = 100,orderIndex = 14,align = "left",halign = "center",formatter = PrintGridColumnFormatter.amount,sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field = "source_money",title = "原价金额",hidden = false,width = 100,orderIndex = 15,align = "left",halign = "center",formatter = PrintGridColumnFormatter.amount,sum="0"},
                new PrintGridColumnDTO(){temp_no = -1,field = "discount_money",title = "折扣金额",hidden = false,width = 88,orderIndex = 16,align = "left",halign = "center",formatter = PrintGridColumnFormatter.amount,sum="0"},
            };
            // Each call returns a new list that the caller owns.
            return ui_SetColumn;
        }
    }
}
